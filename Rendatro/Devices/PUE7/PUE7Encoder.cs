using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Rendatro.Communication;
using Rendatro.Streaming;
using Rendatro.Devices.PUE7.Database;
using Rendatro.Devices.PUE7.Synchronizer;
using Rendatro.Devices.PUE7.FileTransfer;
using Rendatro.Devices.PUE7.ResourceAccess;

namespace Rendatro.Devices.PUE7
{
    /// <summary>
    /// Enkoder protokołu RENDATRO
    /// </summary>
    public class PUE7Encoder : StreamEncoder, IDatabaseRequest, ISynchRequest, IFileTransferRequest, IResourceAccessRequest
    {
        /// <summary>
        /// outOfContext is false only when the frame passed the field comparison and was handed to
        /// the current context; every other path goes through FrameOutOfConext with true.
        /// </summary>
        public delegate void ReceivedEventHandler(RendatroFrame frame, bool outOfContext);
        public delegate void ResponseEventHandler<TResponse>(TResponse response);

        public event ReceivedEventHandler ReceivedFrame;
        /// <summary>
        /// These group events are raised for response frames of their group whether or not the
        /// frame matched the pending request, because the second switch in ReceivedFrameInternal
        /// runs after the match check in every case.
        /// </summary>
        public event ResponseEventHandler<DatabaseResponse> ResponseDatabase;
        public event ResponseEventHandler<SynchResponse> ResponseSynch;
        public event ResponseEventHandler<FileTransferResponse> ResponseFileTransfer;
        public event ResponseEventHandler<ResourceAccessResponse> ResponseResourceAccess;

        #region Properties Collection names
        /// <summary>
        /// Key in Properties whose text PropertiesChanged parses into scaleAddress.
        /// </summary>
        private const string PARAM_ScaleAddress = "SCARD";
        #endregion


        /// <summary>
        /// Initial capacity 0 and a maximum of 1,000,000 characters; an Append that would exceed
        /// the maximum throws, and Received handles that by clearing the buffer.
        /// </summary>
        private StringBuilder buffer = new StringBuilder(0, 1000000);
        /// <summary>
        /// Used as the device address of every request frame, read through ScaleAddress when the
        /// frame is built.
        /// </summary>
        private byte scaleAddress = 1;
        /// <summary>
        /// Starts signaled, so the first SendAndWait passes at once; each successful WaitOne resets
        /// it and SendAndWait sets it again on every exit after that point, so only one request is
        /// in flight.
        /// </summary>
        private AutoResetEvent queueRequest = new AutoResetEvent(true);
        /// <summary>
        /// Guards currentContext between the sending thread and the receive path.
        /// </summary>
        private object syncCurrentContext = new object();
        /// <summary>
        /// Null when no request is waiting; set only after the request was sent successfully and
        /// cleared after the wait ends.
        /// </summary>
        private ContextBase currentContext;

        /// <summary>
        /// Utw.
        /// </summary>
        public PUE7Encoder()
        {
            // Received decodes incoming bytes with this encoding; the TextEncoding setter ignores
            // assignments, so UTF-8 is kept.
            _textEncoding = Encoding.UTF8;

            // Matches the default of scaleAddress, so parsing this default yields the same
            // address.
            Properties[PARAM_ScaleAddress] = "1";
        }

