/*
 * Keeps one TCP link to a terminal and passes the bytes it reads to a registered encoder. Connect
 * parses ConnectionString, connects, then under the sync lock publishes the client and stream and
 * starts a background thread that copies each read into a new array and calls the encoder's Feed.
 * Bytes that arrive before an encoder is registered are discarded. Close clears those fields under
 * the same lock, waits briefly for the reader, and reports Closed. The volatile dropped flag is
 * shared by the reader thread, SendConfirmed and IsConnected.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using Rendatro.Communication.Common;

namespace Rendatro.Communication
{
    /// <summary>
    /// TCP client link to a terminal ("Ethernet;host;port"). Connect, Disconnect and sends are
    /// synchronous and raise StateChanged / Exception on the calling thread; bytes read are handed
    /// to the registered encoder on a background reader thread.
    /// </summary>
    public class Connection : IConnectionManager
    {
        /// <summary>
        /// Guards client, stream and reader, so Close and the reader's final check see the same
        /// link.
        /// </summary>
        private readonly object sync = new object();
        private TcpClient client;
        private NetworkStream stream;
        private Thread reader;
        private volatile bool dropped;
        /// <summary>
        /// Last state reported; SetState raises StateChanged only when the value changes.
        /// </summary>
        private ConnectionState state = ConnectionState.Closed;
        private StreamEncoder encoder;

        public event ConnectionStateEventHandler StateChanged;
        public event ExceptionEventHandler Exception;

        public string ConnectionString { get; set; }

        /// <summary>Only ever turned off (before a transfer); each Scale call opens and closes the link itself.</summary>
        public bool KeepConnected { get; set; }

        /// <summary>False once the terminal has closed the link, until Disconnect or Connect.</summary>
        public bool IsConnected
        {
            get { return client != null && !dropped; }
        }

        public void RegisterEncoder(StreamEncoder encoder)
        {
            this.encoder = encoder;
            encoder.Attach(this);
        }

        /// <summary>Opens the link; a failure is reported through Exception and leaves IsConnected false.</summary>
        public void Connect()
        {
            if (IsConnected) return;
            // A link the terminal dropped still has its client set, so it is closed here before
            // the new one replaces it.
            Close();
            TcpClient tcp = new TcpClient();
            try
            {
                string host;
                int port;
                if (!ConnectionStringBuilder.TryParse(ConnectionString, out host, out port))
                    throw new FormatException("Invalid connection string: " + ConnectionString);
                tcp.Connect(host, port);
                lock (sync)
                {
                    client = tcp;
                    stream = tcp.GetStream();
                    dropped = false;
                    reader = new Thread(ReadLoop) { IsBackground = true, Name = "Connection reader" };
                    // The reader gets its own stream as the argument, which its final check
                    // compares with the current field.
                    reader.Start(stream);
                }
            }
            catch (Exception ex)
            {
                tcp.Close();
                OnException(ex);
                return;
            }
            SetState(ConnectionState.Open);
        }

        public void Disconnect()
        {
            Close();
        }

        public bool SendConfirmed(byte[] bytes)
        {
            // Taking a local copy keeps a concurrent Close, which nulls the field, from landing
            // between the check and the write.
            NetworkStream s = stream;
            if (s == null || dropped) return false;
            SetState(ConnectionState.Transfer);
            try
            {
                s.Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception ex)
            {
                // The client stays in place; only Disconnect or the next Connect closes it.
                dropped = true;
                OnException(ex);
                return false;
            }
        }

        private void ReadLoop(object o)
        {
            NetworkStream s = (NetworkStream)o;
            byte[] buf = new byte[8192];
            try
            {
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    byte[] chunk = new byte[n];
                    Array.Copy(buf, chunk, n);
                    StreamEncoder e = encoder;
                    if (e != null) e.Feed(chunk);
                }
            }
            catch (Exception)
            {
                // closed by Disconnect or by the terminal
            }
            // An old reader that finishes after Close or a reconnect must not mark the new link as
            // dropped.
            lock (sync)
            {
                if (stream == s) dropped = true;
            }
        }

        private void Close()
        {
            Thread t;
            lock (sync)
            {
                // With no client nothing is raised, so a second Disconnect does not report Closed
                // again.
                if (client == null) return;
                client.Close();
                client = null;
                stream = null;
                t = reader;
                reader = null;
            }
            // The join happens outside the lock because the reader takes it as its last step. It
            // is skipped on the reader's own thread, which would otherwise wait on itself.
            if (t != null && t != Thread.CurrentThread) t.Join(1000);
            SetState(ConnectionState.Closed);
        }

        private void SetState(ConnectionState value)
        {
            if (state == value) return;
            state = value;
            ConnectionStateEventHandler h = StateChanged;
            if (h != null) h(this, value);
        }

        private void OnException(Exception ex)
        {
            ExceptionEventHandler h = Exception;
            if (h != null) h(this, ex);
        }
    }
}
