/*
 * Builds and checks the text that names a TCP endpoint. Create joins the tag, host and port with
 * ';'. IsValid only runs TryParse, which splits the text back apart and checks each part.
 */
using System;

namespace Rendatro.Communication
{
    /// <summary>
    /// Connection strings of the form "Ethernet;host;port" (a TCP client).
    /// </summary>
    public class ConnectionStringBuilder
    {
        private const string ETHERNET = "Ethernet";

        public string ConnectionString { get; private set; }

        public static ConnectionStringBuilder Create(string host, int port)
        {
            return new ConnectionStringBuilder { ConnectionString = ETHERNET + ";" + host + ";" + port };
        }

        public static bool IsValid(string connectionString)
        {
            string host;
            int port;
            return TryParse(connectionString, out host, out port);
        }

        internal static bool TryParse(string connectionString, out string host, out int port)
        {
            host = null;
            port = 0;
            if (connectionString == null) return false;
            string[] parts = connectionString.Split(';');
            // The text needs exactly three parts, a case-sensitive "Ethernet" tag and a host that
            // is not blank, so a host that contains ';' cannot round-trip.
            if (parts.Length != 3 || parts[0] != ETHERNET || parts[1].Trim().Length == 0) return false;
            host = parts[1].Trim();
            // The port must parse and lie in 1..65535. For example, "Ethernet; plc ;502" gives
            // host "plc" and port 502, while port 0 or 70000 fails.
            return int.TryParse(parts[2], out port) && port > 0 && port < 65536;
        }
    }
}