        /// <summary>
        /// Przekazuje zdarzenie odczytania ramki w kodzie aplikacji.
        /// Nadaje status i ustawia wartość kontekstu jeżeli dotyczy.
        /// </summary>
        private void ReceivedFrameInternal(RendatroFrame frame)
        {
            CommandGroup frameCmdGroup;
            int nfields;
            string fld;
            bool wt;
            int i;
            // Monitor.Enter with a ref flag lets the finally block exit only if the lock was
            // actually taken.
            bool lockTaken = false;

            // jeżeli nie jest to odpowiedź
            if (frame.Direction != FrameDirection.Response)
            {
                // Frames that are not responses never complete a context and also skip the
                // group-specific events below.
                FrameOutOfConext(frame);
                return;
            }
            // pobieram numer grupy komend
            frameCmdGroup = (CommandGroup)byte.Parse(frame.Fields[0]);

            try
            {
                // Events below are raised while this lock is held, so handlers run inside it and a
                // SendAndWait on another thread waits for them to return.
                Monitor.Enter(syncCurrentContext, ref lockTaken);
                // jeżeli nie ma oczekujących żadań
                if (currentContext == null)
                {
                    FrameOutOfConext(frame);
                }
                // jeżeli inny numer
                else if (currentContext.Request.Fields[0] != frame.Fields[0])
                {
                    // Cheap first check on field 0, the command group text, before any field count
                    // is worked out.
                    FrameOutOfConext(frame);
                }
                else
                {
                    // ilość pól numeru grupy i kodu komendy
                    nfields = 2;
                    // na podstawie grupy zawienię określam ile pól pobrać do porównania
                    switch (frameCmdGroup)
                    {
                        // Database requests carry group, table and operation, so a response must
                        // echo all three; a fourth field such as an ID is not compared.
                        case CommandGroup.CmdDatabase: nfields = 3; break;
                        // File-transfer requests carry group, command, directory and file name in
                        // their first four fields, so the response must echo the directory and
                        // name, but not the content.
                        case CommandGroup.CmdFileTransfer: nfields = 4; break;
                        case CommandGroup.CmdResourceAccess:
                            // Resource-access requests are compared on group, command and the mode
                            // argument; a request whose command field is "9" is compared on two
                            // fields only, so a reply without a third field can still match.
                            nfields = 3;
                            // sprzwdzam czy czasem nie jest komenda SaveConfig?
                            fld = currentContext.Request.Fields[1];
                            // jeżeli tylko <cmdgroup>,&lt;cmd>
                            if (fld == "9") nfields = 2;
                            break;
                    }
                    // jeżeli ilość pól z żądania nie wystarczy do porównania odpo`wiedzi lub
                    // ama ramka z odpowiedzi nie zawiera wystarczającej ilości pól
                    if (currentContext.Request.Fields.Length < nfields || frame.Fields.Length < nfields)
                    {
                        // Checking both lengths first keeps the loop below from indexing past the
                        // end of either array.
                        FrameOutOfConext(frame);
                    }
                    else
                    {
                        // Becomes false at the first differing field; an exact string comparison
                        // is used, so "01" does not match "1".
                        wt = true;
                        // porównuje pola żądania i odpowiedzi
                        for (i = 0; i < nfields; i++)
                        {
                            if (currentContext.Request.Fields[i] != frame.Fields[i])
                            {
                                wt = false;
                                break;
                            }
                        }
                        // jeżeli pola są poprawne
                        if (wt)
                        {
                            // Hands the frame to the waiting context; currentContext is not
                            // cleared here, so another matching frame arriving before SendAndWait
                            // clears it reaches SetResponse again.
                            currentContext.SetResponse(frame);
                            // wywołuje event odbioru poprawnej ramki
                            if (ReceivedFrame != null) ReceivedFrame(frame, false);
                        }
                        // jeżeli odpowiedź jest z poza zasięgu aktualnego kontekstu
                        else
                        {
                            FrameOutOfConext(frame);
                        }
                    }
                }

                // obsługa odpowiedzi
                switch (frameCmdGroup)
                {
                    // Basic-group responses have no dedicated event and are reported only through
                    // ReceivedFrame.
                    case CommandGroup.CmdBasic:
                        break;
                    case CommandGroup.CmdDatabase:
                        // Each wrapper is built from the frame just received, including frames
                        // that were reported as out of context above.
                        if (ResponseDatabase != null) ResponseDatabase(new DatabaseResponse(frame));
                        break;
                    case CommandGroup.CmdSynch:
                        if (ResponseSynch != null) ResponseSynch(new SynchResponse(frame));
                        break;
                    case CommandGroup.CmdFileTransfer:
                        if (ResponseFileTransfer != null) ResponseFileTransfer(new FileTransferResponse(frame));
                        break;
                    case CommandGroup.CmdResourceAccess:
                        if (ResponseResourceAccess != null) ResponseResourceAccess(new ResourceAccessResponse(frame));
                        break;
                }
            }
            finally
            {
                // opuszzam obiekt
                if (lockTaken) Monitor.Exit(syncCurrentContext);
            }
        }

