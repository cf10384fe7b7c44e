// Stand-in for Microsoft SQL Server (instance SQLEXPRESS, database RemoteRealTimeLog) as
// 006_PulserServer reaches it through Mono's System.Data.SqlClient: it speaks TDS 7.4 on
// 127.0.0.1:1433 and hands every statement, rewritten from the T-SQL forms the project sends, to
// SQLite (Microsoft.Data.Sqlite). The database is created from 006_PulserServer/schema.sql at the
// first start. Usage: SqlServerStandIn [--port 1433] [--data FILE] [--schema schema.sql]
using System.Net;
using System.Net.Sockets;

static class Program
{
    static int Main(string[] args)
    {
        int port = 1433;
        string data = Path.Combine(Path.GetTempPath(), "RemoteRealTimeLog.sqlite"), schema = null;
        for (int i = 0; i < args.Length; i += 2)
        {
            string v = i + 1 < args.Length ? args[i + 1] : null;
            if (v == null) { Console.Error.WriteLine("usage: SqlServerStandIn [--port N] [--data FILE] [--schema FILE]"); return 2; }
            if (args[i] == "--port") port = int.Parse(v);
            else if (args[i] == "--data") data = v;
            else if (args[i] == "--schema") schema = v;
        }
        schema ??= FindSchema(AppContext.BaseDirectory);
        var engine = new Engine(Path.GetFullPath(data), schema);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", data " + Path.GetFullPath(data));
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new TdsSession(client, engine).Run()) { IsBackground = true }.Start();
        }
    }

    // 006_PulserServer/schema.sql, looked for upwards from the program's folder.
    static string FindSchema(string dir)
    {
        for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
        {
            string f = Path.Combine(d.FullName, "006_PulserServer", "schema.sql");
            if (File.Exists(f)) return f;
        }
        return null;
    }
}
