// 示例: 通过 ChannelFactory<IUpdateService> 调用更新服务的四个操作
// Usage: Example.exe [address=http://127.0.0.1:8733/UpdateService] [current version=1.0.0.0]
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using Update.GARNONO;

class Example
{
    /// <summary>
    /// Copies the stream to its end into a byte array; the using disposes the stream afterwards, so
    /// callers hand the stream over.
    /// </summary>
    static byte[] ReadAll(Stream s)
    {
        using (s)
        using (var ms = new MemoryStream())
        {
            s.CopyTo(ms);
            return ms.ToArray();
        }
    }

    static void Main(string[] args)
    {
        // Arguments are positional and optional, so a version can only be given after an address.
        string address = args.Length > 0 ? args[0] : "http://127.0.0.1:8733/UpdateService";
        string ver = args.Length > 1 ? args[1] : "1.0.0.0";
        // Raising MaxReceivedMessageSize keeps whole-file replies above the binding's 65536-byte
        // default from being rejected.
        var factory = new ChannelFactory<IUpdateService>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address);
        IUpdateService svc = factory.CreateChannel();

        Console.WriteLine("CheckVer(" + ver + "): " + svc.CheckVer(ver));
        Console.WriteLine("CheckVer(0.1): " + svc.CheckVer("0.1"));

        var list = svc.GetDownFileList();
        Console.WriteLine("GetDownFileList: " + list.Count + " file(s)");
        foreach (var kv in list)
            Console.WriteLine("  " + kv.Key + " = " + kv.Value);
        if (list.Count == 0) return;

        var first = list.First();
        // The list key is split into folder and file name, which both download calls take
        // separately; the value must parse as a long or long.Parse throws.
        string dir = Path.GetDirectoryName(first.Key), name = Path.GetFileName(first.Key);
        byte[] whole = ReadAll(svc.DownloadFileByPath(name, long.Parse(first.Value), dir));
        Console.WriteLine("DownloadFileByPath(" + name + ", " + first.Value + ", \"" + dir + "\"): " + whole.Length + " bytes: " + Encoding.UTF8.GetString(whole));

        // Reads the middle half as a check: a 100-byte file gives offset 25 and count 50, compared
        // below with bytes 25 to 74 of the whole download.
        long offset = whole.Length / 4, count = whole.Length / 2;
        byte[] part = ReadAll(svc.DownloadFileStream(name, dir, offset, count));
        Console.WriteLine("DownloadFileStream(" + name + ", \"" + dir + "\", " + offset + ", " + count + "): " + part.Length + " bytes: " + Encoding.UTF8.GetString(part)
            + ", matches the file: " + part.SequenceEqual(whole.Skip((int)offset).Take((int)count)));
        ((IClientChannel)svc).Close();
        factory.Close();
    }
}