        /// <summary>
        /// Metoda wywoływana gdy odpowiedź nie pasuje do żądania
        /// </summary>
        private void FrameOutOfConext(RendatroFrame frame)
        {
            // Raised with outOfContext true; with no subscribers the frame is dropped silently.
            if (ReceivedFrame != null) ReceivedFrame(frame, true);
        }

        // wysyła i czeka na odpowiedź
        internal void SendAndWait(ContextBase context, int timeout)
        {
            // ustawiam timeout
            context.Timeout = timeout;

            // jeżeli odłączone połączenie
            if (!_provider.IsConnected)
            {
                // Checked before the gate, so a disconnected provider returns immediately without
                // blocking other callers.
                context.SetReturn(ContextState.CommDisconnected);
                return;
            }

            bool lockTaken = false;

            // Waits at most 300 ms for an earlier request to finish, independent of timeout, which
            // only bounds the response wait; a busy gate returns CommBusy.
            if (!queueRequest.WaitOne(300, false))
            {
                context.SetReturn(ContextState.CommBusy);
                return;
            }

            try // ustawiam kontekst
            {
                // Sending and setting currentContext under the lock means a reply processed on the
                // receive path right after the send waits for the lock, and so sees this context
                // instead of being reported as out of context.
                Monitor.Enter(syncCurrentContext, ref lockTaken);
                // wysyłam żądanie i sprawdzam czy poprawnie zserializowało i wysłało
                if (!_provider.SendConfirmed(context.Request.Content.AsBinary))
                {
                    context.SetReturn(ContextState.CommError);
                    // This return skips the Set at the end, so the gate must be released here;
                    // otherwise every later call would fail with CommBusy.
                    queueRequest.Set();
                    return;
                }
                currentContext = context;
            }
            finally
            {
                // opuszczam obiekt
                if (lockTaken) Monitor.Exit(syncCurrentContext);
            }
            // czekam na odbiór odpowiedzi lub na timeout
            if (!context.WaitForResponse()) System.Diagnostics.Debug.Print("WaitForResponse = false");

            // Reset because the flag still holds the result of the first Enter.
            lockTaken = false;
            try // zeruję kontekst
            {
                Monitor.Enter(syncCurrentContext, ref lockTaken);
                // After this, late replies to the finished request are reported as out of context.
                currentContext = null;
            }
            finally
            {
                // opuszczam obiekt
                if (lockTaken) Monitor.Exit(syncCurrentContext);
            }

            // Releases the gate for the next caller, whatever the outcome of the wait.
            queueRequest.Set();
        }


