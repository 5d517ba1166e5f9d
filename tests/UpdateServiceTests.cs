/*
 * Hosts the update service on a free loopback port, reaches it through a WCF channel over a basic
 * HTTP binding, and checks the version test, file list, whole-file download and ranged download
 * against one 16-byte file.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using Update.GARNONO;
using Xunit;

public class UpdateServiceTests
{
    static byte[] ReadAll(Stream s)
    {
        // Disposes the given stream as well as the buffer.
        using (s)
        using (var ms = new MemoryStream())
        {
            s.CopyTo(ms);
            return ms.ToArray();
        }
    }

    [Fact]
    public void ContractWorksOverChannel()
    {
        string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        byte[] data = Encoding.UTF8.GetBytes("0123456789abcdef");
        File.WriteAllBytes(Path.Combine(dir, "sub", "a.bin"), data);
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        // The listener only discovers a free port and is stopped so the service can bind it.
        l.Stop();
        var host = UpdateServer.UpdateService.Open(port, dir, "1.2.0");
        var factory = new ChannelFactory<IUpdateService>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, "http://127.0.0.1:" + port + "/UpdateService");
        try
        {
            var svc = factory.CreateChannel();
            Assert.True(svc.CheckVer("1.2.0"));
            Assert.False(svc.CheckVer("1.1.9"));
            // Keys are forward-slash paths relative to the folder; the value is the size as text.
            Assert.Equal("16", svc.GetDownFileList().Single(kv => kv.Key == "sub/a.bin").Value);
            Assert.Equal(data, ReadAll(svc.DownloadFileByPath("a.bin", 16, "sub")));
            // Offset 3 and length 5 select bytes 3 to 7, "34567".
            Assert.Equal(data.Skip(3).Take(5).ToArray(), ReadAll(svc.DownloadFileStream("a.bin", "sub", 3, 5)));
        }
        finally
        {
            factory.Abort();
            host.Close();
            Directory.Delete(dir, true);
        }
    }
}
