// Stands in for the weighing terminal (PUE7) on the network: a TCP server on 127.0.0.1 that answers
// the PC's requests (protocol: database, resource access, file transfer, synch) from state kept in
// memory, using the library's own frame and enums. Usage: Pue7Terminal.exe [port=4001] [datafolder]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Rendatro.Devices.PUE7;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.FileTransfer;
using Rendatro.Devices.PUE7.ResourceAccess;
using Rendatro.Devices.PUE7.Synchronizer;
using Rendatro.IO;
using Rendatro.Pue7;
using Rendatro.Streaming;

namespace Pue7Terminal
{
    public class Terminal
    {
        /// <summary>Records (Base64 of their binary form) per table id.</summary>
        public readonly Dictionary<byte, List<string>> Tables = new Dictionary<byte, List<string>>();
        /// <summary>Files saved by SaveFile, keyed "dir/name".</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();
        /// <summary>Access items as last set: {table, field, user, master} and {master, user} groups.</summary>
        public string[] TableAccess = new string[0], ModeAccess = new string[0];
        public readonly Pue7Info Info = new Pue7Info { Identify = "Terminal stand-in", SoftwareVersion = "1.0", FactoryNumber = 1234 };
        public readonly Pue7Status Status = new Pue7Status { mode = Pue7Mode.Weights, masa = "0.000", NrSerii = "", BarcodeValue = "" };
        public TimeSpan ClockOffset;
        public string Message;
        public uint MessageMs;

        private readonly object sync = new object();
        private TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>Loads the records only the terminal makes from CSV files (as Table.Update writes them).</summary>
        public Terminal(string dataFolder)
        {
            if (dataFolder == null || !Directory.Exists(dataFolder)) return;
            Load<WeightRecord>(dataFolder);
            Load<KTPControlRecord>(dataFolder);
            Load<RecipeReportRecord>(dataFolder);
            Load<RaportRecepturytRecord>(dataFolder);
            Load<CarReportRecord>(dataFolder);
        }

        private void Load<T>(string folder) where T : SequentialSerializer, new()
        {
            TablesForRead id = TableCollection.GetTableID<T>();
            string file = Path.Combine(folder, TableCollection.GetFileName(id) + ".csv");
            if (!File.Exists(file)) return;
            string[] lines = CsvFile.ReadAllLines(file);
            for (int i = 1; i < lines.Length; i++)
            {
                T record = new T();
                record.Serializer.SetValues(CsvFile.ToArray(lines[i]));
                // The terminal numbers platforms from 0; WeightRecord adds 1 when the PC reads it.
                WeightRecord w = record as WeightRecord;
                if (w != null) w.PlatformNo--;
                Table((byte)id).Add(Utility.Base64Encode(record.Serializer.Serialize()));
            }
            Console.WriteLine("Loaded {0}: {1} rows", id, lines.Length - 1);
        }

        public List<string> Table(byte id)
        {
            List<string> t;
            if (!Tables.TryGetValue(id, out t)) Tables[id] = t = new List<string>();
            return t;
        }

        public DateTime Clock { get { return DateTime.Now + ClockOffset; } }