        /// <summary>
        /// Method is called on asynchronous data receive
        /// </summary>
        /// <param name="bytes">Data bytes</param>
        protected override void Received(byte[] bytes)
        {
            // Raw bytes are forwarded to the base event before any framing, including chunks that
            // are dropped below.
            OnReceivedEvent(bytes);

            #region Odczytanie danych i składanie w jendą funkcnalną ramkę

            if (bytes != null && bytes.Length > 0)
            {
                // A chunk longer than the buffer maximum is ignored entirely, and the loop below
                // still runs on the existing content.
                if (bytes.Length > buffer.MaxCapacity) return;
                try
                {
                    buffer.Append(_textEncoding.GetString(bytes));
                }
                catch
                {
                    // When appending fails, the earlier content is discarded and only the new
                    // chunk is kept.
                    buffer.Length = 0;
                    buffer.Append(_textEncoding.GetString(bytes));
                }
            }

            // Repeats until no complete segment is left, so one chunk can yield several frames.
            while (true)
            {
                string content = buffer.ToString();

                // jeżeli nie otrzymałem ACK lub NAK
                int stPos = content.IndexOf('\u0007');
                if (stPos < 0) stPos = content.IndexOf('\u0006');
                // jeżeli nie dostałem ACK lub NAK to czyszczę dane i zostawiam czyste
                if (stPos < 0)
                {
                    // With no start marker anywhere, everything is discarded, including any
                    // partial data.
                    buffer.Length = 0;
                    break;
                }

                int endPos = content.IndexOf("\r\n");
                if (endPos < 0)
                {
                    // A start marker without CRLF is kept, so the next chunk can complete the
                    // segment.
                    break;
                }

                // jeżeli ACK/NAK jet PRZERD FT to kasuję śmieci i kolejkuję do kasacji
                if (endPos < stPos)
                {
                    // A CRLF before the start marker belongs to an incomplete segment: everything
                    // before the marker is removed and the loop searches again.
                    buffer.Remove(0, stPos);
                }
                // jeżeli FT jest przed ACK/NAK, ale nie jest to początek ramki
                else
                {
                    // które jest początkiem ramki -> wyszukuję ramkę i zostawiam ją w buforze
                    string result = buffer.ToString(stPos, endPos - stPos + "\r\n".Length);
                    // a dane z bufora buffera kasuję
                    buffer.Remove(0, endPos + "\r\n".Length);

                    // próbuję składać w poprawną ramkę na podstawie odebranych danych
                    try
                    {
                        RendatroFrame frame = RendatroFrame.Create(result);
                        ReceivedFrameInternal(frame);
                    }
                    catch (FrameException ex)
                    {
                        // Only FrameException is caught; the segment has already been removed from
                        // the buffer, so a bad segment is skipped, and other exceptions leave this
                        // method.
                        System.Diagnostics.Debug.Print("RendatroFrame.Create(Exception): {0}", ex.ToString());
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// 	Properties changed handler.
        /// </summary>
        protected sealed override void PropertiesChanged()
        {
            try
            {
                // An empty, non-numeric or out-of-range text (for example "300") falls back to
                // address 1.
                scaleAddress = byte.Parse(Properties[PARAM_ScaleAddress], System.Globalization.NumberStyles.Integer);
            }
            catch
            {
                scaleAddress = 1;
            }
        }

        /// <summary>
        /// 	Timeout response.
        /// </summary>
        protected override void RespondTimeout()
        {
        }

        /// <summary>
        /// 	Version number.
        /// </summary>
        protected override short Version { get { return 1; } }

        /// <summary>
        /// Gets or sets text encoding
        /// </summary>
        public override Encoding TextEncoding
        {
            get
            {
                return _textEncoding;
            }
            // Assignments are ignored, so text is always decoded with the encoding set in the
            // constructor.
            set
            {
            }
        }

        #region PUE7Encoder properties

        /// <summary>
        /// Address of connected device (default - 1)
        /// </summary>
        public byte ScaleAddress
        {
            get { return scaleAddress; }
            // Bypasses Properties, so the stored text can differ from this value until
            // PropertiesChanged parses it again.
            set { scaleAddress = value; }
        }

        /// <summary>
        /// Interf. request
        /// </summary>
        public IDatabaseRequest RequestDB { get { return this; } }

        #endregion

        #region Implementation IDatabaseRequest

        /// <summary>
        /// Builds group, table and operation fields, and a fourth only when param is non-empty, so
        /// null and "" both yield three fields; for example DeleteByID with id 17 yields four,
        /// ending in "17".
        /// </summary>
        private RendatroFrame BuildRequestDB(OperationDB oper, byte table, string param)
        {
            int nParams = 3;
            if (!string.IsNullOrEmpty(param)) nParams = 4;

            string[] fields = new string[nParams];

            fields[0] = ((byte)CommandGroup.CmdDatabase).ToString(); // cmd group database = 2
            fields[1] = table.ToString();
            fields[2] = ((byte)oper).ToString();

            if (nParams == 4) fields[3] = param;

            // Uses the address current at build time; a later ScaleAddress change does not affect
            // this frame.
            RendatroFrame rf = new RendatroFrame(FrameDirection.Request, ScaleAddress, fields);

            return rf;
        }

        /// <summary>
        /// Like every request method below, this builds a frame, wraps it in a context, blocks in
        /// SendAndWait and returns the context, which then holds either the response or a failure
        /// state.
        /// </summary>
        DatabaseContext IDatabaseRequest.Add(TablesReadWrite table, string recordBase64, int timeout)
        {
            RendatroFrame rf = BuildRequestDB(OperationDB.cmdAdd, (byte)table, recordBase64);
            DatabaseContext context = new DatabaseContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.Add(TablesReadWrite table, SequentialSerializer dataRecord, int timeout)
        {
            // Serializes the record, Base64-encodes it and delegates to the string overload; an
            // empty encoding would drop the fourth field.
            return ((IDatabaseRequest)this).Add(table, Utility.Base64Encode(dataRecord.Serializer.Serialize()), timeout);
        }

        DatabaseContext IDatabaseRequest.DeleteByPosition(TablesReadWrite table, int position, int timeout)
        {
            // Position and ID travel as decimal text in the fourth field, which response matching
            // does not compare.
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdDeleteByPosition, (byte)table, position.ToString()));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.DeleteByID(TablesReadWrite table, int id, int timeout)
        {
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdDeleteByID, (byte)table, id.ToString()));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.ReadByPosition(TablesForRead table, int position, int timeout)
        {
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdReadByPosition, (byte)table, position.ToString()));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.ReadByID(TablesForRead table, int id, int timeout)
        {
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdReadByID, (byte)table, id.ToString()));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.Replace(TablesReadWrite table, string recordBase64, int timeout)
        {
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdReplace, (byte)table, recordBase64));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.Replace(TablesReadWrite table, SequentialSerializer dataRecord, int timeout)
        {
            return ((IDatabaseRequest)this).Replace(table, Utility.Base64Encode(dataRecord.Serializer.Serialize()), timeout);
        }

