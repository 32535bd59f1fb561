// Stand-in for Microsoft SQL Server, used because SQL Server can't be had here.
// Usage: SqlServer <port> <sqlite-file> [script.sql ...]
// Runs the scripts (batches split on lines that are just GO) into the SQLite file, then serves TDS on 127.0.0.1:<port>.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    sealed class NoOut : IOut
    {
        public void Result(List<Expr> cols, List<object[]> rows) { }
        public void Done(ushort curCmd, long? count) { }
    }

    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <sqlite-file> [script.sql ...]");
            return 2;
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        Db.Open(args[1]);
        foreach (var file in args.Skip(2))
        {
            var session = new Session(new NoOut());
            var batch = new StringBuilder();
            foreach (var line in File.ReadAllLines(file).Append("GO"))
            {
                if (!line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { batch.AppendLine(line); continue; }
                if (batch.ToString().Trim().Length > 0)
                {
                    try { lock (Db.Lock) session.Run(batch.ToString()); }
                    catch (Exception e) { Console.Error.WriteLine($"{file}: error {(e as SqlError)?.Number}: {e.Message}"); }
                }
                batch.Clear();
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening {port}");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Tds(client).Run()) { IsBackground = true }.Start();
        }
    }
}