        /// <summary>Listens on 127.0.0.1; port 0 takes a free one. Returns the port.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients) foreach (TcpClient c in clients) c.Close();
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    new Thread(Serve) { IsBackground = true }.Start(c);
                }
            }
            catch (Exception) { } // listener stopped
        }

        private void Serve(object o)
        {
            TcpClient c = (TcpClient)o;
            NetworkStream s = c.GetStream();
            List<byte> pending = new List<byte>();
            byte[] buf = new byte[65536];
            try
            {
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++) pending.Add(buf[i]);
                    int end;
                    while ((end = IndexOfLineEnd(pending)) >= 0)
                    {
                        string text = RendatroFrame.ContentASCIIEncoding.GetString(pending.GetRange(0, end + 2).ToArray());
                        pending.RemoveRange(0, end + 2);
                        RendatroFrame answer = Answer(text);
                        if (answer != null)
                        {
                            byte[] bytes = answer.Content.AsBinary;
                            s.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
            }
            catch (Exception) { } // client gone or terminal stopped
            c.Close();
        }

        private static int IndexOfLineEnd(List<byte> b)
        {
            for (int i = 0; i + 1 < b.Count; i++) if (b[i] == 13 && b[i + 1] == 10) return i;
            return -1;
        }

        private RendatroFrame Answer(string text)
        {
            RendatroFrame request;
            try { request = RendatroFrame.Create(text); }
            catch (FrameException ex) { Console.WriteLine("Bad frame: " + ex.Message); return null; }
            if (request.Direction != FrameDirection.Request) return null;
            string[] f = request.Fields;
            List<string> answer;
            lock (sync)
            {
                switch ((CommandGroup)byte.Parse(f[0]))
                {
                    case CommandGroup.CmdDatabase: answer = Database(f); break;
                    case CommandGroup.CmdResourceAccess: answer = ResourceAccess(f); break;
                    case CommandGroup.CmdFileTransfer: answer = FileTransfer(f); break;
                    case CommandGroup.CmdSynch: answer = Synch(f); break;
                    default: answer = new List<string> { f[0], "-1" }; break;
                }
            }
            return new RendatroFrame(FrameDirection.Response, request.Address, answer.ToArray());
        }

        private List<string> Database(string[] f)
        {
            List<string> a = new List<string> { f[0], f[1], f[2] };
            List<string> t = Table(byte.Parse(f[1]));
            int pos;
            switch ((OperationDB)byte.Parse(f[2]))
            {
                case OperationDB.cmdCount: a.Add(t.Count.ToString()); break;
                case OperationDB.cmdErase: t.Clear(); break;
                case OperationDB.cmdAdd: t.Add(f.Length > 3 ? f[3] : ""); break;
                // cmdUpdate only logs the row count here. The rows already sit in memory from
                // cmdAdd, and nothing is written to disk.
                case OperationDB.cmdUpdate: Console.WriteLine("Table {0}: {1} rows", (TablesForRead)byte.Parse(f[1]), t.Count); break;
                case OperationDB.cmdReadByPosition:
                    if (!int.TryParse(f[3], out pos) || pos < 0 || pos >= t.Count) { a.Add("-1"); return a; }
                    a.Add(t[pos]);
                    break;
                // Any other database operation answers -1 here.
                default: a.Add("-1"); return a; // not used by the PC program
            }
            a.Add("0");
            return a;
        }

        private List<string> ResourceAccess(string[] f)
        {
            ResourceAccessCommand cmd = (ResourceAccessCommand)int.Parse(f[1]);
            if (cmd == ResourceAccessCommand.SaveConfig) return new List<string> { f[0], f[1], "0" };
            List<string> a = new List<string> { f[0], f[1], f[2] };
            if (cmd != ResourceAccessCommand.TableAccess && cmd != ResourceAccessCommand.ModeAccess) { a.Add("-1"); return a; }
            int width = cmd == ResourceAccessCommand.TableAccess ? 4 : 2;
            if (f[2] == "1")
            {
                string[] items = new string[int.Parse(f[3]) * width];
                Array.Copy(f, 4, items, 0, items.Length);
                if (width == 4) TableAccess = items; else ModeAccess = items;
                Console.WriteLine("{0} set: {1} items", cmd, items.Length / width);
            }
            else
            {
                string[] items = width == 4 ? TableAccess : ModeAccess;
                a.Add((items.Length / width).ToString());
                a.AddRange(items);
            }
            a.Add("0");
            return a;
        }

        private List<string> FileTransfer(string[] f)
        {
            List<string> a = new List<string> { f[0], f[1], f[2], f[3] };
            if ((FileTransferCommand)int.Parse(f[1]) != FileTransferCommand.SaveFile) { a.Add("-1"); return a; }
            if (f[3].Length > 16) { a.Add("-1"); return a; }   // the terminal keeps names of up to 16 characters
            Files[f[2] + "/" + f[3]] = Utility.Base64Decode(f[4]);
            Console.WriteLine("File saved: {0} in {1} ({2} bytes)", f[3], (FileTransferDirectory)int.Parse(f[2]), Files[f[2] + "/" + f[3]].Length);
            a.Add("0");
            return a;
        }

        private List<string> Synch(string[] f)
        {
            List<string> a = new List<string> { f[0], f[1] };
            SynchCommand cmd = (SynchCommand)int.Parse(f[1]);
            switch (cmd)
            {
                case SynchCommand.GetScaleInfo:
                    Info.CurrentTime = Clock;
                    a.Add(Utility.Base64Encode(Info.Serializer.Serialize()));
                    break;
                case SynchCommand.GetStatus: a.Add(Utility.Base64Encode(Status.Serializer.Serialize())); break;
                // Only the offset between the ticks in f[2] and this PC's DateTime.Now is kept, so
                // Clock then runs on with the local clock.
                case SynchCommand.SetTime: ClockOffset = new DateTime(long.Parse(f[2])) - DateTime.Now; break;
                case SynchCommand.SetOrder: Status.idZlecenie = uint.Parse(f[2]); break;
                case SynchCommand.SendMessage: Message = f[2]; MessageMs = uint.Parse(f[3]); break;
                case SynchCommand.SetGoods:
                    Status.idTowar = uint.Parse(f[2]);
                    Status.min = double.Parse(f[3], CultureInfo.InvariantCulture);
                    Status.max = double.Parse(f[4], CultureInfo.InvariantCulture);
                    break;
                default: a.Add("-1"); return a;
            }
            if (f.Length > 2) Console.WriteLine("{0}: {1}", cmd, string.Join(" ", f, 2, f.Length - 2));
            a.Add("0");
            return a;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 4001;
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Terminal t = new Terminal(data);
            t.Start(port);
            Console.WriteLine("Terminal stand-in listening on 127.0.0.1:{0}", port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
