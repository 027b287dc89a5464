/*
 * Keeps one scale's settings in its own folder and moves its database tables and access rights
 * between the device and this program. The constructor creates the folder and reads the address
 * and connection string from config.ini, writing them there first when a connection string is
 * given. It then attaches the encoder to the connection and builds the table collection. Every
 * Download and Upload overload turns its arguments into a Table array and calls the Table[]
 * overload, which runs a per-table routine. The access-rights methods need
 * SetResourceAccessDataSet to be called first, and they use ConnTemp so the connection is left as
 * it was found. A device request that fails raises WagaNieOdpowiada with the table's ID.
 */
namespace Rendatro.Pue7
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Threading;

    using Rendatro.Communication;
    using Rendatro.Devices.PUE7;
    using Rendatro.Devices.PUE7.Database;
    using Rendatro.Devices.PUE7.FileTransfer;
    using Rendatro.Devices.PUE7.ResourceAccess;
    using Rendatro.IO;
    using Rendatro.Streaming;

    /// <summary>
    /// Handlers receive the scale that made the request and the ID of the table whose request got
    /// no OK response.
    /// </summary>
    public delegate void WagaNieOdpowiadaDelegate(Scale waga, TablesForRead tabela);

    public class Scale
    {
        public event WagaNieOdpowiadaDelegate WagaNieOdpowiada;
        /// <summary>
        /// The event is copied into a local before the null check, so a handler removed on another
        /// thread between the check and the call cannot cause a null invocation.
        /// </summary>
        private void OnWagaNieOdpowiada(TablesForRead tabela) {
            var invocer = WagaNieOdpowiada;
            if (invocer == null) return;
            invocer(this, tabela);
        }
        #region private members
        private Connection connection;          // communication object wraps different ports communication
        private PUE7Encoder encoder;            // object that serializes/deserializes communication frames
        private IniFile config;                 // enables storing some temporary data between sessions
        private string name;
        /// <summary>
        /// The scale's folder, parentPath combined with name; it holds config.ini.
        /// </summary>
        private string path;
        #endregion private members

        #region internal constructors
        /// <summary>
        /// Passing a null connection string means nothing is written to the ini, so the stored
        /// values, or the defaults, are used.
        /// </summary>
        internal Scale(string parentPath, string name)
            : this(parentPath, name, (byte)0, null) { }

        internal Scale(string parentPath, string name, byte address, string connectionString) {
            this.name = name;
            this.path = System.IO.Path.Combine(parentPath, name);
            // CreateDirectory does nothing when the folder already exists. The folder must exist
            // before config.ini can be saved inside it.
            Directory.CreateDirectory(path);

            // create ini-file with section SCALE if not present
            config = new IniFile(GetConfigFileName());

            // create communication object and read from ini-file optional parameters
            encoder = new PUE7Encoder();
            connection = new Connection();
            // Only a given connection string overwrites the stored address and connection string;
            // without one, earlier saved values stay in force.
            if (connectionString != null) {
                config.Set("SCALE", "ScaleAddress", address.ToString());
                config.Set("SCALE", "ConnectionString", connectionString);
                config.Save();
            }
            // The address is always read back from the ini, with "1" as the default. For example,
            // address 5 passed with a connection string is saved as "5" and parsed back to 5.
            // byte.Parse throws if the stored text is not a number from 0 to 255.
            encoder.ScaleAddress = byte.Parse(config.Get("SCALE", "ScaleAddress", "1"));
            // When the ini has no ConnectionString key, a built-in Ethernet default is used.
            connection.ConnectionString = config.Get("SCALE", "ConnectionString", "Ethernet;10.10.10.10;4001");
            connection.RegisterEncoder(encoder);

            //create tables
            this.Tables = new TableCollection(this);
        }
        #endregion internal constructors

        #region public methods

        /// <summary>
        /// Downloads every table in Tables, in the collection's enumeration order, by copying them
        /// into an array of size Tables.Count.
        /// </summary>
        public bool Download(bool updateFile)
        {
            Table[] trgs = new Table[Tables.Count];
            int num = 0;
            foreach (Table tab in Tables)
            {
                trgs[num++] = tab;
            }
            return Download(updateFile, trgs);
        }
        /// <summary>
        /// Downloads database from device.
        /// </summary>
        /// <param name="updateFile">True to update file with downloaded database. False to store data only in memory (property Rows contains downloaded data).</param>
        /// <returns>True if successful.</returns>
        public bool Download(bool updateFile, params TablesForRead[] tables)
        {
            // A null or empty list returns false without connecting.
            if (tables == null || tables.Length < 1) return false;
            Table[] trgs = new Table[tables.Length];
            for (int i = 0; i < tables.Length; i++) {
                trgs[i] = Tables[tables[i]];
            }
            return this.Download(updateFile, trgs);
        }
        /// <summary>
        /// Downloads database from device.
        /// </summary>
        /// <param name="updateFile">True to update file with downloaded database.</param>
        /// <returns>True if successful.</returns>
        public bool Download(bool updateFile, params string[] tables)
        {
            // Same empty-list rule as the TablesForRead overload; each name is resolved through
            // the Tables indexer.
            if (tables == null || tables.Length < 1) return false;
            Table[] trgs = new Table[tables.Length];
            for (int i = 0; i < tables.Length; i++) {
                trgs[i] = Tables[tables[i]];
            }
            return this.Download(updateFile, trgs);
        }
        /// <summary>
        /// Downloads database from device.
        /// </summary>
        /// <param name="updateFile">True to update file with downloaded database.</param>
        /// <param name="table">Single database table to be downloaded.</param>
        /// <returns>True if successful.</returns>
        public bool Download(bool updateFile, Table table) {
            // A null table returns false before any connection is made.
            if (table == null) return false;
            return this.Download(updateFile, new Table[] { table });
        }
        /// <summary>
        /// Downloads database from device.
        /// </summary>
        /// <param name="updateFile">True to update file with downloaded database. False to store data only in memory (property Rows contains downloaded data).</param>
        /// <param name="tables">Array of tables to be downloaded.</param>
        /// <returns>True if successful.</returns>
        public bool Download(bool updateFile, params Table[] tables)
        {
            if (tables == null || tables.Length < 1) return false;
            // Records whether the caller already had the connection open, so that the connection
            // is closed at the end only if it was opened here.
            bool isConn = connection.IsConnected;
            if (!isConn) connection.Connect();
            // If connecting fails, no table is tried and the result is false.
            if (!connection.IsConnected) return false;

            // A failed table sets ok to false, and the remaining tables are still tried.
            bool ok = true;

            foreach (var table in tables)
            {
                if (-1 == this.DownloadInternal(table, updateFile)) {
                    ok = false;
                }
            }

            // A connection the caller had open stays open.
            if (!isConn) connection.Disconnect();

            return ok;
        }

        /// <summary>
        /// Returns -1 after raising WagaNieOdpowiada on any failed request; otherwise it returns
        /// the table's row count. It asks the device for the row count with a 2000 ms timeout, then
        /// reads rows by position from 0 to count-1 with a 1500 ms timeout each. Each row is
        /// base64-decoded and deserialized into a new row. A failure partway through leaves the
        /// rows read so far in memory and skips Update and the Complete event.
        /// </summary>
        private int DownloadInternal(Table table, bool updateFile)
        {
            //get rowsCount
            DatabaseContext ctx = this.encoder.RequestDB.Count(table.TableID, 2000);
            if ((ctx.Response == null) || !ctx.IsResponseOK())
            {
                Debug.Print("DownloadInternal.Err->Table: {0} Count.ResponseState: {1}", table.TableID, ctx.ResponseState);
                OnWagaNieOdpowiada(table.TableID);
                return -1;
            }
            // Param holds a boxed long, so it is unboxed to long first; unboxing it straight to
            // int would throw. A negative count is clamped to 0: for example, -1 becomes 0, the
            // loop does not run and the table ends up empty.
            int rowsCount = (int)(long)ctx.Response.Param;
            rowsCount = Math.Max(rowsCount, 0);
            Debug.Print("DownloadInternal->Table: {0} Count: {1}", table.TableID, rowsCount);
            // Local rows are cleared only after the count request succeeds, so a failed count
            // leaves the previous rows in place.
            table.ClearRows();

            //trigger progress event, raise progress dialog
            ProgressEventArgs progEvent = new ProgressEventArgs(table, ProgressEventArgs.ProgressDirection.Download, rowsCount);
            // The first event carries the total row count. The same args object is then reused,
            // with State set to Work and Value raised by one for each row.
            Manager.OnProgress(this, progEvent);
            Thread.Sleep(1);

            progEvent.State = ProgressEventArgs.ProgressState.Work;

            for (int i = 0; i < rowsCount; i++)
            {
                //ReadByPosition
                ctx = encoder.RequestDB.ReadByPosition(table.TableID, i, 1500);
                if ((ctx.Response != null) && ctx.IsResponseOK())
                {
                    //get string (param) and decode to byte[]                    
                    string param = (string)ctx.Response.Param;
                    byte[] data = Utility.Base64Decode(param);

                    //create record to deserialize table row
                    SequentialSerializer record = table.InternalNewRow();
                    record.Serializer.Deserialize(data);

                    //notify progress
                    table.InternalAddRow(record);
                    progEvent.Value += 1;
                    Manager.OnProgress(this, progEvent);
                    Thread.Sleep(1);
                }
                else
                {
                    Debug.Print("DownloadInternal.Err->TableRecord: {0} Count.ResponseState: {1}", table.TableID, ctx.ResponseState);
                    OnWagaNieOdpowiada(table.TableID);
                    return -1;
                }
            }

            // The file is written only when updateFile is true; otherwise the downloaded rows live
            // only in memory.
            if (updateFile) table.Update();
            progEvent.State = ProgressEventArgs.ProgressState.Complete;
            Manager.OnProgress(this, progEvent);

            // An empty table returns 0, not -1, so Download counts it as a success.
            return table.RowsCount();
        }
        #region dataset

        /// <summary>
        /// Set through SetResourceAccessDataSet. GetTableAccessibility treats null here as full
        /// access.
        /// </summary>
        internal ResourceAccessDataSet accessibleDS = null;

        public void SetResourceAccessDataSet(ResourceAccessDataSet accessibleDataset) {
            accessibleDS = accessibleDataset;
        }

        private void ThrowIfDatasetIsNull()
        {
            if (accessibleDS == null)
            {
                new NullReferenceException("Ty, we no, musisz najpierw przekazac wadze własnego dataseta typu: ResourceAccessDataSet !!!");
            }
        }

        #region access to tables
        /// <summary>
        /// wysyla do wagi uprawnienia 
        /// </summary>
        /// <returns>udalo sie wyslac wszystko poprawnie mamy True</returns>
        public bool UploadDatabaseAccess()
        {
            ThrowIfDatasetIsNull();

            // ConnTemp connects if needed and records the earlier state. Przywroc then disconnects
            // only if ConnTemp did the connecting.
            ConnTemp temp = new ConnTemp(this.connection);
            if (!connection.IsConnected) return false;

            ResourceAccessDataSet.AccessibleTablesDataTable accessTable = accessibleDS.AccessibleTables;
            ResourceAccessDataSet.AccessibleFieldsDataTable accessFields = accessibleDS.AccessibleFields;

            List<DatabaseAccessItem> list = new List<DatabaseAccessItem>();

            // Table-level entries carry Etxt.uniwTabela as their field. DownloadDatabaseAccess
            // uses that same marker to split entries back into table rows and field rows.
            foreach (ResourceAccessDataSet.AccessibleTablesRow row in accessTable)
            {
                list.Add(new DatabaseAccessItem()
                {
                    Table = (Etxt)row.TableID,
                    Field = Etxt.uniwTabela,
                    Access = new AccessItem()
                    {
                        MasterEnabled = row.MasterEnabled,
                        UserVisible = row.UserVisible,
                    },
                });
            }

            foreach (ResourceAccessDataSet.AccessibleFieldsRow row in accessFields)
            {
                list.Add(new DatabaseAccessItem()
                {
                    Table = (Etxt)row.TableID,
                    Field = (Etxt)row.FieldID,
                    Access = new AccessItem()
                    {
                        MasterEnabled = row.MasterEnabled,
                        UserVisible = row.UserVisible,
                    },
                });
            }

            bool communicationOK = false;
            // With no entries nothing is sent, and the method returns false.
            if (list.Count == 0)
            {
            }
            else
            {
                // All table and field entries go in a single request with a 2000 ms timeout.
                var ctx = encoder.RequestResourceAccess.SetTableAccess(list.ToArray(), 2000);
                if (!ctx.IsResponseOK())
                {
                    Debug.Print("UploadDatabaseAccess.Err-> ResponseState: {0}", ctx.ResponseState);
                }
                else
                    communicationOK = true;
            }

            temp.Przywroc();

            return communicationOK;
        }

        public bool DownloadDatabaseAccess()
        {
            ThrowIfDatasetIsNull();

            ConnTemp temp = new ConnTemp(this.connection);
            if (!connection.IsConnected) return false;

            bool communicationOK = false;
            ResourceAccessContext ctx = encoder.RequestResourceAccess.GetTableAccess(2000);
            if (!ctx.IsResponseOK())
            {
                Debug.Print("DownloadDatabaseAccess.Err-> ResponseState: {0}", ctx.ResponseState);
            }
            else
            {
                ResourceAccessDataSet.AccessibleTablesDataTable accessTable = accessibleDS.AccessibleTables;
                ResourceAccessDataSet.AccessibleFieldsDataTable accessFields = accessibleDS.AccessibleFields;
                // Both tables are cleared only after an OK response, so a failed read keeps the
                // existing rows.
                accessTable.Clear();
                accessFields.Clear();

                List<DatabaseAccessItem> list = new List<DatabaseAccessItem>();
                string[] ss = ctx.Response.Frame.Fields;
                // The entry count is read from field index 3, and each entry follows as four
                // fields. For example, count "2" gives items built from fields 4–7 and 8–11.
                int pos = 3;
                int len = int.Parse(ss[pos++]);

                for (int i = 0; i < len; i++)
                {
                    // C# evaluates the arguments left to right, so the four pos++ reads take
                    // consecutive fields in order.
                    DatabaseAccessItem item = new DatabaseAccessItem(ss[pos++], ss[pos++], ss[pos++], ss[pos++]);

                    // Entries marked uniwTabela become table rows; all others become field rows.
                    if (item.Field == Etxt.uniwTabela)
                    {
                        // The enum value's name fills both name columns.
                        accessTable.AddAccessibleTablesRow(
                            (int)item.Table,
                            "" + item.Table,
                            "" + item.Table,
                            item.Access.MasterEnabled,
                            item.Access.UserVisible
                            );
                    }
                    else
                    {
                        var field = accessFields.NewAccessibleFieldsRow();
                        field.AccessibleTablesRow = null;  // must supply a value for column  after the related row has been added. 
                        field.FieldDisplayName = "" + item.Field;
                        field.FieldID = (int)item.Field;
                        field.FieldKeyName = "" + item.Field;
                        field.TableID = (int)item.Table;
                        field.MasterEnabled = item.Access.MasterEnabled;
                        field.UserVisible = item.Access.UserVisible;
                        accessFields.AddAccessibleFieldsRow(field);
                    }

                    list.Add(item);
                    Debug.Print(item.ToString());
                }

                communicationOK = true;
            }

            temp.Przywroc();

            return communicationOK;
        }
        #endregion access to tables
        #region access to modes

        public bool DownloadModeAccess()
        {
            ThrowIfDatasetIsNull();

            ConnTemp temp = new ConnTemp(this.connection);
            if (!connection.IsConnected) return false;

            bool communicationOK = false;
            ResourceAccessContext ctx = encoder.RequestResourceAccess.GetModeAccess(2000);
            // Unlike DownloadDatabaseAccess, a missing response is checked before IsResponseOK is
            // called.
            if ((ctx.Response == null) ||!ctx.IsResponseOK())
            {
                Debug.Print("DownloadModeAccess.Err-> ResponseState: {0}", ctx.ResponseState);
            }
            else
            {
                var accessModes = accessibleDS.AccessibleModes;
                accessModes.Clear();

                string[] ss = ctx.Response.Frame.Fields;
                int pos = 3;
                // Same layout as table access: the count is at index 3, then each mode has two
                // flags.
                int len = int.Parse(ss[pos++]);

                for (int i = 0; i < len; i++)
                {
                    // A mode is identified only by its entry's position. i & 0xff keeps the value
                    // within byte range, so entry 2 becomes mode 2 and entry 256 would wrap to
                    // mode 0.
                    Pue7Mode mode = (Pue7Mode)(byte)(i & 0xff);
                    // Only the exact text "1" means true; any other value means false.
                    bool masterEnabled = ss[pos++] == "1";
                    bool userVisible = ss[pos++] == "1";

                    accessModes.AddAccessibleModesRow(
                        (byte)mode, "" + mode, "" + mode,
                        masterEnabled,
                        userVisible
                        );
                }

                communicationOK = true;
            }

            temp.Przywroc();

            return communicationOK;
        }

        public bool UploadModeAccess()
        {
            ThrowIfDatasetIsNull();

            ConnTemp temp = new ConnTemp(this.connection);
            if (!connection.IsConnected) return false;

            bool communicationOK = false;
            ResourceAccessDataSet.AccessibleModesDataTable accessModes = accessibleDS.AccessibleModes;
            List<AccessItem> list = new List<AccessItem>();
            // AccessItem carries no mode number, so the order of the rows is the only thing that
            // tells the entries apart. This mirrors DownloadModeAccess, which assigns modes by
            // index.
            foreach (ResourceAccessDataSet.AccessibleModesRow row in accessModes)
            {
                list.Add(new AccessItem()
                {
                    MasterEnabled = row.MasterEnabled,
                    UserVisible = row.UserVisible,
                });
            }

            // With no mode rows nothing is sent, and the result is false.
            if (list.Count == 0)
            {
            }
            else
            {
                var ctx = encoder.RequestResourceAccess.SetModeAccess(list.ToArray(), 2000);
                if ((ctx.Response == null) || !ctx.IsResponseOK())
                {
                    Debug.Print("UploadModeAccess.Err-> ResponseState: {0}", ctx.ResponseState);
                }
                else
                    communicationOK = true;
            }

            temp.Przywroc();

            return communicationOK;
        }
        #endregion dataset
        #endregion access to modes

        /// <summary>
        /// Uploads database to device.
        /// </summary>
        /// <param name="fromFile">True to upload from database file. False to upload data loaded in memory (property Rows).</param>
        /// <returns>True if successful.</returns>
        public bool Upload(bool fromFile)
        {
            // GetWritableNames limits the default upload to writable tables.
            string[] allNames = TableCollection.GetWritableNames();
            Table[] trgs = new Table[allNames.Length];
            int num = 0;
            foreach (string str in allNames)
            {
                trgs[num++] = Tables[str];
            }
            return Upload(fromFile, trgs);
        }
        public bool Upload(bool fromFile, params TablesReadWrite[] tableIDs)
        {
            if (tableIDs == null || tableIDs.Length < 1) return false;
            Table[] trgs = new Table[tableIDs.Length];
            for (int i = 0; i < tableIDs.Length; i++) {
                // Each enum value is looked up by its name.
                trgs[i] = Tables[tableIDs[i].ToString()];
            }
            return this.Upload(fromFile, trgs);
        }
        /// <summary>
        /// Uploads database to device.
        /// </summary>
        /// <param name="tableNames">Array of databast table names to upload.</param>
        /// <param name="fromFile">True to upload from database file. False to upload data loaded in memory (property Rows).</param>
        /// <returns>True if successful.</returns>
        public bool Upload(bool fromFile, params string[] tableNames)
        {
            if (tableNames == null || tableNames.Length < 1) return false;
            Table[] trgs = new Table[tableNames.Length];
            for (int i = 0; i < tableNames.Length; i++) {
                trgs[i] = Tables[tableNames[i]];
            }
            return this.Upload(fromFile, trgs); ;
        }
        /// <summary>
        /// Uploads database to device.
        /// </summary>
        /// <param name="table">Database table to upload.</param>
        /// <param name="fromFile">True to upload from database file. False to upload data loaded in memory (property Rows).</param>
        /// <returns>True if successful.</returns>
        public bool Upload(bool fromFile, Table table)
        {
            if (table == null) return false;
            return this.Upload(fromFile, new Table[] { table });
        }

        /// <summary>
        /// Uploads database to device.
        /// </summary>
        /// <param name="tables">Array of databast tables to upload.</param>
        /// <param name="fromFile">True to upload from database file. False to upload data loaded in memory (property Rows).</param>
        /// <returns>True if successful.</returns>
        public bool Upload(bool fromFile, params Table[] tables)
        {
            if (tables == null || tables.Length < 1) return false;
            // Uses the same connect-if-needed and disconnect-only-if-connected-here pattern as
            // Download.
            bool isConn = connection.IsConnected;
            if (!isConn) connection.Connect();
            if (!connection.IsConnected) return false;

            bool ok = true;

            foreach (var table in tables)
            {
                if (-1 == this.UploadInternal(table, fromFile)) {
                    // Unlike Download, the first failed table stops the loop, and later tables are
                    // not uploaded.
                    ok = false; break;
                }
            }

            if (!isConn) connection.Disconnect();

            return ok;
        }

        /// <summary>
        /// Throws ArgumentException for a read-only table. It optionally reloads rows from the
        /// file, then erases the device table, adds each row and asks the device to update. Returns
        /// -1 on a failed request, 0 for a table with no rows, otherwise the row count.
        /// </summary>
        private int UploadInternal(Table table, bool fromFile)
        {
            if (table.IsReadOnly)
                throw new ArgumentException("Ta tabela jest tylko do odczytu.", "table");

            if (fromFile) table.Fill();

            // Holding SyncRoot for the whole upload keeps other holders of this lock from changing
            // the rows while they are sent.
            lock (table.SyncRoot)
            {
                int rowCount = table.RowsCount();
                // An empty table returns 0 before Erase, so the device table is left unchanged and
                // the caller counts it as a success.
                if (rowCount < 1) return 0;

                //get TableID
                TablesReadWrite tableID = (TablesReadWrite)table.TableID;

                //Erase/Clear those rows
                DatabaseContext ctx = encoder.RequestDB.Erase(tableID, 1000);
                // Erase must succeed before any row is sent. If a later Add fails, the device
                // holds only the rows added up to that point.
                if ((ctx.Response == null) || !ctx.IsResponseOK())
                {
                    Debug.Print("UploadInternal.Err->Table: {0} Erase.ResponseState: {1}", tableID, ctx.ResponseState);
                    OnWagaNieOdpowiada(table.TableID);
                    return -1;
                }
                Debug.Print("UploadInternal->Table: {0} Count: {1}", table.TableID, rowCount);

                //trigger progress event, raise progress dialog
                ProgressEventArgs progEvent = new ProgressEventArgs(table, ProgressEventArgs.ProgressDirection.Upload, rowCount);
                Manager.OnProgress(this, progEvent);
                progEvent.State = ProgressEventArgs.ProgressState.Work;

                //upload rows
                SequentialSerializer[] rows = table.InternalRows;
                for (int i = 0; i < rowCount; i++)
                {
                    // Each row is sent in its own Add request with a 1000 ms timeout.
                    ctx = encoder.RequestDB.Add(tableID, rows[i], 1000);
                    if ((ctx.Response != null) && ctx.IsResponseOK())
                    {
                        progEvent.Value += 1;
                        Manager.OnProgress(this, progEvent);
                    }
                    else
                    {
                        Debug.Print("UploadInternal.Err->Table+recerd: {0} Erase.ResponseState: {1}", tableID, ctx.ResponseState);
                        OnWagaNieOdpowiada(table.TableID);
                        return -1;
                    }
                }

                // Only Erase and Add failures produce -1; the Update response is not examined.
                ctx = encoder.RequestDB.Update(tableID, 3000);
                progEvent.State = ProgressEventArgs.ProgressState.Complete;
                Manager.OnProgress(this, progEvent);

                return table.RowsCount();
            }
        }
        #region images
        /// <summary>
        /// Returns false when the file is missing or cannot be loaded as an image. Otherwise it
        /// sends the whole file, base64-encoded, to the custom-images directory under name, with a
        /// 10000 ms timeout.
        /// </summary>
        public bool SendCustomImage(uint id, string name, string fileName) {
            FileInfo info = new FileInfo(fileName);
            if (!info.Exists) return false;

            try {
                // Image.FromFile keeps the file locked until the image is disposed, so disposing
                // it at once frees the file for OpenRead.
                Image img = Image.FromFile(fileName);    
                img.Dispose();
            } catch {
                return false;
            }

            var bytes = new byte[info.Length];
            using (var stream = info.OpenRead()) {
                var read = stream.Read(bytes, 0, bytes.Length);
            }
            var base64decoded = Utility.Base64Encode(bytes);

            // Connects without restoring the previous state; true only when the terminal answered
            // that it saved the file.
            connection.Connect();
            var ctx = encoder.RequestFileTr.SaveFile(FileTransferDirectory.DirCustomImages, name, base64decoded, 10000);

            return ctx.ResponseState == FileTransferResponseState.OK;
        }
        #endregion images
        #region EraseTable
        /// <summary>
        /// Returns full access when no dataset is set or when no row matches. The TablesForRead ID
        /// is first mapped through ResourceAccessUtil to the ID used in AccessibleTables.
        /// </summary>
        public AccessItem GetTableAccessibility(TablesForRead tableID) {
            if (this.accessibleDS == null)
                return AccessItem.AllTrue;

            int num = (int)ResourceAccessUtil.GetAccessibleTableID(tableID);
            var row = accessibleDS.AccessibleTables.FindByTableID(num);
            if (row == null)
                return AccessItem.AllTrue;

            return new AccessItem() {
                MasterEnabled = row.MasterEnabled,
                UserVisible = row.UserVisible,
            };
        }

        /// <summary>
        /// Does not connect by itself; it uses the connection as it currently is. It returns true
        /// once Erase succeeds, and the Update response is not checked.
        /// </summary>
        public bool EraseTable(TablesReadWrite tableID)
        {
            DatabaseContext ctx = encoder.RequestDB.Erase(tableID, 1000);
            if ((ctx.Response == null) || !ctx.IsResponseOK())
            {
                return false;
            }

            ctx = encoder.RequestDB.Update(tableID, 3000);
            return true;
        }
        public bool EraseTable(string tableName)
        {
            // Enum.Parse is case-sensitive and throws ArgumentException for a name that is not a
            // TablesReadWrite member.
            TablesReadWrite table = (TablesReadWrite)Enum.Parse(typeof(TablesReadWrite), tableName);
            return EraseTable(table);
        }
        #endregion EraseTable
        #endregion public methods
        #region public properties

        /// <summary>
        /// Built in the constructor once the connection and encoder are set up.
        /// </summary>
        public readonly TableCollection Tables;

        public Connection Connection { get { return connection; } }

        public PUE7Encoder Provider { get { return encoder; } }

        public string ConnectionString
        {
            set
            {
                // An invalid string is silently ignored: the connection is not changed and nothing
                // is saved.
                if (!ConnectionStringBuilder.IsValid(value))
                    return;
                connection.ConnectionString = value;
                ConfigSave();
            }
            get
            {
                return connection.ConnectionString;
            }
        }

        public byte ScaleAddress
        {
            set
            {
                // Any byte value is accepted and is saved at once together with the connection
                // string.
                encoder.ScaleAddress = value;
                ConfigSave();
            }
            get
            {
                return encoder.ScaleAddress;
            }
        }
        #endregion public properties

        #region private methods
        /// <summary>
        /// Writes the same two SCALE keys that the constructor writes.
        /// </summary>
        private void ConfigSave()
        {
            config.Set("SCALE", "ScaleAddress", encoder.ScaleAddress.ToString());
            config.Set("SCALE", "ConnectionString", connection.ConnectionString);
            config.Save();
        }
        #endregion private methods
        #region name and file
        public const string CONFIG_FILENAME = "config.ini";

        public string Name
        {
            get { return name; }
        }

        public string Path { get { return path; } }

        internal void DeleteScale() {
            // The connection is closed before the folder is removed.
            connection.Disconnect();
            // The folder is deleted together with files it holds, such as config.ini.
            Directory.Delete(Path, true);
        }

        /// <summary>
        /// True only when config.ini exists in the scale's folder.
        /// </summary>
        public bool HasConfiguration()
        {
            string configFileName = GetConfigFileName();
            return File.Exists(configFileName);
        }

        public string GetConfigFileName()
        {
            return System.IO.Path.Combine(Path, CONFIG_FILENAME);
        }
        #endregion name and file

        /// <summary>
        /// Remembers whether the connection was open when it was created and connects if it was
        /// not. Each access method keeps one ConnTemp in a local and calls Przywroc at the end.
        /// </summary>
        private struct ConnTemp
        {
            private Connection conn;
            private bool isConnected0;

            public ConnTemp(Connection c)
            {
                this.conn = c;
                this.isConnected0 = c.IsConnected;
                if (!isConnected0) c.Connect();
            }

            public void Przywroc()
            {
                if (!isConnected0)
                    conn.Disconnect();
            }
        }
    }

}
