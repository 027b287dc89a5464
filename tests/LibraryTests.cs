/*
 * Exercises the library without a terminal: Manager.Scales making a scale's folder and config file
 * under the program's start-up directory and deleting them on removal, goods and contractor tables
 * saved to CSV and filled back, line-by-line CSV import with its error event, building and parsing
 * request and response frames, and appending to log.txt. Tests that create scales remove them
 * again at the end. Each test uses its own scale name so a leftover from one cannot collide with
 * another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Rendatro.Devices.PUE7.Database;
using Rendatro.IO;
using Rendatro.Pue7;
using Rendatro.Streaming;
using Xunit;
using static Rows;

// The frame format, scales on disk, tables in CSV files, the error log.
public class LibraryTests
{
    /// <summary>
    /// Scale folders live under the program's start-up directory; the first test compares
    /// scale.Path against a path built from this.
    /// </summary>
    private static readonly string ScalesDir = Path.Combine(Application.StartupPath, Manager.SCALES_DIRECTORY_NAME);

    /// <summary>
    /// Removes a leftover scale of the same name first, because Add of an existing name throws
    /// ArgumentException (checked below); the new scale gets address 3 and an Ethernet connection
    /// string to the loopback address.
    /// </summary>
    private static Scale FreshScale(string name)
    {
        if (Manager.Scales.Contains(name)) Manager.Scales.Remove(name);
        return Manager.Scales.Add(name, 3, "Ethernet;127.0.0.1;4999");
    }

    [Fact]
    public void ScaleGetsFolderAndConfigAndIsRemovedWithThem()
    {
        Scale scale = FreshScale("LibraryTestsScale");
        string dir = Path.Combine(ScalesDir, "LibraryTestsScale");
        Assert.Equal(dir, scale.Path);
        IniFile config = new IniFile(Path.Combine(dir, Scale.CONFIG_FILENAME));
        // The address and connection string given to Add are written into the SCALE section of the
        // scale's config file, the address as its decimal text.
        Assert.Equal("3", config.Get("SCALE", "ScaleAddress", null));
        Assert.Equal("Ethernet;127.0.0.1;4999", config.Get("SCALE", "ConnectionString", null));
        Assert.True(Manager.Scales.Contains("LibraryTestsScale"));
        Assert.Throws<ArgumentException>(() => Manager.Scales.Add("LibraryTestsScale", 1, "Ethernet;127.0.0.1;4999"));

        // A saved goods record puts a data file in the folder, so the removal below must delete a
        // directory that holds more than the config.
        scale.Tables.TableGoods.AddNewRecord().name = "kept in the folder";
        scale.Tables.UpdateAll();
        Manager.Scales.Remove("LibraryTestsScale");
        Assert.False(Manager.Scales.Contains("LibraryTestsScale"));
        Assert.False(Directory.Exists(dir));
    }

    [Fact]
    public void InvalidConnectionStringIsRefused()
    {
        try
        {
            // The finally deletes the folder with no existence check, so this test needs the
            // refused Add to leave the folder on disk; Directory.Delete throws on a missing
            // directory.
            Assert.Throws<ArgumentException>(() => Manager.Scales.Add("LibraryTestsBad", 1, "Serial;COM1"));
            Assert.False(Manager.Scales.Contains("LibraryTestsBad"));
        }
        finally
        {
            Directory.Delete(Path.Combine(ScalesDir, "LibraryTestsBad"), true);
        }
    }

    [Fact]
    public void TablesGoToCsvAndComeBackTheSame()
    {
        Scale scale = FreshScale("LibraryTestsCsv");
        try
        {
            TableGoods goods = scale.Tables.TableGoods;
            GoodsRecord g = goods.AddNewRecord();
            // Polish letters in names and addresses make the CSV round trip carry non-ASCII text.
            g.name = "Jabłka"; g.code = "A1"; g.masa = 1.25; g.cena = 3.5; g.Waluta = EWaluta.Waluta_pln;
            goods.AddNewRecord().name = "Gruszki";
            TableContractors contractors = scale.Tables.TableContractors;
            ContractorRecord c = contractors.AddNewRecord();
            c.name = "Firma"; c.nip = "123"; c.adres = "Długa 1"; c.kodPocztowy = "00-001"; c.miejsowosc = "Gdańsk"; c.rabat = 2.5; c.idEtyk = 4;
            // Values are taken before saving, so the comparison after Fill covers every field set
            // here, including the second record that has only a name.
            string[] sentGoods = Values(goods), sentContractors = Values(contractors);

            Assert.True(goods.Update());
            Assert.True(contractors.Update());
            Assert.True(File.Exists(Path.Combine(scale.Path, "Goods.csv")));
            // Clearing the in-memory rows makes Fill read only what Update wrote; Fill returns the
            // row count, 2 goods and 1 contractor.
            goods.ClearRows();
            contractors.ClearRows();
            Assert.Equal(2, goods.Fill());
            Assert.Equal(1, contractors.Fill());
            Assert.Equal(sentGoods, Values(goods));
            Assert.Equal(sentContractors, Values(contractors));
            // IDs continue past the loaded rows: the two goods got 1 and 2, so the next new row is
            // 3.
            Assert.Equal(3u, goods.NewRow().id);
        }
        finally
        {
            Manager.Scales.Remove(scale);
        }
    }

    [Fact]
    public void ImportKeepsGoodLinesAndReportsTheBadOne()
    {
        Scale scale = FreshScale("LibraryTestsImport");
        List<ImportErrorEventArgs> reported = new List<ImportErrorEventArgs>();
        EventHandler<ImportErrorEventArgs> handler = (s, e) => reported.Add(e);
        Manager.ImportError += handler;
        try
        {
            TableStockrooms rooms = scale.Tables.TableStockrooms;
            string file = Path.Combine(scale.Path, "import.csv");
            // The header line names the columns; the third line has id x, which is not a number,
            // so only that line should fail.
            File.WriteAllLines(file, new[] { "id;name;code;opis", "1;Main;M;ground floor", "x;Bad;B;", "2;Back;K;" });

            List<Exception> errors;
            // ImportFromCSV returns the number of rows taken in, 2, and collects one exception per
            // bad line in errors.
            Assert.Equal(2, rooms.ImportFromCSV(file, out errors));
            Assert.Single(errors);
            Assert.Equal(new[] { "Main", "Back" }, rooms.Rows.Select(r => r.name).ToArray());
            ImportErrorEventArgs bad = Assert.Single(reported);
            Assert.Same(rooms, bad.Table);
            // The bad line is the second after the header, which is also index 2 of the file
            // counted from zero, and LineNumber reports 2.
            Assert.Equal(2, bad.LineNumber);
            Assert.Equal("x;Bad;B;", bad.LineValue);

            // Importing from a string appends to the rows already there; its single data line has
            // id 5.
            Assert.Equal(1, rooms.ImportFromCSVContent("id;name;code;opis\r\n5;Side;S;\r\n", out errors));
            Assert.Empty(errors);
            // The next ID follows the largest imported one, 5, not the row count, so it is 6.
            Assert.Equal(6u, rooms.NewRow().id);
        }
        finally
        {
            // Manager.ImportError outlives this test, so the handler is detached here or later
            // imports would keep adding to this list.
            Manager.ImportError -= handler;
            Manager.Scales.Remove(scale);
        }
    }

    [Fact]
    public void RequestFrameIsParsedBackAndWrongChecksumRefused()
    {
        // A request to address 1 with five fields; the expected bytes below are its exact wire
        // form, ending with the checksum and CR LF.
        RendatroFrame sent = RendatroFrame.Create(FrameDirection.Request, 1, "7", "0", "1", "logo", "QUJD");
        byte[] bytes = sent.Content.AsBinary;
        Assert.Equal("063031370930093109" + "6C6F676F09" + "51554A4409" + "33390D0A", Utility.ToHex(bytes));

        // Parsing the bytes recovers direction, address and fields; a request has no response
        // view, so AsResponse is null.
        RendatroFrame got = RendatroFrame.Create(bytes);
        Assert.Equal(FrameDirection.Request, got.Direction);
        Assert.Equal(1, got.Address);
        Assert.Equal(new[] { "7", "0", "1", "logo", "QUJD" }, got.Fields);
        Assert.Null(got.AsResponse);

        // A response is built, turned into text and parsed again: its last field, -3, becomes the
        // response value, and with -3 IsOK is false.
        RendatroFrame answer = RendatroFrame.Create(RendatroFrame.Create(FrameDirection.Response, 1, "7", "0", "1", "logo", "-3").Content.AsString);
        Assert.False(answer.AsResponse.IsOK);
        Assert.Equal(-3, answer.AsResponse.Value);

        // Changing the two characters before the final CR LF alters the checksum, so parsing fails
        // with CheckSum; trimming the line end instead fails with EndOfFrame.
        string wrong = sent.Content.AsString.Replace("39\r\n", "38\r\n");
        FrameException ex = Assert.Throws<FrameException>(() => RendatroFrame.Create(wrong));
        Assert.Equal(FrameError.CheckSum, ex.Error);
        Assert.Equal(FrameError.EndOfFrame, Assert.Throws<FrameException>(() => RendatroFrame.Create(wrong.TrimEnd())).Error);
    }

    [Fact]
    public void ErrorIsAppendedToLogBesideTheProgram()
    {
        string log = Path.Combine(Application.StartupPath, "log.txt");
        string marker = "LibraryTests " + Guid.NewGuid();
        // The log may already hold earlier entries, so the old text is kept and the new text must
        // start with it, meaning the error was appended, with the unique marker in the added part.
        string before = File.Exists(log) ? File.ReadAllText(log) : "";
        new ErrorService.Error(marker, false);
        string after = File.ReadAllText(log);
        Assert.StartsWith(before, after);
        Assert.Contains(marker, after.Substring(before.Length));
    }
}
