// Stand-in for SQL Server for this project's tests and runs. SQL Server can't run here, so this
// small TDS server on 127.0.0.1 takes the logins and statements of Mono's System.Data.SqlClient
// (as BatchPCTool sends them) and hands the SQL on to SQLite, one file per database in the data
// folder. It is no general SQL Server: it knows what BatchPCTool's ODBCManager and TableAdapters
// send, nothing more.
//
//   mono SqlServerStub.exe [--port 1433] [--data <dir>]     (defaults: 1433, ./sqlstub-data)
namespace SqlServerStub
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    internal static class Program
    {
        private static readonly object LogGate = new object();

        private static int Main(string[] args)
        {
            int port = 1433;
            string data = "sqlstub-data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
                else { Console.Error.WriteLine("usage: SqlServerStub.exe [--port 1433] [--data <dir>]"); return 2; }
            }
            data = Path.GetFullPath(data);
            Engine.Init(data);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("SqlServerStub ready on 127.0.0.1," + port + ", data in " + data);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(new TdsConnection(client).Run) { IsBackground = true }.Start();
            }
        }

        public static void Log(string line)
        {
            lock (LogGate)
            {
                Console.Out.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
                Console.Out.Flush();
            }
        }
    }
}
