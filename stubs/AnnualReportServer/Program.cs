// Stand-in for the vendor's server of part 001 (AnnualReport): the HTTP API under ApiConst and the
// Qiniu-style upload host, on http://127.0.0.1:PORT/ only. Usage: AnnualReportServer.exe [port] [dataDir]
// (defaults 5090 and ./data beside the exe). The data folder starts from the shipped seed.json.
using System;
using System.IO;
using System.Threading;

namespace AnnualReportServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5090;
            string dir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            var server = new ApiServer(dir);
            server.Start(port);
            Console.WriteLine("AnnualReportServer on " + server.BaseUrl + ", data in " + Path.GetFullPath(dir));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
