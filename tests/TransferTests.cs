/*
 * Tests a Scale's transfers against a local Terminal object listening on a loopback port picked by
 * the system. The transfers covered are table upload, download and erase, access-right datasets,
 * custom pictures and synchronisation requests. The checks cover both the Scale's tables and the
 * terminal's stored state. Each test gets a fresh Terminal from the constructor. Dispose stops it
 * and removes the Manager.Scales entries whose names start with Transfer. Failure cases use either
 * a port nothing listens on or a scripted listener that answers each request line with text the
 * test builds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Pue7Terminal;
using Rendatro.Communication;
using Rendatro.Communication.Common;
using Rendatro.Devices.PUE7;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.FileTransfer;
using Rendatro.Devices.PUE7.ResourceAccess;
using Rendatro.Devices.PUE7.Synchronizer;
using Rendatro.IO;
using Rendatro.Pue7;
using Rendatro.Streaming;
using Xunit;
using static Rows;

// Tables, access rights, pictures and synchronisation to and from the terminal: a Scale from Manager.Scales talking to the terminal stand-in on a free loopback port.
[Collection("Manager")] // Manager.Scales is shared and not thread-safe
public class TransferTests : IDisposable
{
    /// <summary>
    /// Serves files from the data folder next to the test binaries; tests also read and change its
    /// tables, files and status directly.
    /// </summary>
    private readonly Terminal terminal;
    private readonly int port;

    public TransferTests()
    {
        terminal = new Terminal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data"));
        // Port 0 lets the system choose a free port; the returned value is the port the scales
        // connect to.
        port = terminal.Start(0);
    }

    public void Dispose()
    {
        terminal.Stop();
        // Only names starting with Transfer are removed, so entries created by other test classes
        // stay in place.
        foreach (string name in Manager.Scales.GetNames())
            if (name.StartsWith("Transfer")) Manager.Scales.Remove(name);
    }

    private static Scale ScaleAt(string name, int port)
    {
        string cs = ConnectionStringBuilder.Create("127.0.0.1", port).ConnectionString;
        if (!Manager.Scales.Contains(name)) return Manager.Scales.Add(name, 1, cs);
        Scale scale = Manager.Scales[name];
        scale.ConnectionString = cs;
        return scale;
    }

    private List<string> On(TablesForRead table)
    {
        // The table is looked up by the enum's byte value. The returned list is the terminal's
        // own, so adding or reading rows here acts on the terminal.
        return terminal.Table((byte)table);
    }

    [Fact]
    public void UploadThenDownloadGivesSameRowsAndSkipsRowsNotForTheTerminal()
    {
        Scale scale = ScaleAt("TransferTables", port);
        TableGoods goods = scale.Tables.TableGoods;
        TableCategory category = scale.Tables.TableCategory;
        goods.ClearRows();
        category.ClearRows();
        GoodsRecord apples = goods.AddNewRecord();
        apples.name = "Apples"; apples.code = "A1"; apples.masa = 1.5; apples.cena = 3.25;
        GoodsRecord pears = goods.AddNewRecord();
        // Pears gets id 7 by hand; after the download the next new row gets 8, one above the
        // highest downloaded ID.
        pears.name = "Pears"; pears.id = 7;
        // The category with id 0 does not reach the terminal, so the terminal counts one category
        // row and only Fruit comes back.
        category.AddRow(new CategoryRecord { id = 0, name = "none" });
        category.AddRow(new CategoryRecord { id = 1, name = "Fruit" });
        // The goods values are taken before the upload, so the round trip is compared with what
        // was sent.
        string[] sentGoods = Values(goods);

        Assert.True(scale.Upload(false, goods, category));
        Assert.Equal(2, On(TablesForRead.Goods).Count);
        Assert.Single(On(TablesForRead.Category));

        goods.ClearRows();
        category.ClearRows();
        Assert.True(scale.Download(false, goods, category));
        Assert.Equal(sentGoods, Values(goods));
        Assert.Equal(8u, goods.NewRow().id);   // above the downloaded IDs
        Assert.Equal("Fruit", Assert.Single(category.Rows).name);
    }

    [Fact]
    public void DownloadGivesTheRecordsOnlyTheTerminalMakes()
    {
        Scale scale = ScaleAt("TransferReports", port);
        // Weights and CarReports come from CSV files in the data folder. The downloaded rows must
        // equal each file without its header line, and must not be empty, so an empty file cannot
        // pass.
        Assert.True(scale.Download(false, TablesForRead.Weights, TablesForRead.CarReports));
        foreach (Table table in new Table[] { scale.Tables.TableWeights, scale.Tables.TableCarReports })
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", TableCollection.GetFileName(table.TableID) + ".csv");
            Assert.Equal(CsvFile.ReadAllLines(file).Skip(1).ToArray(), Values(table));
            Assert.NotEmpty(Values(table));
        }
    }

    [Fact]
    public void EraseTableEmptiesItOnTheTerminal()
    {
        Scale scale = ScaleAt("TransferErase", port);
        // A Base64 copy of a serialized record goes straight into the terminal's Goods list, so
        // the erase has a row to remove.
        On(TablesForRead.Goods).Add(Utility.Base64Encode(new GoodsRecord { id = 1, name = "x" }.Serializer.Serialize()));
        // The test itself connects and disconnects around EraseTable.
        scale.Connection.Connect();
        Assert.True(scale.EraseTable(TablesReadWrite.Goods));
        scale.Connection.Disconnect();
        Assert.Empty(On(TablesForRead.Goods));
    }

    [Fact]
    public void DownloadWithNothingListeningFailsAndReportsException()
    {
        // Binding to port 0 and stopping at once gives a port that was free a moment earlier, so
        // the download has nothing to connect to.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int freePort = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Scale scale = ScaleAt("TransferNobody", freePort);
        Exception reported = null;
        ExceptionEventHandler handler = (s, ex) => reported = ex;
        scale.Connection.Exception += handler;
        try
        {
            Assert.False(scale.Download(false, TablesForRead.Goods));
            // The failure shows in three ways: Download returns false, the Exception event gets a
            // SocketException, and the connection is not left open.
            Assert.IsAssignableFrom<SocketException>(reported);
            Assert.False(scale.Connection.IsConnected);
        }
        finally { scale.Connection.Exception -= handler; }
    }

    /// <summary>A listener answering each request with the text the test builds (replies the stand-in never gives).</summary>
    private static int Scripted(Func<RendatroFrame, string> reply)
    {
        // Serves one client only. It reads UTF-8 request lines, rebuilds each one as a frame with
        // the CRLF that ReadLine removed, and writes the reply. The listener stops when the client
        // closes or the stream throws IOException.
        TcpListener l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        // A background thread does not keep the process alive if a test ends with the connection
        // still open.
        new Thread(() =>
        {
            try
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    StreamReader r = new StreamReader(s, Encoding.UTF8);
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        byte[] b = Encoding.UTF8.GetBytes(reply(RendatroFrame.Create(line + "\r\n")));
                        s.Write(b, 0, b.Length);
                    }
                }
            }
            catch (IOException) { }
            finally { l.Stop(); }
        }) { IsBackground = true }.Start();
        // The listener is already started, so a connection made before the thread reaches
        // AcceptTcpClient is queued rather than refused.
        return ((IPEndPoint)l.LocalEndpoint).Port;
    }

    private static string Answer(RendatroFrame request, params string[] tail)
    {
        // Keeps the request's address and first three fields and appends tail. With tail "-1" the
        // Goods download fails; with "0", "0" it succeeds.
        return ((IFrameContent)new RendatroFrame(FrameDirection.Response, request.Address, request.Fields.Take(3).Concat(tail).ToArray())).AsString;
    }

    [Fact]
    public void DownloadIsFalseWhenATableFails()
    {
        Scale scale = ScaleAt("TransferRefused", Scripted(req => Answer(req, "-1")));
        // failed starts at Weights, so ending at Goods proves the WagaNieOdpowiada event reported
        // the failing table.
        TablesForRead failed = TablesForRead.Weights;
        WagaNieOdpowiadaDelegate handler = (s, t) => failed = t;
        scale.WagaNieOdpowiada += handler;
        try { Assert.False(scale.Download(false, TablesForRead.Goods)); }
        finally { scale.WagaNieOdpowiada -= handler; }
        Assert.Equal(TablesForRead.Goods, failed);
    }

    [Fact]
    public void ReplyAfterStrayLineEndIsStillRead()
    {
        // A stray line comes before the real reply; Download still succeeds, so the client reads
        // past it.
        Scale scale = ScaleAt("TransferJunk", Scripted(req => "junk\r\n" + Answer(req, "0", "0")));
        Assert.True(scale.Download(false, TablesForRead.Goods));
    }

    [Fact]
    public void AccessRightsAndModesComeBackTheSame()
    {
        Scale scale = ScaleAt("TransferAccess", port);
        ResourceAccessDataSet sent = new ResourceAccessDataSet();
        // Table and field IDs come from Etxt and mode IDs from Pue7Mode. Each row gets a different
        // mix of flags, so swapped values would show in the comparison.
        sent.AccessibleTables.AddAccessibleTablesRow((int)Etxt.menuBazaTowarow, "Goods", "Goods", true, false);
        sent.AccessibleTables.AddAccessibleTablesRow((int)Etxt.menuBazaOperatorow, "Operators", "Operators", false, true);
        ResourceAccessDataSet.AccessibleFieldsRow field = sent.AccessibleFields.NewAccessibleFieldsRow();
        field.TableID = (int)Etxt.menuBazaOperatorow; field.FieldID = (int)Etxt.uniwHaslo;
        field.FieldKeyName = field.FieldDisplayName = "password"; field.MasterEnabled = true; field.UserVisible = false;
        sent.AccessibleFields.AddAccessibleFieldsRow(field);
        sent.AccessibleModes.AddAccessibleModesRow((byte)Pue7Mode.None, "None", "None", true, true);
        sent.AccessibleModes.AddAccessibleModesRow((byte)Pue7Mode.Weights, "Weights", "Weights", false, true);
        // Uploads read from the dataset set here and downloads fill the one set later. Setting an
        // empty dataset before the download ensures the compared rows came from the terminal.
        scale.SetResourceAccessDataSet(sent);
        Assert.True(scale.UploadDatabaseAccess());
        Assert.True(scale.UploadModeAccess());

        ResourceAccessDataSet got = new ResourceAccessDataSet();
        scale.SetResourceAccessDataSet(got);
        Assert.True(scale.DownloadDatabaseAccess());
        Assert.True(scale.DownloadModeAccess());
        // Turns each row into its values joined with |, skipping columns whose names end in Name,
        // so name columns are left out of the comparison.
        Func<System.Data.DataTable, string[]> rows = t => t.Rows.Cast<System.Data.DataRow>()
            .Select(r => string.Join("|", t.Columns.Cast<System.Data.DataColumn>().Where(c => !c.ColumnName.EndsWith("Name")).Select(c => r[c]))).ToArray();
        Assert.Equal(rows(sent.AccessibleTables), rows(got.AccessibleTables));
        Assert.Equal(rows(sent.AccessibleFields), rows(got.AccessibleFields));
        Assert.Equal(rows(sent.AccessibleModes), rows(got.AccessibleModes));
    }

    [Fact]
    public void AccessWithoutDatasetThrows()
    {
        Scale scale = ScaleAt("TransferNoDataset", port);
        // This scale was never given a dataset, so the upload throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => scale.UploadModeAccess());
    }

    [Fact]
    public void PictureArrivesUnderItsNameAndOtherFilesAreRefused()
    {
        Scale scale = ScaleAt("TransferImage", port);
        string dir = Path.Combine(Path.GetTempPath(), "transfer-image-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // note.png holds text instead of image data, despite its extension.
        string png = Path.Combine(dir, "logo.png"), txt = Path.Combine(dir, "note.png");
        using (Bitmap b = new Bitmap(4, 4)) b.Save(png, ImageFormat.Png);
        File.WriteAllText(txt, "not a picture");

        // The text file is refused before anything is stored among the terminal's files.
        Assert.False(scale.SendCustomImage(2, "note", txt));
        Assert.Empty(terminal.Files);
        Assert.True(scale.SendCustomImage(1, "logo", png));
        Assert.False(scale.SendCustomImage(3, "logo-of-the-shop-2026", png));   // a name the terminal refuses
        // After disconnecting, exactly one file must exist under the custom-images directory
        // number and the name logo, with the PNG's bytes unchanged.
        scale.Connection.Disconnect();
        Assert.Equal(File.ReadAllBytes(png), Assert.Single(terminal.Files, f => f.Key == (int)FileTransferDirectory.DirCustomImages + "/logo").Value);
        Directory.Delete(dir, true);
    }

    [Fact]
    public void SynchRequestsReadAndChangeTheTerminal()
    {
        Scale scale = ScaleAt("TransferSynch", port);
        // These status values are set on the terminal so that GetStatus has known values to
        // return.
        terminal.Status.masa = "12.345";
        terminal.Status.idOper = 2;
        terminal.Status.idReceptury = 4;
        terminal.Status.NrPartii = "B-17";
        ISynchRequest synch = scale.Provider.RequestSynch;
        scale.Connection.Connect();
        try
        {
            // Each response carries its payload as Base64 in Param; Create parses the decoded
            // bytes.
            Pue7Info info = Pue7Info.Create(Utility.Base64Decode(synch.GetScaleInfo(2000).Response.Param));
            Assert.Equal(terminal.Info.Identify, info.Identify);
            Assert.Equal(terminal.Info.FactoryNumber, info.FactoryNumber);
            Pue7Status status = Pue7Status.Create(Utility.Base64Decode(synch.GetStatus(2000).Response.Param));
            Assert.Equal("12.345", status.masa);
            Assert.Equal(2u, status.idOper);
            Assert.Equal(new object[] { 4u, "B-17" }, new object[] { status.idReceptury, status.NrPartii });

            DateTime time = new DateTime(2021, 3, 4, 5, 6, 7);
            Assert.True(synch.SetTime(time, 2000).IsResponseOK());
            info = Pue7Info.Create(Utility.Base64Decode(synch.GetScaleInfo(2000).Response.Param));
            // The terminal's clock may move on after SetTime, so CurrentTime may be up to five
            // seconds past the time that was set.
            Assert.InRange(info.CurrentTime, time, time.AddSeconds(5));
            Assert.True(synch.SetOrder(77, 2000).IsResponseOK());
            Assert.Equal(77u, terminal.Status.idZlecenie);
            // 3000 is stored by the terminal as MessageMs, next to the message text.
            Assert.True(synch.SendMessage("Hello", 3000, 2000).IsResponseOK());
            Assert.Equal("Hello", terminal.Message);
            Assert.Equal(3000u, terminal.MessageMs);
            // The values 2, 1.25 and 2.5 come back in the next status as idTowar, min and max.
            Assert.True(synch.SetGoods(2, 1.25, 2.5, 2000).IsResponseOK());
            status = Pue7Status.Create(Utility.Base64Decode(synch.GetStatus(2000).Response.Param));
            Assert.Equal(new object[] { 2u, 1.25, 2.5 }, new object[] { status.idTowar, status.min, status.max });
        }
        finally { scale.Connection.Disconnect(); }
    }
}
