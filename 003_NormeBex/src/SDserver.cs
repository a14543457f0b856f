using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace IND780_SD_Server
{
    /// <summary>
    /// Client of a terminal's shared-data server, compiled into NormeBex and BatchPCTool. There is
    /// one command connection per node (slot 0 holds a connection whose node is not known, as
    /// BatchPCTool uses it). The slots are shared by every instance, so an SDserverCB reaches its
    /// node's command connection through this base class.
    ///
    /// TCP to sharedDataServerPort; the server greets with "53 Ready for user". Commands end in
    /// "\r"; after UNICODE both directions use UTF-16LE. Replies are frames
    /// "\n\r" + status (00 ok, 99 error) + type letter + 3-digit count + "~" fields "~" + "\n\r>":
    ///   USER name / PASS password            51 = password needed, 12 = logged on, 93 = refused
    ///   read name                            00R001~value~
    ///   write n1=v1[~n2=v2...]               00W00n~OK~
    ///   callback n1,n2... / xcallback all    00B00n~OK~; each later write of a field arrives
    ///                                        unasked as 00C001~name=value~
    ///   ctimer ms                            00T001~OK~
    ///   table open | close | clear t         00D000~OK~ (99D001~D~ denied, 99D001~F~ failed)
    ///   table select t~where~order by        00R020~EntryID~shortID~Description~Data1..Data17~,
    ///   table find t~shortID                 or 00R000~ when there is no row
    ///   table insert t~shortID~description~Data1~..~Data17     00D001~EntryID~
    ///   table edit t~EntryID~field index~value  (index as in SplitRowIntoFields)
    ///   table delete t~shortID|EntryID~value
    /// </summary>
    public partial class SDserver
    {
        // Reads and writes per node (index node - 1).
        public static int[] SDreads = new int[20];
        public static int[] SDwrites = new int[20];

        protected int sharedDataServerPort = 1701;
        public string superUserName = "";
        public string superPassword = "";
        // How long SetTriggerGetStatus polls the status field, in ms.
        public int triggerTimeout = 10000;

        private class Connection
        {
            public Socket socket;
            public bool unicode;
            public Decoder decoder = Encoding.UTF8.GetDecoder();
            public StringBuilder pending = new StringBuilder();
        }

        private static Connection[] connections = new Connection[21];
        // The node of this object's last connection, used by the calls that name no node.
        private int currentNode = 0;

        // Filled in by the program that needs them (NormeBex: SDserver.SimMain.cs).
        partial void GetCredentials(int nodeNumber, ref string user, ref string password);
        partial void OnConnected(int nodeNumber, string IPaddress, string user, string password);
        partial void OnDisconnected(int nodeNumber);
        partial void OnSharedDataError(string message);

        //**************************************************************
        // Connection
        //**************************************************************
        public bool ConnectToSD(string IPaddress)
        {
            return ConnectToSD(IPaddress, 0);
        }

        /// <summary>
        /// Connects and switches to UNICODE. When the program supplies credentials the connection
        /// is also logged on, and with node 0 the node is then read from nc0124 (0 counts as 1).
        /// Without credentials the caller logs on with LogonToSDSV.
        /// </summary>
        public bool ConnectToSD(string IPaddress, int nodeNumber)
        {
            Connection conn = Open(IPaddress, nodeNumber);
            if (conn == null)
            {
                return false;
            }
            string user = null, password = null;
            GetCredentials(nodeNumber, ref user, ref password);
            if (user != null)
            {
                if (Logon(conn, user, password) != 0)
                {
                    SharedDataError2("Logon to shared data server failed.", nodeNumber);
                    Close(conn);
                    return false;
                }
                if (nodeNumber == 0)
                {
                    int.TryParse(Value(Exchange(conn, "read nc0124\r"), 'R'), out nodeNumber);
                    if (nodeNumber < 1 || nodeNumber > 20)
                    {
                        nodeNumber = 1;
                    }
                }
            }
            lock (connections)
            {
                Close(connections[nodeNumber]);
                connections[nodeNumber] = conn;
                currentNode = nodeNumber;
            }
            if (nodeNumber > 0)
            {
                OnConnected(nodeNumber, IPaddress, user, password);
            }
            return true;
        }

        private Connection Open(string IPaddress, int nodeNumber)
        {
            Connection conn = new Connection();
            try
            {
                conn.socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IAsyncResult ar = conn.socket.BeginConnect(new IPEndPoint(IPAddress.Parse(IPaddress.Trim()), sharedDataServerPort), null, null);
                if (ar.AsyncWaitHandle.WaitOne(5000, false) == false)
                {
                    throw (new SocketException(10060));
                }
                conn.socket.EndConnect(ar);
                conn.socket.ReceiveTimeout = 5000;
                conn.socket.SendTimeout = 5000;

                if (ReceiveFrame(conn).IndexOf("53 Ready for user", 0) == -1)
                {
                    SharedDataError2("Not ready for user.", nodeNumber);
                }
                else if (Exchange(conn, "UNICODE\r").IndexOf('U') != 4)
                {
                    SharedDataError2("Did not detect UNICODE response", nodeNumber);
                }
                else
                {
                    // The reply to UNICODE still came in UTF-8; everything after it is UTF-16LE.
                    conn.unicode = true;
                    conn.decoder = Encoding.Unicode.GetDecoder();
                    return conn;
                }
            }
            catch (Exception e)
            {
                SharedDataError2("Cannot connect to shared data server " + IPaddress + ": " + e.Message, nodeNumber);
            }
            Close(conn);
            return null;
        }

        /// <summary>Logs on the current connection: 0 = logged on, -1 = refused, -2 = no answer.</summary>
        public int LogonToSDSV(string user, string password)
        {
            return Logon(GetConnection(currentNode), user, password);
        }

        private int Logon(Connection conn, string user, string password)
        {
            if (conn == null)
            {
                return -2;
            }
            string response = Exchange(conn, "USER " + user + "\r");
            if (response.IndexOf("51", 0) != -1)
            {
                response = Exchange(conn, "PASS " + password + "\r");
            }
            if (response.IndexOf("12", 0) != -1)
            {
                return 0;
            }
            return response.IndexOf("93", 0) != -1 ? -1 : -2;
        }

        public void DisconnectFromRemoteSDserver()
        {
            DisconnectFromRemoteSDserver(currentNode);
        }

        public void DisconnectFromRemoteSDserver(int nodeNumber)
        {
            Connection conn;
            lock (connections)
            {
                conn = GetConnection(nodeNumber);
                if (conn == null)
                {
                    return;
                }
                connections[nodeNumber] = null;
            }
            Close(conn);
            if (nodeNumber > 0)
            {
                OnDisconnected(nodeNumber);
            }
        }

        /// <summary>Closes every connection (the program is ending).</summary>
        public void ShutdownServer()
        {
            for (int i = 0; i < connections.Length; i++)
            {
                DisconnectFromRemoteSDserver(i);
            }
        }

        /// <summary>This PC's address on the current connection, else its first IPv4 address.</summary>
        public IPAddress GetLocalIP()
        {
            try
            {
                Connection conn = GetConnection(currentNode);
                if (conn != null && conn.socket.Connected)
                {
                    return ((IPEndPoint)conn.socket.LocalEndPoint).Address;
                }
                foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        return address;
                    }
                }
            }
            catch (Exception e)
            {
                SharedDataError(e.Message);
            }
            return null;
        }

        //**************************************************************
        // Shared data
        //**************************************************************
        public string ReadSharedData(string sharedDataName, bool errorChecking)
        {
            return ReadSharedData(sharedDataName, errorChecking, currentNode);
        }

        /// <summary>The field's value, or "" when it cannot be read.</summary>
        public string ReadSharedData(string sharedDataName, bool errorChecking, int nodeNumber)
        {
            string response = SendCommandGetResponse("read " + sharedDataName + "\r", errorChecking, nodeNumber);
            if (nodeNumber >= 1 && nodeNumber <= 20)
            {
                SDreads[nodeNumber - 1]++;
            }
            return Value(response, 'R');
        }

        public bool SetSharedData(string sharedDataName, string value)
        {
            return SetSharedData(sharedDataName, value, currentNode);
        }

        public bool SetSharedData(string sharedDataName, string value, int nodeNumber)
        {
            return Write(sharedDataName + "=" + value, nodeNumber);
        }

        /// <summary>Writes "a~b~c" to "v1~v2~v3" in one command.</summary>
        public bool SetSharedDataList(string sharedDataNames, string values)
        {
            string[] names = sharedDataNames.Split('~');
            string[] vals = values.Split('~');
            if (names.Length != vals.Length)
            {
                SharedDataError("Shared data list: " + names.Length + " names but " + vals.Length + " values.");
                return false;
            }
            for (int i = 0; i < names.Length; i++)
            {
                names[i] += "=" + vals[i];
            }
            return Write(string.Join("~", names), currentNode);
        }

        private bool Write(string assignments, int nodeNumber)
        {
            string response = SendCommandGetResponse("write " + assignments + "\r", true, nodeNumber);
            if (nodeNumber >= 1 && nodeNumber <= 20)
            {
                SDwrites[nodeNumber - 1]++;
            }
            return Status(response) == "00";
        }

        public int SetTriggerGetStatus(string trigger, string status)
        {
            return SetTriggerGetStatus(trigger, status, true);
        }

        /// <summary>
        /// Writes 1 to the trigger, then polls the status field until the terminal answers: a status
        /// field that is the trigger itself answers by no longer reading 1, another status field by
        /// changing from the value it had before. Returns the status, or 999 when it cannot be read
        /// or written, is not a number, or no answer comes within triggerTimeout.
        /// </summary>
        public int SetTriggerGetStatus(string trigger, string status, bool errorChecking)
        {
            string before = ReadSharedData(status, errorChecking);
            if (before == "" || SetSharedData(trigger, "1") == false)
            {
                return 999;
            }
            DateTime end = DateTime.Now.AddMilliseconds(triggerTimeout);
            while (DateTime.Now < end)
            {
                Thread.Sleep(100);
                string now = ReadSharedData(status, errorChecking);
                if (now == "")
                {
                    return 999;
                }
                if (trigger == status ? now != "1" : now != before)
                {
                    int result;
                    return int.TryParse(now, out result) ? result : 999;
                }
            }
            SharedDataError("No answer to " + trigger + " in " + status + ".");
            return 999;
        }

        public void setCtimer(string ms, int nodeNumber)
        {
            SendCommandGetResponse("ctimer " + ms + "\r", nodeNumber);
        }

        //**************************************************************
        // Standard tables (rows of EntryID, shortID, Description, Data1..Data17)
        //**************************************************************
        public bool OpenTables()
        {
            return Table("open");
        }

        public bool CloseTables()
        {
            return Table("close");
        }

        public bool DeleteTable(int table)
        {
            return Table("clear " + table);
        }

        /// <summary>The first row matching the where clause, as "00R020~EntryID~...~"; "00R000~"
        /// when there is none; "99R001~~" when the table cannot be read.</summary>
        public string GetFirstStandardRow_(int table, string sqlWhere, string orderBy)
        {
            return Row("select " + table + "~" + sqlWhere + "~" + orderBy);
        }

        public string GetFirstStandardRow_(int table, string shortID)
        {
            return Row("find " + table + "~" + shortID);
        }

        /// <summary>[EntryID, shortID, Description, Data1..Data17], or null when the reply holds no row.</summary>
        public string[] SplitRowIntoFields(string row)
        {
            string[] parts = (row ?? "").Split('~');
            if (parts.Length < 21)
            {
                return null;
            }
            string[] fields = new string[20];
            Array.Copy(parts, 1, fields, 0, 20);
            return fields;
        }

        public bool InsertStandardRow_(int table, string shortID, string description, string[] data)
        {
            StringBuilder args = new StringBuilder("insert " + table + "~" + shortID + "~" + description);
            for (int i = 0; i < 17; i++)
            {
                args.Append('~').Append(data != null && i < data.Length ? data[i] : "");
            }
            return Table(args.ToString());
        }

        /// <summary>Inserts a row given as the 19 quoted CSV fields shortID, Description, Data1..Data17.</summary>
        public bool InsertStandardRow_(int table, string csvRow)
        {
            string line = csvRow.TrimEnd('\r', '\n');
            if (line.StartsWith("\"") && line.EndsWith("\"") && line.Length >= 2)
            {
                line = line.Substring(1, line.Length - 2);
            }
            string[] fields = line.Split(new string[] { "\",\"" }, StringSplitOptions.None);
            if (fields.Length < 2)
            {
                return false;
            }
            string[] data = new string[fields.Length - 2];
            Array.Copy(fields, 2, data, 0, data.Length);
            return InsertStandardRow_(table, fields[0], fields[1], data);
        }

        public bool EditStandardItem(int table, string entryID, int fieldIndex, string value)
        {
            return Table("edit " + table + "~" + entryID + "~" + fieldIndex + "~" + value);
        }

        public bool DeleteStandardRow(int table, string shortID)
        {
            return Table("delete " + table + "~shortID~" + shortID);
        }

        public bool DeleteStandardRow_EntryID(int table, string entryID)
        {
            return Table("delete " + table + "~EntryID~" + entryID);
        }

        private bool Table(string args)
        {
            return Status(SendCommandGetResponse("table " + args + "\r", false, currentNode)) == "00";
        }

        private string Row(string args)
        {
            string response = SendCommandGetResponse("table " + args + "\r", false, currentNode);
            return Status(response) == "00" ? response.Substring(2, response.Length - 5) : "99R001~~";
        }

        //**************************************************************
        // Commands and replies
        //**************************************************************
        public string SendCommandGetResponse(string cmd, int nodeNumber)
        {
            return SendCommandGetResponse(cmd, true, nodeNumber);
        }

        /// <summary>Sends one command on the node's connection and returns the reply frame, or ""
        /// when there is no connection or no reply within 5 seconds.</summary>
        protected string SendCommandGetResponse(string cmd, bool errorChecking, int nodeNumber)
        {
            Connection conn = GetConnection(nodeNumber);
            if (conn == null)
            {
                SharedDataError2("Not connected.", nodeNumber);
                return "";
            }
            string response = Exchange(conn, cmd);
            if (response == "")
            {
                SharedDataError2("No response to " + cmd.Trim(), nodeNumber);
            }
            else if (errorChecking && Status(response) == "99")
            {
                string[] fields = response.Split('~');
                string detail = fields.Length > 1 ? fields[1] : "";
                if (response[4] == 'W' && (detail == "13" || detail == "14"))
                {
                    SharedDataError2("Cannot write shared data parameter: " + cmd.Trim(), nodeNumber);
                }
                else if (response[4] == 'D')
                {
                    SharedDataError2(detail == "D" ? "Database Access Denied." : detail == "F" ? "Database Access Failed." : "Database Access Error.", nodeNumber);
                }
                else
                {
                    SharedDataError2("Invalid Shared Data access: " + cmd.Trim(), nodeNumber);
                }
            }
            return response;
        }

        private Connection GetConnection(int nodeNumber)
        {
            return (nodeNumber >= 0 && nodeNumber < connections.Length) ? connections[nodeNumber] : null;
        }

        // One command and its reply; notifications (type C) that arrive meanwhile are passed over.
        private string Exchange(Connection conn, string cmd)
        {
            lock (conn)
            {
                try
                {
                    conn.socket.Send((conn.unicode ? Encoding.Unicode : Encoding.UTF8).GetBytes(cmd));
                    string frame;
                    do
                    {
                        frame = ReceiveFrame(conn);
                    } while (frame.Length > 4 && frame[4] == 'C');
                    return frame;
                }
                catch (Exception e)
                {
                    SharedDataError(e.Message);
                    return "";
                }
            }
        }

        // The next frame ending in "\n\r>"; "" when the server closed the connection.
        private static string ReceiveFrame(Connection conn)
        {
            byte[] buffer = new byte[4096];
            while (true)
            {
                string text = conn.pending.ToString();
                int end = text.IndexOf("\n\r>", StringComparison.Ordinal);
                if (end >= 0)
                {
                    conn.pending.Remove(0, end + 3);
                    return text.Substring(0, end + 3);
                }
                int bytesRead = conn.socket.Receive(buffer);
                if (bytesRead == 0)
                {
                    return "";
                }
                char[] chars = new char[conn.decoder.GetCharCount(buffer, 0, bytesRead)];
                conn.decoder.GetChars(buffer, 0, bytesRead, chars, 0);
                conn.pending.Append(chars);
            }
        }

        private static string Status(string response)
        {
            return response.Length >= 8 ? response.Substring(2, 2) : "";
        }

        // The first field of a good reply of the given type, else "".
        private static string Value(string response, char type)
        {
            if (Status(response) != "00" || response[4] != type)
            {
                return "";
            }
            string[] fields = response.Split('~');
            return fields.Length > 2 ? fields[1] : "";
        }

        private static void Close(Connection conn)
        {
            if (conn != null && conn.socket != null)
            {
                try
                {
                    if (conn.socket.Connected)
                    {
                        conn.socket.Shutdown(SocketShutdown.Both);
                    }
                }
                catch (SocketException)
                {
                }
                conn.socket.Close();
            }
        }

        //**************************************************************
        // Errors
        //**************************************************************
        public void SharedDataError(string message)
        {
            Console.Error.WriteLine("SDserver: " + message);
            OnSharedDataError(message);
        }

        public void SharedDataError2(string message, int nodeNumber)
        {
            SharedDataError("Node " + nodeNumber + ": " + message);
        }
    }
}
