// Stand-in for the update server behind Update.GARNONO.IUpdateService: serves the files of one folder
// over WCF (ServiceHost, BasicHttpBinding) on 127.0.0.1.
// Usage: UpdateServer.exe [port=8733] [folder=current directory] [current version=1.0.0.0]
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using Update.GARNONO;

namespace UpdateServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class UpdateService : IUpdateService
    {
        private readonly string root;
        private readonly Version current;

        public UpdateService(string root, string version)
        {
            this.root = Path.GetFullPath(root);
            current = new Version(version);
        }

        // true: the given version is up to date (not older than the server's current one), so no update is needed.
        public bool CheckVer(string ver)
        {
            Version v;
            return Version.TryParse(ver, out v) && v >= current;
        }

        // relative name ("dir/file", '/' separated) → size in bytes
        public Dictionary<string, string> GetDownFileList()
        {
            var list = new Dictionary<string, string>();
            foreach (var f in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                list[f.Substring(root.Length + 1).Replace('\\', '/')] = new FileInfo(f).Length.ToString();
            return list;
        }

        // path: folder relative to the root ("" for the root); the file is returned whole.
        public Stream DownloadFileByPath(string serverfile, long filelength, string path)
        {
            return File.OpenRead(Path.Combine(root, path ?? "", serverfile));
        }

        public Stream DownloadFileStream(string serverfile, string path, long offset, long count)
        {
            using (var fs = File.OpenRead(Path.Combine(root, path ?? "", serverfile)))
            {
                fs.Position = offset;
                var buf = new byte[Math.Max(0, Math.Min(count, fs.Length - offset))];
                int n = 0, r;
                while (n < buf.Length && (r = fs.Read(buf, n, buf.Length - n)) > 0) n += r;
                return new MemoryStream(buf, 0, n);
            }
        }

        public static ServiceHost Open(int port, string folder, string version)
        {
            var host = new ServiceHost(new UpdateService(folder, version), new Uri("http://127.0.0.1:" + port + "/UpdateService"));
            host.AddServiceEndpoint(typeof(IUpdateService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
            string folder = args.Length > 1 ? args[1] : Environment.CurrentDirectory;
            string version = args.Length > 2 ? args[2] : "1.0.0.0";
            var host = Open(port, folder, version);
            Console.WriteLine("UpdateServer: " + host.BaseAddresses[0] + " serving " + Path.GetFullPath(folder) + ", version " + version);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
