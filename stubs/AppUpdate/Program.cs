// Small working replacement for the updater program (AppUpdate.exe) that part 001 starts from
// CommonHelper.LaunchUpdateApp with "url=<file> name=<program> start=1": it downloads the file at
// url, moves it over <program> beside itself (the running program keeps its old file) and starts
// the new program when start=1.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;

namespace AppUpdate
{
    static class Program
    {
        static int Main(string[] args)
        {
            var param = args.Select(a => a.Split(new[] { '=' }, 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
            string target = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, param["name"]);
            string download = target + ".download";
            try
            {
                using (var client = new WebClient())
                {
                    client.DownloadFile(param["url"], download);
                }
                if (File.Exists(target)) File.Delete(target);
                File.Move(download, target);
                if (param.TryGetValue("start", out var start) && start == "1")
                {
                    Process.Start(target);
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("AppUpdate: " + e.Message);
                File.Delete(download);
                return 1;
            }
            return 0;
        }
    }
}