        DatabaseContext IDatabaseRequest.Count(TablesForRead table, int timeout)
        {
            // Count, Erase, Update and GetLastID pass no parameter, so their requests have exactly
            // three fields.
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdCount, (byte)table, null));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.Erase(TablesReadWrite table, int timeout)
        {
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdErase, (byte)table, null));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.Update(TablesReadWrite table, int timeout)
        {
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdUpdate, (byte)table, null));
            SendAndWait(context, timeout);
            return context;
        }

        DatabaseContext IDatabaseRequest.GetLastID(TablesForRead table, int timeout)
        {
            var context = new DatabaseContext(BuildRequestDB(OperationDB.cmdGetLastID, (byte)table, null));
            SendAndWait(context, timeout);
            return context;
        }
        #endregion


        #region Implementation ISynchRequest

        /// <summary>
        /// Interfejst żądań synchronizacji
        /// </summary>
        public ISynchRequest RequestSynch { get { return this; } }

        /// <summary>
        /// Fields are group, command, then each parameter in order; a null entry is copied as null.
        /// For example, SendMessage("Hi", 500) gives four fields ending in "Hi" and "500".
        /// </summary>
        private RendatroFrame BuildRequestSynch(SynchCommand cmd, params string[] param)
        {
            int nParams = 0;
            if (param != null && param.Length > 0) nParams = param.Length;
            nParams += 2;
            string[] fields = new string[nParams];

            fields[0] = ((byte)CommandGroup.CmdSynch).ToString();
            fields[1] = ((int)cmd).ToString();

            if (param != null && param.Length > 0) for (int i = 0; i < param.Length; i++) fields[i + 2] = param[i];

            RendatroFrame rf = new RendatroFrame(FrameDirection.Request, ScaleAddress, fields);

            return rf;

        }

        SynchContext ISynchRequest.GetScaleInfo(int timeout)
        {
            // Synch responses fall back to the two-field comparison, so only group and command
            // must match.
            RendatroFrame rf = BuildRequestSynch(SynchCommand.GetScaleInfo);
            SynchContext context = new SynchContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        SynchContext ISynchRequest.GetStatus(int timeout)
        {
            RendatroFrame rf = BuildRequestSynch(SynchCommand.GetStatus);
            SynchContext context = new SynchContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        SynchContext ISynchRequest.SetTime(DateTime value, int timeout)
        {
            // Sends DateTime.Ticks as decimal text, with no conversion between local time and UTC.
            RendatroFrame rf = BuildRequestSynch(SynchCommand.SetTime, value.Ticks.ToString());
            SynchContext context = new SynchContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        SynchContext ISynchRequest.SetOrder(uint id, int timeout)
        {
            RendatroFrame rf = BuildRequestSynch(SynchCommand.SetOrder, id.ToString());
            SynchContext context = new SynchContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        SynchContext ISynchRequest.SendMessage(string text, uint millisecondsShow, int timeout)
        {
            // Keeps the text field present, so the message count field stays in the fourth
            // position.
            if (text == null) text = string.Empty;
            RendatroFrame rf = BuildRequestSynch(SynchCommand.SendMessage, text, millisecondsShow.ToString());
            SynchContext context = new SynchContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        SynchContext ISynchRequest.SetGoods(uint id, double thresholdMin, double thresholdMax, int timeout)
        {
            // zamieniam . na przecinek wynikający z invarianta
            string tsMin = thresholdMin.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
            // Both thresholds are formatted in the current culture, then its decimal separator is
            // replaced with "."; with a "," separator, 1.5 formats as "1,5" and becomes "1.5".
            string tsMax = thresholdMax.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
            RendatroFrame rf = BuildRequestSynch(SynchCommand.SetGoods, id.ToString(), tsMin, tsMax);
            SynchContext context = new SynchContext(rf);
            SendAndWait(context, timeout);
            return context;
        }
        #endregion

        #region IFileTransferRequest Implementation

        /// <summary>
        /// File transfere request
        /// </summary>
        public IFileTransferRequest RequestFileTr { get { return this; } }

        /// <summary>
        /// Null arguments become empty strings, so the field count stays fixed; SaveFile yields
        /// five fields: group, command, directory, file name and content.
        /// </summary>
        private RendatroFrame BuildRequestFileTr(FileTransferCommand command, params string[] args)
        {
            List<string> fields = new List<string>();
            fields.Add(((byte)CommandGroup.CmdFileTransfer).ToString());
            fields.Add(((int)command).ToString());
            if (args != null) foreach (string s in args) fields.Add(s ?? string.Empty);

            return new RendatroFrame(FrameDirection.Request, ScaleAddress, fields.ToArray());
        }


        FileTransferContext IFileTransferRequest.SaveFile(FileTransferDirectory dstDir, 
            string fileName, string base64FileContent, int timeout)
        {
            // The directory is sent as its integer value; it and the file name fall within the
            // four compared fields.
            RendatroFrame rf = BuildRequestFileTr(FileTransferCommand.SaveFile, ((int)dstDir).ToString(), fileName, base64FileContent);
            FileTransferContext context = new FileTransferContext(rf);
            SendAndWait(context, timeout);
            return context;
        }
        #endregion

        #region IResourceAccessRequest Implementation

        /// <summary>
        /// Dostęp do zasobów urządzenia
        /// </summary>
        public IResourceAccessRequest RequestResourceAccess { get { return this; } }

        /// <summary>
        /// Same layout as the file-transfer builder: group, command, then the arguments, with null
        /// replaced by an empty string.
        /// </summary>
        private RendatroFrame BuildRequestResourceAccess(ResourceAccessCommand command, params string[] args)
        {
            List<string> fields = new List<string>();
            fields.Add(((byte)CommandGroup.CmdResourceAccess).ToString());
            fields.Add(((int)command).ToString());
            if (args != null) foreach (string s in args) fields.Add(s ?? string.Empty);

            return new RendatroFrame(FrameDirection.Request, ScaleAddress, fields.ToArray());
        }

        ResourceAccessContext IResourceAccessRequest.SaveConfig(int timeout)
        {
            // With no arguments the request has only two fields, and resource-access matching
            // compares three unless the command field is "9".
            RendatroFrame rf = BuildRequestResourceAccess(ResourceAccessCommand.SaveConfig);
            ResourceAccessContext context = new ResourceAccessContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        ResourceAccessContext IResourceAccessRequest.GetTableAccess(int timeout)
        {
            // tryb 0 jest zawsze i oznacza zabranie wszystkich
            RendatroFrame rf = BuildRequestResourceAccess(ResourceAccessCommand.TableAccess, ((byte)0).ToString());
            // The mode "0" is the third field, so a response must echo it to match this request.
            ResourceAccessContext context = new ResourceAccessContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        ResourceAccessContext IResourceAccessRequest.GetModeAccess(int timeout)
        {
            // tryb 0 jest zawsze i oznacza zabranie wszystkich
            RendatroFrame rf = BuildRequestResourceAccess(ResourceAccessCommand.ModeAccess, ((byte)0).ToString());
            ResourceAccessContext context = new ResourceAccessContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        ResourceAccessContext IResourceAccessRequest.SetModeAccess(AccessItem[] settings, int timeout)
        {
            List<string> fields = new List<string>();

            // zawsze jest tryb 1
            fields.Add(((byte)1).ToString());
            // Mode "1", then the item count, then two fields per item in the order MasterEnabled,
            // UserVisible; two items give eight fields in all. A null array throws here.
            fields.Add(settings.Length.ToString());

            foreach (var i in settings)
            {
                fields.Add(i.MasterEnabled ? "1" : "0");
                fields.Add(i.UserVisible ? "1" : "0");
            }
            // The mode "1" is the third field, compared on the response, so replies to a read
            // (mode 0) do not match this request.
            RendatroFrame rf = BuildRequestResourceAccess(ResourceAccessCommand.ModeAccess, fields.ToArray());

            ResourceAccessContext context = new ResourceAccessContext(rf);
            SendAndWait(context, timeout);
            return context;
        }

        ResourceAccessContext IResourceAccessRequest.SetTableAccess(DatabaseAccessItem[] settings, int timeout)
        {
            List<string> fields = new List<string>();

            // zawsze jest tryb 1
            fields.Add(((byte)1).ToString());
            // Mode "1", then the item count, then four fields per item: table, field, UserVisible,
            // MasterEnabled. The two flags are in the reverse order of SetModeAccess.
            fields.Add(settings.Length.ToString());

            foreach (var i in settings)
            {
                fields.Add(((int)i.Table).ToString());
                fields.Add(((int)i.Field).ToString());
                fields.Add(i.Access.UserVisible ? "1" : "0");
                fields.Add(i.Access.MasterEnabled ? "1" : "0");
            }
            // One item yields eight fields: group, command, "1", "1", then the four item fields.
            RendatroFrame rf = BuildRequestResourceAccess(ResourceAccessCommand.TableAccess, fields.ToArray());

            ResourceAccessContext context = new ResourceAccessContext(rf);
            SendAndWait(context, timeout);
            return context;
        }


        #endregion
    }
}
