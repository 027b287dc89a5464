/*
 * Represents one scale whose settings and table files live in a folder named after it under the
 * parent path. The constructor creates that folder, reads the address and connection string from
 * config.ini there (writing them first when given), and couples a PUE7Encoder to a Connection.
 * Download overloads resolve IDs or names to Table objects from Tables and read each table row by
 * row through encoder.RequestDB; Upload overloads erase the table on the scale, add rows and send
 * Update. The resource access methods move table, field and mode permissions between the scale and
 * a ResourceAccessDataSet, which must first be given through SetResourceAccessDataSet. Transfers
 * connect only when needed and disconnect only a connection they opened, while failures raise
 * WagaNieOdpowiada and progress goes out through Manager.OnProgress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using Rendatro.Communication;
using Rendatro.Streaming;
using Rendatro.Devices.PUE7;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.ResourceAccess;
using Rendatro.Devices.PUE7.FileTransfer;
using Rendatro.IO;

namespace Rendatro.Pue7
{
    //==========================================================================
    /// <summary>
    /// WAGA
    /// </summary>
    public class Scale
    {
        #region Fields (8) 

        /// <summary>Plik z ustawieniami dla wagi
        /// </summary>
        public const string CONFIG_FILENAME = "config.ini";

        /// <summary>Polaczenia do wagi
        /// </summary>
        private Connection connection;

        /// <summary>Encoder dla tej wagi
        /// </summary>
        private PUE7Encoder encoder;

        /// <summary>Plik z ustawieniami dla wagi
        /// </summary>
        private IniFile config;

        /// <summary>Nazwa wagi
        /// </summary>
        private string name;

        /// <summary>Sciezka wagi
        /// </summary>
        private string path;

        /// <summary>Kolekcja tabel
        /// </summary>
        public readonly TableCollection Tables;

        #endregion Fields 

        #region Events (1) 

        /// <summary>
        /// Raised with the failing table ID when a Count, read, Erase or Add request in
        /// DownloadInternal or UploadInternal returns no response or a non-OK state; the Table[]
        /// overload of Download keeps going after it, Upload stops.
        /// </summary>
        public event WagaNieOdpowiadaDelegate WagaNieOdpowiada;

        private void OnWagaNieOdpowiada(TablesForRead tabela)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot turn the call into a null invocation.
            WagaNieOdpowiadaDelegate eh = WagaNieOdpowiada;
            if (eh != null)
                eh(this, tabela);
        }

        #endregion Events 

        #region Constructors (2) 

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal Scale(String parentPath, String name)
            : this(parentPath, name, 0, null)
        {
 
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal Scale(String parentPath, String name, byte address, String connectionString)
        {
            // Every file of this scale, including config.ini and the table files, sits under path,
            // so name also acts as the folder name.
            this.name = name;
            path = System.IO.Path.Combine(parentPath, name);

            // CreateDirectory does nothing when the folder already exists, so reopening a known
            // scale keeps its files.
            Directory.CreateDirectory(path);

            // Must come after path is set, because GetConfigFileName builds the ini path from the
            // Path property.
            config = new IniFile(GetConfigFileName());
            encoder = new PUE7Encoder();
            connection = new Connection();

            //umieszczenie parametrow w dokumencie ini
            if (connectionString != null)
            {
                // Only when a connection string is passed are the address and connection string
                // written and saved, overwriting stored values; the two-argument constructor
                // passes null, so it keeps whatever the ini already holds.
                config.Set("SCALE", "ScaleAddress", address.ToString());
                config.Set("SCALE", "ConnectionString", connectionString);
                config.Save();          
            }      

            //odczyt parametrow polaczenia z pliku ini do obiektow Connection oraz PUE7
            encoder.ScaleAddress = byte.Parse( config.Get("SCALE", "ScaleAddress", "1") );
            // Both this and the address above are read back from the ini even right after writing,
            // so a scale with no stored settings falls back to address 1 and the built-in default
            // connection string; byte.Parse throws if the stored address is not a number from 0 to
            // 255.
            connection.ConnectionString = config.Get("SCALE", "ConnectionString", "Ethernet;10.10.10.10;4001" );

            // Every request in this class is made through encoder, so the encoder is registered on
            // the connection before any of them can run.
            connection.RegisterEncoder(encoder);

            // Built last and handed this scale, after path and config exist.
            Tables = new TableCollection(this);
            
        }

        #endregion Constructors 

        #region Methods (22) 

        #region 1) public 

        /// <summary>
        /// Pobiera wszystkie tabele z wagi
        /// </summary>
        public bool Download(bool updateFile)
        {

            // The array is sized from Tables.Count and filled in enumeration order, then handed to
            // the Table[] overload that does the transfer.
            Table[] tabs = new Table[Tables.Count];
            int i = 0;
            foreach (Table t in Tables)
            {
                tabs[ i++ ] = t;
            }
            return Download( updateFile, tabs );

        }

        /// <summary>
        /// Pobiera tabele o podanym ID z wagi
        /// </summary>
        /// <param name="tables">ID tabel</param>
        public bool Download(bool updateFile, params TablesForRead[] tables)
        {
            // A null or empty list returns false before any connection is opened.
            if (( tables == null) || (tables.Length < 1)) return false;

            Table[] tabs = new Table[tables.Length];
            for (int i = 0; i < tables.Length; i++)
            {
                // Each ID goes through the Tables indexer; what an unknown ID yields is up to
                // TableCollection.
                tabs[ i ] = Tables[ tables[ i ] ];
            }

            return Download(updateFile, tabs);

        }

        /// <summary>
        /// Pobiera tabele o podanym ID z wagi
        /// </summary>
        /// <param name="tables">ID tabel</param>
        public bool Download(bool updateFile, params String[] tables)
        {
            if ((tables == null) || (tables.Length < 1)) return false;

            Table[] tabs = new Table[tables.Length];
            for (int i = 0; i < tables.Length; i++)
            {
                // Names are resolved the same way through the string indexer of Tables.
                tabs[ i ] = Tables[ tables[ i ] ];
            }

            return Download(updateFile, tabs);
        }

        /// <summary>
        /// Pobiera z wagi tabele
        /// </summary>
        /// <param name="updateFile">True jezeli ma byc uaktualniony plik tabeli, false nie</param>
        /// <param name="table">Tabela</param>
        public bool Download(bool updateFile, Table table)
        {
            // A null table returns false instead of being wrapped into a one-element array.
            if (table == null) return false;
            return Download(updateFile, new Table[] { table });
        }

        /// <summary>
        /// Pobiera z wagi tabele
        /// </summary>
        /// <param name="updateFile">True jezeli ma byc uaktualniony plik tabeli, false nie</param>
        /// <param name="tables">Tabele</param>
        public bool Download(bool updateFile, params Table[] tables) 
        {
            if (tables == null || tables.Length < 1) return false;
            
            // Remembering the prior state lets the method close only a connection it opened
            // itself, leaving a caller's open connection open.
            bool wasConnected = connection.IsConnected;
            if(!wasConnected) connection.Connect();
            // If Connect did not succeed, false is returned before any table is touched.
            if (!connection.IsConnected) return false;

            bool ret = true;
            foreach (Table table in tables)
            {
                // A failed table does not end the loop: later tables are still read and the result
                // is false if any one failed.
                if (-1 == DownloadInternal(table, updateFile)) { 
                    ret = false;
                }
            }

            // Disconnects only when this call did the connecting.
            if (!wasConnected) connection.Disconnect();

            return ret;
        }
        /// <summary>
        /// Reads one table: asks the scale for its row count, clears the local rows, reads each row
        /// by position and appends it, and returns the local row count, or -1 after raising
        /// WagaNieOdpowiada at the first failed request. A failure partway leaves the table holding
        /// only the rows read before it, since the rows were cleared first.
        /// </summary>
        private int DownloadInternal(Table table, bool updateFile)
        {
            // The number passed after the table ID is the request timeout; Count uses 2000 and
            // each row read 1500.
            DatabaseContext ctx = encoder.RequestDB.Count(table.TableID,2000);
            if (ctx.Response == null || !ctx.IsResponseOK()) 
            {
                Debug.Print("DownloadInternal.Err->Table: {0} Count.ResponseState: {1}", table.TableID, ctx.ResponseState);
                OnWagaNieOdpowiada(table.TableID);
                return -1;
            }

            // Param must box a long, which is unboxed and then narrowed to int; a negative count
            // becomes 0, so for example -1 gives no reads and an empty table.
            int count = (int)(long)ctx.Response.Param;
            count = Math.Max(count, 0);
            Debug.Print("DownloadInternal->Table: {0} Count: {1}", table.TableID, count);

            // Rows are cleared only after Count succeeded, so a failed Count leaves the existing
            // rows as they were.
            table.ClearRows();

            // One ProgressEventArgs carrying the total count is reused: first reported in its
            // initial state, then switched to Work, with Value raised by one per row and Complete
            // sent at the end.
            ProgressEventArgs e = new ProgressEventArgs(table, ProgressEventArgs.ProgressDirection.Download, count);
            Manager.OnProgress(this, e);
            Thread.Sleep(1);
            e.State = ProgressEventArgs.ProgressState.Work;
            for (int i = 0; i < count; i++)
            {
                // Rows are addressed by zero-based position, 0 through count minus 1.
                ctx = encoder.RequestDB.ReadByPosition(table.TableID, i,1500);
                if (ctx.Response != null && ctx.IsResponseOK())
                {
                    // Each row arrives as a Base64 string, is decoded to bytes and deserialized
                    // into a fresh serializer from InternalNewRow before being appended.
                    String b64 = (String)ctx.Response.Param;
                    byte[] rowSer = Utility.Base64Decode(b64);

                    SequentialSerializer serializer = table.InternalNewRow();
                    serializer.Serializer.Deserialize(rowSer);

                    table.InternalAddRow(serializer);

                    e.Value += 1;
                    Manager.OnProgress(this, e);
                    Thread.Sleep(1);
                }
                else
                {
                    Debug.Print("DownloadInternal.Err->TableRecord: {0} Count.ResponseState: {1}", table.TableID, ctx.ResponseState);
                    OnWagaNieOdpowiada(table.TableID);
                    return -1;
                }
            }

            // The table file is written only after every row was read and only when updateFile is
            // true; a failed download never reaches it.
            if (updateFile) table.Update();

            e.State = ProgressEventArgs.ProgressState.Complete;
            Manager.OnProgress(this, e);

            // Returns the table's row count after the reads, not the count reported by the scale.
            return table.RowsCount();
        }

        public void SetResourceAccessDataSet(ResourceAccessDataSet accessibleDataset)
        {
            // Every access upload and download below reads or fills this one dataset, so swapping
            // it changes what later calls use.
            accessibleDS = accessibleDataset;
        }
        internal ResourceAccessDataSet accessibleDS;
        /// <summary>
        /// Called first by each access transfer and throws NullReferenceException when no dataset
        /// was set; GetTableAccessibility instead treats a missing dataset as full access.
        /// </summary>
        void ThrowIfDatasetIsNull()
        {
            if (accessibleDS == null) { throw new NullReferenceException("Ty, we no, musisz najpierw przekazac wadze własnego dataseta typu: ResourceAccessDataSet !!!"); }
        }

        #region Dostep do wagi
        /// <summary>
        /// Jezeli zwroci true, to odpowiedz otrzymana od wagi mowi, ze
        /// wgranie ustawien przebieglo pomyslnie. Jezeli na wadze bylo okno
        /// "oczekiwaj", to zostanie ono zamkniete, jezeli false, to cos
        /// poszlo nie tak.
        /// </summary>
        /// <returns></returns>
        public bool UploadDatabaseAccess()
        {
            ThrowIfDatasetIsNull();
            // ConnTemp connects if the connection was closed and records that; Przywroc then
            // closes it only in that case.
            Scale.ConnTemp wcasniej = new ConnTemp(connection);
            if (!connection.IsConnected) return false;

            ResourceAccessDataSet.AccessibleTablesDataTable tables = accessibleDS.AccessibleTables;
            ResourceAccessDataSet.AccessibleFieldsDataTable fields = accessibleDS.AccessibleFields;

            List<DatabaseAccessItem> ls = new List<DatabaseAccessItem>();

            // A whole-table entry is marked by Field Etxt.uniwTabela; the field entries that
            // follow carry their own field ID, and both IDs are cast from the dataset ints to
            // Etxt.
            foreach (var table in tables)
            {
                ls.Add(new DatabaseAccessItem { Table = (Etxt)table.TableID, Field = Etxt.uniwTabela, Access = new AccessItem { MasterEnabled = table.MasterEnabled, UserVisible = table.UserVisible } });
            }

            foreach (var field in fields)
            {
                ls.Add(new DatabaseAccessItem { Table = (Etxt)field.TableID, Field = (Etxt)field.FieldID, Access = new AccessItem { MasterEnabled = field.MasterEnabled, UserVisible = field.UserVisible } });
            }

            bool ret = false; 
            // With no table and no field rows nothing is sent and the result stays false.
            if (ls.Count == 0) { }
            else
            {
                // All entries go to the scale in one request.
                ResourceAccessContext ctx = encoder.RequestResourceAccess.SetTableAccess(ls.ToArray(), 2000);
                if (!ctx.IsResponseOK())
                {
                    Debug.Print("UploadDatabaseAccess.Err-> ResponseState: {0}", ctx.ResponseState);
                }
                else ret = true;
            }
            wcasniej.Przywroc();

            return ret;
        }

        public bool DownloadDatabaseAccess()
        {
            ThrowIfDatasetIsNull();
            Scale.ConnTemp wcasniej = new ConnTemp(connection);
            if (!connection.IsConnected) return false;

            // Reads all table and field permissions in one request.
            ResourceAccessContext ctx = encoder.RequestResourceAccess.GetTableAccess(2000);             

            bool ret = false;
            if (!ctx.IsResponseOK())
            {
                Debug.Print("DownloadDatabaseAccess.Err-> ResponseState: {0}", ctx.ResponseState);
            }
            else                
            {
                //jezeli wczesniej uzywano uaktualniono poprzedni dataset, to musi zostac wyczyszczony
                ResourceAccessDataSet.AccessibleTablesDataTable tables = accessibleDS.AccessibleTables;
                ResourceAccessDataSet.AccessibleFieldsDataTable fields = accessibleDS.AccessibleFields;
                // Clearing happens only after an OK response, so a failed read leaves the dataset
                // untouched.
                tables.Clear();
                fields.Clear();

                List<DatabaseAccessItem> ls = new List<DatabaseAccessItem>();
                String[] frame = ctx.Response.Frame.Fields;

                // Fields 0 to 2 are skipped; index 3 holds the record count and each record then
                // takes four consecutive fields. With a count of 2, fields 4 to 7 form the first
                // record and fields 8 to 11 the second.
                int loc = 3;

                // int.Parse throws on a non-numeric count, and a frame shorter than the count
                // implies throws when the index runs past its end.
                int ileRekordow = int.Parse(frame[loc++]);
                for (int i = 0; i < ileRekordow; i++)
                {
                    // C# evaluates arguments left to right, so the four loc++ reads pass
                    // consecutive fields in order.
                    DatabaseAccessItem item = new DatabaseAccessItem(frame[loc++], frame[loc++], frame[loc++], frame[loc++]);

                    //uzupelnienie datasetu W TYM MIEJSCU wartosciami z enumow umozliwi poprawny odczyt wartosci
                    //poniewaz, podstawienie wartosci w kodzie ponizej przy uzyciu nieprawidlowych enumow nie spowoduje bledu
                    //w kodach programu.
                    if (item.Field == Etxt.uniwTabela)
                    {
                        // Whole-table entries become AccessibleTables rows, with the enum name
                        // used for both name columns.
                        tables.AddAccessibleTablesRow((int)item.Table, item.Table.ToString(), item.Table.ToString(),
                            item.Access.MasterEnabled, item.Access.UserVisible);
                    }
                    else
                    {
                        // Field entries are linked to their table only through TableID; the parent
                        // table row reference is set to null.
                        ResourceAccessDataSet.AccessibleFieldsRow fieldsRow = fields.NewAccessibleFieldsRow();
                        fieldsRow.AccessibleTablesRow = null;
                        fieldsRow.FieldDisplayName = item.Field.ToString();
                        fieldsRow.FieldID = (int)item.Field;
                        fieldsRow.FieldKeyName = item.Field.ToString();
                        fieldsRow.TableID = (int)item.Table;
                        fieldsRow.MasterEnabled = item.Access.MasterEnabled;
                        fieldsRow.UserVisible = item.Access.UserVisible;
                        fields.AddAccessibleFieldsRow(fieldsRow);
                    }
                    ls.Add(item);
                    Debug.Print(item.ToString());
                }

                // True once the response is OK, even when it held zero records.
                ret = true;
            }
            wcasniej.Przywroc();

            return ret;
        }

        public bool DownloadModeAccess()
        {
            ThrowIfDatasetIsNull();
            Scale.ConnTemp wcasniej = new ConnTemp(connection);
            if (!connection.IsConnected) return false;
            
            // Reads the mode permissions in one request.
            ResourceAccessContext ctx = encoder.RequestResourceAccess.GetModeAccess(2000);
            bool ret = false;
            if (ctx.Response == null || !ctx.IsResponseOK())
            {
                Debug.Print("DownloadModeAccess.Err-> ResponseState: {0}", ctx.ResponseState);
            }
            else
            {
                //jezeli wczesniej uzywano uaktualniono poprzedni dataset, to musi zostac wyczyszczony
                ResourceAccessDataSet.AccessibleModesDataTable accModes = accessibleDS.AccessibleModes;
                // Cleared only after an OK response, as in DownloadDatabaseAccess.
                accModes.Clear();

                String[] frame = ctx.Response.Frame.Fields;

                int loc = 3;

                // Index 3 holds the mode count, followed by two fields per mode, enabled then
                // visible, each true only when exactly "1". With a count of 2, fields 4 and 5
                // belong to mode 0 and fields 6 and 7 to mode 1.
                int modeCount = int.Parse( frame[loc++] );
                for (int i = 0; i < modeCount; i++)
                {
                    // A mode's identity is its loop index, so the i-th pair is stored under
                    // Pue7Mode value i; the mask keeps it to a byte, so index 256 would map to 0.
                    Pue7Mode mode = (Pue7Mode)(byte)(i & 0xFF);
                    bool enabled = frame[loc++] == "1";
                    bool visible = frame[loc++] == "1";

                    accModes.AddAccessibleModesRow((byte)mode, mode.ToString(), mode.ToString(), enabled, visible );
                }
              
                ret = true;
            }
            wcasniej.Przywroc();

            return ret;
        }

        public bool UploadModeAccess()
        {
            ThrowIfDatasetIsNull();
            Scale.ConnTemp wcasniej = new ConnTemp(connection);
            if (!connection.IsConnected) return false;

            bool ret = false;
            List<AccessItem> ls = new List<AccessItem>();
            // Only the two flags are sent, so row order is the only link between each entry and
            // its mode, matching the index-based read in DownloadModeAccess.
            foreach (var item in accessibleDS.AccessibleModes)
            {
                ls.Add(new AccessItem() { MasterEnabled = item.MasterEnabled, UserVisible = item.UserVisible });
            }

            // An empty AccessibleModes table sends nothing and returns false.
            if (ls.Count == 0) { }
            else
            {
                ResourceAccessContext ctx = encoder.RequestResourceAccess.SetModeAccess(ls.ToArray(), 2000);
                if (ctx.Response == null || !ctx.IsResponseOK())
                {
                    Debug.Print("UploadModeAccess.Err-> ResponseState: {0}", ctx.ResponseState);
                }
                else ret = true;
            }
            wcasniej.Przywroc();

            return ret;
        }
        #endregion
        /// <summary>
        /// Holds the connection and whether it was open when created; the constructor connects when
        /// it was not, and Przywroc disconnects only in that case. As a struct, each copy carries
        /// its own copy of that flag.
        /// </summary>
        private struct ConnTemp
        {
            private Connection conn;
            private bool isConnected0;
            public ConnTemp(Connection c)
            {
                conn = c;
                isConnected0 = c.IsConnected;
                if (!isConnected0) c.Connect();
            }
            public void Przywroc()
            {
                if (!isConnected0) conn.Disconnect();
            }
        }

        #region Wagi
        /// <summary>
        /// Wgrywa tabele do wagi
        /// </summary>
        /// <param name="fromFile">True jezeli z pliku, false jezeli z obiektu niewysylanego do wrozki</param>
        public bool Upload(bool fromFile)
        {
            // GetWritableNames is static, so the parameterless overload uploads the same set of
            // writable tables for every scale, looked up by name in this scale's Tables.
            string[] tabsTmp = TableCollection.GetWritableNames();
            Table[] tabs = new Table[tabsTmp.Length];
            int i = 0;
            foreach (string tableName in tabsTmp)
            {
                tabs[ i++ ] = Tables[tableName];
            }
            return Upload(fromFile, tabs);
        }

        /// <summary>
        /// Wgrywa tabele o wybranym ID do wagi
        /// </summary>
        /// <param name="fromFile">True jezeli z pliku, false jezeli z obiektu niewysylanego do wrozki</param>
        /// <param name="tableIDs">ID tabel</param>
        public bool Upload(bool fromFile, params TablesReadWrite[] tableIDs)
        {
            if (tableIDs == null || tableIDs.Length < 1) return false; 

            Table[] tabs = new Table[tableIDs.Length];
            for (int i = 0; i < tableIDs.Length; i++)
            {
                // The TablesReadWrite ID is turned into its enum name and looked up by name.
                tabs[i] = Tables[tableIDs[ i ].ToString()];
            }

            return Upload(fromFile, tabs); 

        }

        /// <summary>
        /// Wgrywa tabele o wybranym ID do wagi
        /// </summary>
        /// <param name="fromFile">True jezeli z pliku, false jezeli z obiektu niewysylanego do wrozki</param>
        /// <param name="tableNames">Nazwy tabel</param>
        public bool Upload(bool fromFile, params String[] tableNames) {
            if (tableNames == null || tableNames.Length < 1) return false; 
            
            Table[] tabs = new Table[tableNames.Length];
            for (int i = 0; i < tableNames.Length; i++)
            {
                tabs[ i ] = Tables[tableNames[ i ]];
            }

            return Upload(fromFile, tabs); 

        }
         
        /// <summary>
        /// Wysyla podana tabele
        /// </summary>
        /// <param name="fromFile">True jezeli z pliku, false jezeli z obiektu niewysylanego do wrozki</param>
        /// <param name="table">Tabela</param>
        public bool Upload(bool fromFile, Table table)
        {
            if (table == null) return false;
            return Upload(fromFile, new Table[] { table });
        }

        /// <summary>
        /// Wgrywa tabele do wagi
        /// </summary>
        /// <param name="fromFile">True jezeli z pliku, false jezeli z obiektu niewysylanego do wrozki</param>
        /// <param name="tables">Tabele</param>
        public bool Upload(bool fromFile, params Table[] tables)
        {
            if (tables == null || tables.Length < 1) return false;

            bool wasConnected = connection.IsConnected;
            if (!wasConnected) connection.Connect();
            if (!connection.IsConnected) return false;

            bool ret = true;
            foreach (Table table in tables)
            {
                // Unlike Download, the first failed table ends the loop, so later tables are not
                // sent.
                if (-1 == UploadInternal(table, fromFile)) { ret = false; break; }
            }

            // Disconnects only when this call did the connecting.
            if (!wasConnected) connection.Disconnect();

            return ret;
        }
        /// <summary>
        /// Replaces one table on the scale: optionally reloads it from its file, erases the table
        /// on the scale, adds each row flagged for sending, then sends Update. Returns the local
        /// row count, or -1 after raising WagaNieOdpowiada; a read-only table throws
        /// ArgumentException before anything is sent.
        /// </summary>
        private int UploadInternal(Table table, bool fromFile)
        {
            if (table.IsReadOnly)
                throw new ArgumentException("Ta tabela jest tylko do odczytu.", "table");


            // Fill runs before the lock is taken, so the reload is not covered by SyncRoot.
            if (fromFile)
                table.Fill();

            int count;
            TablesReadWrite tableID;
            ProgressEventArgs e;
            DatabaseContext ctx;
            SequentialSerializer[] rows;

            // Holding SyncRoot for the whole exchange keeps other code that locks it from changing
            // the rows while count and InternalRows are being used.
            lock (table.SyncRoot)
            {
                count = table.RowsCount();
                tableID = (TablesReadWrite)table.TableID;

                e = new ProgressEventArgs(table, ProgressEventArgs.ProgressDirection.Upload, count);
                Manager.OnProgress(this, e);
                e.State = ProgressEventArgs.ProgressState.Work;

                
                // Erase comes before any Add, so if an Add later fails the scale is left holding
                // only the rows sent before it.
                ctx = encoder.RequestDB.Erase(tableID, 1000);
                if (ctx.Response == null || !ctx.IsResponseOK())
                {
                    Debug.Print("UploadInternal.Err->Table: {0} Erase.ResponseState: {1}", tableID, ctx.ResponseState);
                    OnWagaNieOdpowiada(table.TableID);
                    return -1;
                }

                // An empty table is still erased and updated, so uploading no rows empties the
                // table on the scale.
                if (count < 1) 
                {
                }
                else
                {
                    rows = table.InternalRows;
                    for (int i = 0; i < count; i++)
                    {
                        var inter = rows[i];

                        // Rows not flagged CzyWysylacDoWagi are skipped without raising Value, so
                        // progress can end below count.
                        if(!inter.CzyWysylacDoWagi) continue;

                        // Each row is sent in its own request with a 5000 timeout.
                        ctx = encoder.RequestDB.Add(tableID, inter, 5000); 
                        if (ctx.Response != null && ctx.IsResponseOK())
                        {
                            e.Value += 1;
                            Manager.OnProgress(this, e);
                        }
                        else
                        {
                            Debug.Print("UploadInternal.Err->Table+recerd: {0} Erase.ResponseState: {1}", tableID, ctx.ResponseState);
                            OnWagaNieOdpowiada(table.TableID);
                            return -1;
                        }
                    }
                    
                }
                // Update's response is not inspected; success depends only on Erase and the Adds.
                ctx = encoder.RequestDB.Update(tableID, 3000);
                Debug.Print("UploadInternal->Table: {0} Count: {1}", table.TableID, count);
                e.State = ProgressEventArgs.ProgressState.Complete;
                Manager.OnProgress(this, e);
            }
            // Returns the local row count, which includes rows skipped by the flag.
            return table.RowsCount();
        }

        /// <summary>
        /// Wysyla obraz jpg lub bmp do wagi i umieszcza go w niej w
        /// odpowednim rekordzie w tabeli Srodki
        /// </summary>
        /// <param name="id">Id rekordu w tabeli Srodki</param>
        /// <param name="name">Nazwa bez rozszerzenia (max 16 znakow)</param>
        /// <param name="fileName">Sciezka do pliku</param>
        public bool SendCustomImage(uint id, String name, String fileName)
        {
            // False is returned when the file is missing or Image.FromFile cannot load it; the
            // image is loaded only to check that it decodes and is then disposed.
            FileInfo fi = new FileInfo(fileName);
            if (!fi.Exists)
            {
                return false;
            }
            Image image;
            try
            {
                image = Image.FromFile(fileName);
                image.Dispose();
            }
            catch
            {
                return false;
            }
            CustomImageRecord srodek = new CustomImageRecord();
            srodek.fileName = fileName;
            srodek.id = id;
            srodek.name = fi.Name;

            // The whole file is read into a buffer of its length and Base64 encoded for the
            // transfer.
            byte[] raw = new byte[fi.Length];
            int len;
            using (FileStream fs = fi.OpenRead())
            {
                len = fs.Read(raw, 0, raw.Length);
            }

            String img = Utility.Base64Encode(raw);
            int ssize = img.Length;
            RendatroFrame frame = RendatroFrame.Create((FrameDirection)6, 1, 
                "7", "0", "1", name, img );

            // Connect is called whether or not the connection is already open.
            connection.Connect();            
            // The encoded content is saved under name in the custom images directory with a 10000
            // timeout; only an OK state gives true.
            FileTransferContext ctx1 = encoder.RequestFileTr.SaveFile(FileTransferDirectory.DirCustomImages, name, img, 10000);
            FileTransferResponseState state = ctx1.ResponseState;
            return state == FileTransferResponseState.OK;
        }
        #endregion

        public AccessItem GetTableAccessibility(TablesForRead tableID)
        {
            // With no dataset, or with no row for the table, AccessItem.AllTrue is returned, so
            // every table counts as accessible until permissions are loaded.
            if (accessibleDS == null) return AccessItem.AllTrue;
            // The table ID is mapped through ResourceAccessUtil before the dataset lookup.
            int id = (int)ResourceAccessUtil.GetAccessibleTableID( tableID );
            ResourceAccessDataSet.AccessibleTablesRow row = accessibleDS.AccessibleTables.FindByTableID(id);
            if (row == null) return AccessItem.AllTrue;

            return new AccessItem() { MasterEnabled = row.MasterEnabled, UserVisible = row.UserVisible };
        }
        
        /// <summary>
        /// Usuwa dana tabele z wagi
        /// </summary>
        /// <param name="tableID">ID tabeli</param>
        public bool EraseTable(TablesReadWrite tableID)
        {
            // Uses the connection as it stands and does not connect itself; Erase failing returns
            // false, otherwise Update is sent and its response is not inspected.
            DatabaseContext context = encoder.RequestDB.Erase(tableID, 1000);
            if (context.Response == null || !context.IsResponseOK())
            {
                return false;
            }
            context = encoder.RequestDB.Update(tableID, 3000);
            return true;
        }

        /// <summary>
        /// Usuwa dana tabele z wagi
        /// </summary>
        /// <param name="tableName">Nazwa tabeli</param>
        public bool EraseTable(String tableName)
        {
            // Enum.Parse is case-sensitive here and throws ArgumentException for a name that is
            // not a TablesReadWrite member.
            TablesReadWrite tableID = (TablesReadWrite)Enum.Parse(typeof(TablesReadWrite), tableName);
            return EraseTable( tableID );
        }
        #endregion 

        #endregion Methods

        #region Properties (6) 

        /// <summary>
        /// Polaczenie do wagi
        /// </summary>
        public Connection Connection
        {
            get { return connection; }
        }

        /// <summary>
        /// Encoder dla tej wagi
        /// </summary>
        public PUE7Encoder Provider
        {
            get { return encoder; }
        }

        /// <summary>
        /// Ustawia connection string
        /// </summary>
        public String ConnectionString
        {
            get { return connection.ConnectionString; }
            set
            {
                // An invalid string is ignored without error and nothing is saved; a valid one is
                // saved to config.ini together with the current address.
                if (!ConnectionStringBuilder.IsValid(value)) return;
                connection.ConnectionString = value;
                ConfigSave();
            }
        }

        /// <summary>
        /// Ustawia adres wagi
        /// </summary>
        public byte ScaleAddress
        {
            get { return encoder.ScaleAddress; }
            set { 
                // The new address is written to config.ini at once.
                encoder.ScaleAddress = value;
                ConfigSave();
            }
        }


        private void ConfigSave()
        {
            // Both values are always written together, so either setter persists the current
            // address and connection string.
            config.Set("SCALE", "ScaleAddress", encoder.ScaleAddress.ToString());
            config.Set("SCALE", "ConnectionString", connection.ConnectionString);
            config.Save();
        }

        /// <summary>
        /// Nazwa wagi
        /// </summary>
        public String Name
        {
            get { return name; }
        }

        /// <summary>
        /// Sciezka wagi
        /// </summary>
        public String Path
        {
            get { return path; }
        }

        /// <summary>
        /// Usuwa wadze
        /// </summary>
        internal void DeleteScale()
        {
            // Disconnects before the folder is removed.
            connection.Disconnect();
            // Recursive, so the folder goes with config.ini and the table files in it.
            Directory.Delete( Path, true );
        }

        /// <summary>
        /// Zwraca true jezeli znajduje sie plik z konfiguracja
        /// </summary>
        public bool HasConfiguration()
        {
            // Checks only that config.ini exists in the scale's folder, not its contents.
            return File.Exists( GetConfigFileName() );
        }

        /// <summary>
        /// Zwraca ścieżkę do pliku konfiguracyjnego
        /// </summary>
        public String GetConfigFileName()
        {
            // Combines the scale's folder with CONFIG_FILENAME, giving for example
            // parentPath/name/config.ini.
            return System.IO.Path.Combine(Path, CONFIG_FILENAME);
        }
        #endregion Properties 
    }
}
