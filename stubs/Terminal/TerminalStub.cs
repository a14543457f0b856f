// Stand-in for a weighing terminal's shared-data server, for this project's tests and runs: the
// terminal is a device, so this plays only its shared-data server, on 127.0.0.1 in the wire form
// that IND780_SD_Server.SDserver (003_NormeBex/src/SDserver.cs) speaks. Shared-data fields are
// kept in memory, the standard tables in an in-memory SQLite database. It does nothing on its own
// in answer to a trigger: whoever drives it (a test, a second connection, or --on rules given
// when it is started) writes the answer.
//
//   mono TerminalStub.exe [--port 1701] [--user terminal] [--password terminal] [--set name=value]...
//                         [--on name=value:n1=v1,n2=v2]...
//
// --on: each time a connection writes name with value (* for any value), n1, n2... are written
// after it; "$" in v1, v2... stands for the value written to name.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace TerminalStub
{
    internal static class Program
    {
        public static string User = "terminal";
        public static string Password = "terminal";
        public static readonly Dictionary<string, string> Fields = new Dictionary<string, string>();
        public static readonly List<Client> Clients = new List<Client>();
        // --on rules: trigger name, trigger value, the assignments written in answer.
        public static readonly List<string[]> Rules = new List<string[]>();

        private static int Main(string[] args)
        {
            int port = 1701;
            // What the programs read first: node, terminal name, master node, CPU load, sync
            // triggers, setup handshake, display text, units, recipe-table lock, and each flow
            // meter's status (fw0119..fw1219).
            foreach (string pair in new string[] { "nc0124=1", "xs0106=Terminal1", "bx0111=1", "xd0140=0",
                "xg0101=0", "xg0106=0", "xg0107=0", "xd0131=0", "oc0137=0", "qc0149=0", "xc0106=0", "xd0153=",
                "bx0160=1", "bx0161=kg", "bx0174=3", "mt0107=0", "mt0108=0" })
            {
                Set(pair);
            }
            for (int fm = 1; fm <= 12; fm++)
            {
                Set("fw" + fm.ToString("00") + "19=0");
            }
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--user": User = args[i + 1]; break;
                    case "--password": Password = args[i + 1]; break;
                    case "--set": Set(args[i + 1]); break;
                    case "--on":
                        string[] rule = args[i + 1].Split(new char[] { ':' }, 2);
                        int eq = rule[0].IndexOf('=');
                        Rules.Add(new string[] { rule[0].Substring(0, eq), rule[0].Substring(eq + 1), rule[1] });
                        break;
                    default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
                }
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Terminal stand-in on 127.0.0.1:" + port + ", user " + User);
            while (true)
            {
                Client client = new Client(listener.AcceptSocket());
                new Thread(client.Run) { IsBackground = true }.Start();
            }
        }

        private static void Set(string pair)
        {
            int eq = pair.IndexOf('=');
            Fields[pair.Substring(0, eq)] = pair.Substring(eq + 1);
        }

        public static string Frame(string body)
        {
            return "\n\r" + body + "\n\r>";
        }
    }

    /// <summary>One connection: logon state, encoding, open tables and the fields it asked to be told of.</summary>
    internal class Client
    {
        private readonly Socket socket;
        private readonly object sendLock = new object();
        private readonly HashSet<string> callbacks = new HashSet<string>();
        private bool unicode, loggedOn;
        private string pendingUser;
        public bool TablesOpen;

        public Client(Socket socket)
        {
            this.socket = socket;
        }

        public void Run()
        {
            lock (Program.Clients) Program.Clients.Add(this);
            try
            {
                Send(Program.Frame("53 Ready for user"));
                Decoder decoder = Encoding.UTF8.GetDecoder();
                StringBuilder text = new StringBuilder();
                byte[] buffer = new byte[4096];
                int bytesRead;
                while ((bytesRead = socket.Receive(buffer)) > 0)
                {
                    char[] chars = new char[decoder.GetCharCount(buffer, 0, bytesRead)];
                    decoder.GetChars(buffer, 0, bytesRead, chars, 0);
                    text.Append(chars);
                    int cr;
                    while ((cr = text.ToString().IndexOf('\r')) >= 0)
                    {
                        string command = text.ToString(0, cr).TrimStart();
                        text.Remove(0, cr + 1);
                        if (command.Equals("UNICODE", StringComparison.OrdinalIgnoreCase))
                        {
                            // The reply still goes in UTF-8; both directions use UTF-16LE after it.
                            Send(Program.Frame("00U001~OK~"));
                            unicode = true;
                            decoder = Encoding.Unicode.GetDecoder();
                        }
                        else
                        {
                            Send(Execute(command));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is SocketException))
                {
                    Console.Error.WriteLine(e);
                }
            }
            finally
            {
                lock (Program.Clients) Program.Clients.Remove(this);
                socket.Close();
            }
        }

        private string Execute(string command)
        {
            int space = command.IndexOf(' ');
            string verb = (space < 0 ? command : command.Substring(0, space)).ToUpperInvariant();
            string arg = space < 0 ? "" : command.Substring(space + 1);
            if (verb == "USER")
            {
                pendingUser = arg.Trim();
                loggedOn = false;
                return Program.Frame("51 Password required");
            }
            if (verb == "PASS")
            {
                loggedOn = pendingUser == Program.User && arg == Program.Password;
                return Program.Frame(loggedOn ? "12 Logged on" : "93 Access denied");
            }
            if (!loggedOn)
            {
                return Program.Frame("99E001~93~");
            }
            switch (verb)
            {
                case "READ":
                    lock (Program.Fields)
                    {
                        string value;
                        return Program.Frame(Program.Fields.TryGetValue(arg.Trim(), out value) ? "00R001~" + value + "~" : "99R001~~");
                    }
                case "WRITE":
                    return Write(arg);
                case "CALLBACK":
                case "XCALLBACK":
                    int count = 0;
                    lock (callbacks)
                    {
                        if (verb == "XCALLBACK" && arg.Trim().ToUpperInvariant() == "ALL")
                        {
                            callbacks.Clear();
                        }
                        foreach (string name in arg.Split(','))
                        {
                            if (name.Trim().Length == 6)
                            {
                                count++;
                                if (verb == "CALLBACK") callbacks.Add(name.Trim()); else callbacks.Remove(name.Trim());
                            }
                        }
                    }
                    return Program.Frame("00B" + count.ToString("000") + "~OK~");
                case "CTIMER":
                    // The callback check interval: notifications here go out at once on each write.
                    int ms;
                    return Program.Frame(int.TryParse(arg.Trim(), out ms) ? "00T001~OK~" : "99T001~~");
                case "TABLE":
                    return Tables.Execute(this, arg);
                default:
                    return Program.Frame("99E001~~");
            }
        }

        // "n1=v1~n2=v2": sets each field, then the fields of the --on rules it matches.
        private string Write(string arg)
        {
            string[] assignments = arg.Split('~');
            foreach (string assignment in assignments)
            {
                if (assignment.IndexOf('=') < 1)
                {
                    return Program.Frame("99W001~~");
                }
            }
            foreach (string assignment in assignments)
            {
                int eq = assignment.IndexOf('=');
                string name = assignment.Substring(0, eq), value = assignment.Substring(eq + 1);
                Set(name, value);
                foreach (string[] rule in Program.Rules)
                {
                    if (rule[0] == name && (rule[1] == "*" || rule[1] == value))
                    {
                        foreach (string answer in rule[2].Split(','))
                        {
                            int at = answer.IndexOf('=');
                            Set(answer.Substring(0, at), answer.Substring(at + 1).Replace("$", value));
                        }
                    }
                }
            }
            return Program.Frame("00W" + assignments.Length.ToString("000") + "~OK~");
        }

        // Sets one field and tells every connection that asked for it.
        private static void Set(string name, string value)
        {
            lock (Program.Fields) Program.Fields[name] = value;
            Client[] clients;
            lock (Program.Clients) clients = Program.Clients.ToArray();
            foreach (Client client in clients)
            {
                bool wanted;
                lock (client.callbacks) wanted = client.callbacks.Contains(name);
                if (wanted)
                {
                    client.Send(Program.Frame("00C001~" + name + "=" + value + "~"));
                }
            }
        }

        private void Send(string frame)
        {
            lock (sendLock)
            {
                try
                {
                    socket.Send((unicode ? Encoding.Unicode : Encoding.UTF8).GetBytes(frame));
                }
                catch (SocketException)
                {
                }
                catch (ObjectDisposedException)
                {
                }
            }
        }
    }

    /// <summary>The standard tables: table n holds rows of EntryID, shortID, Description, Data1..Data17.</summary>
    internal static class Tables
    {
        private static readonly string[] columns = new string[20];
        private static readonly SqliteConnection db = Open();

        private static SqliteConnection Open()
        {
            columns[0] = "EntryID";
            columns[1] = "shortID";
            columns[2] = "Description";
            for (int i = 1; i <= 17; i++)
            {
                columns[i + 2] = "Data" + i;
            }
            SqliteConnection connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            return connection;
        }

        public static string Execute(Client client, string arg)
        {
            int space = arg.IndexOf(' ');
            string verb = (space < 0 ? arg : arg.Substring(0, space)).Trim().ToLowerInvariant();
            string[] p = (space < 0 ? "" : arg.Substring(space + 1)).Split('~');
            if (verb == "open" || verb == "close")
            {
                client.TablesOpen = verb == "open";
                return Program.Frame("00D000~OK~");
            }
            int number;
            if (!client.TablesOpen)
            {
                return Program.Frame("99D001~D~");
            }
            if (!int.TryParse(p[0], out number))
            {
                return Program.Frame("99D001~F~");
            }
            string table = "Standard" + number;
            lock (db)
            {
                try
                {
                    Run("CREATE TABLE IF NOT EXISTS " + table + " (EntryID INTEGER PRIMARY KEY AUTOINCREMENT, shortID TEXT, Description TEXT, "
                        + string.Join(" TEXT, ", columns, 3, 17) + " TEXT)");
                    switch (verb)
                    {
                        case "clear":
                            Run("DELETE FROM " + table);
                            return Program.Frame("00D000~OK~");
                        case "select":
                            // The where and order-by clauses are the program's own SQL.
                            return FirstRow("SELECT * FROM " + table
                                + (p.Length > 1 && p[1].Trim() != "" ? " WHERE " + p[1] : "")
                                + (p.Length > 2 && p[2].Trim() != "" ? " ORDER BY " + p[2] : "") + " LIMIT 1");
                        case "find":
                            return FirstRow("SELECT * FROM " + table + " WHERE shortID = @p0 LIMIT 1", p[1]);
                        case "insert":
                            string[] values = new string[19];
                            Array.Copy(p, 1, values, 0, Math.Min(19, p.Length - 1));
                            string[] names = new string[19];
                            for (int i = 0; i < 19; i++)
                            {
                                names[i] = "@p" + i;
                            }
                            Run("INSERT INTO " + table + " (" + string.Join(", ", columns, 1, 19) + ") VALUES (" + string.Join(", ", names) + ")", values);
                            using (SqliteCommand command = new SqliteCommand("SELECT last_insert_rowid()", db))
                            {
                                return Program.Frame("00D001~" + command.ExecuteScalar() + "~");
                            }
                        case "edit":
                            int field = int.Parse(p[2]);
                            if (field < 1 || field > 19)
                            {
                                return Program.Frame("99D001~F~");
                            }
                            return Done(Run("UPDATE " + table + " SET " + columns[field] + " = @p0 WHERE EntryID = @p1", p[3], p[1]));
                        case "delete":
                            if (p[1] != "shortID" && p[1] != "EntryID")
                            {
                                return Program.Frame("99D001~F~");
                            }
                            Run("DELETE FROM " + table + " WHERE " + p[1] + " = @p0", p[2]);
                            return Program.Frame("00D000~OK~");
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("table " + arg + ": " + e.Message);
                }
            }
            return Program.Frame("99D001~F~");
        }

        private static string Done(int rows)
        {
            return Program.Frame(rows > 0 ? "00D" + rows.ToString("000") + "~OK~" : "99D001~F~");
        }

        private static SqliteCommand Command(string sql, string[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, db);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? "");
            }
            return command;
        }

        private static int Run(string sql, params string[] values)
        {
            using (SqliteCommand command = Command(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        private static string FirstRow(string sql, params string[] values)
        {
            using (SqliteCommand command = Command(sql, values))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                if (!reader.Read())
                {
                    return Program.Frame("00R000~");
                }
                StringBuilder row = new StringBuilder("00R020~");
                for (int i = 0; i < 20; i++)
                {
                    row.Append(Convert.ToString(reader.GetValue(i))).Append('~');
                }
                return Program.Frame(row.ToString());
            }
        }
    }
}
