/*
 * Tests BBCore parts that need no window. It runs the DownLoadFile queue against a local
 * HttpListener, checks the line receive filter, round-trips SCModel through JSON, and checks three
 * Utils helpers over tables of inputs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BBCore;
using BBCore.DownLoadFile;
using BBCore.Json;
using BBCore.TongXin;
using Xunit;

namespace Tests
{
    public class BBCoreTests
    {
        [Fact]
        public void DownLoadFile_DownloadsServedFileAndReportsErrorForMissingOne()
        {
            // Seed 1 makes the 200000 bytes the same on every run; the server below answers /a.bin
            // with them.
            byte[] content = new byte[200000];
            new Random(1).NextBytes(content);
            // Binding to port 0 lets the system choose a free port, which is then released and
            // given to HttpListener as its prefix.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            new Thread(() =>
            {
                // Only /a.bin is served, with its length set, and every other path gets 404; once
                // the listener is stopped, GetContext throws, the catch swallows that, and
                // IsListening ends the loop.
                while (http.IsListening)
                {
                    try
                    {
                        var ctx = http.GetContext();
                        if (ctx.Request.Url.AbsolutePath == "/a.bin")
                        {
                            ctx.Response.ContentLength64 = content.Length;
                            ctx.Response.OutputStream.Write(content, 0, content.Length);
                        }
                        else
                            ctx.Response.StatusCode = 404;
                        ctx.Response.Close();
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();

            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var msgs = new List<DownMsg>();
            // The count of 2 is one final message per queued download, Complete for the served
            // file and Error for the missing one; the wait fails the test after 20 seconds.
            var done = new CountdownEvent(2);
            var down = new DownLoadFile();
            down.doSendMsg += m =>
            {
                lock (msgs) msgs.Add(m);
                if (m.Tag == DownStatus.Complete || m.Tag == DownStatus.Error) done.Signal();
            };
            down.AddDown("http://127.0.0.1:" + port + "/a.bin", folder, "ok", "a.bin");
            down.AddDown("http://127.0.0.1:" + port + "/missing.bin", folder, "bad", "b.bin");
            down.StartDown(1);
            Assert.True(done.Wait(20000));
            http.Stop();

            Assert.Equal(content, File.ReadAllBytes(Path.Combine(folder, "a.bin")));
            var ok = msgs.Where(m => m.Id == "ok").ToList();
            Assert.Equal(DownStatus.Start, ok.First().Tag);
            Assert.Equal(Utils.HumanReadableFilesize(content.Length), ok.First().LengthInfo);
            Assert.Contains(ok, m => m.Tag == DownStatus.Progress && m.Progress > 0 && m.Progress < 100);
            Assert.Equal(DownStatus.Complete, ok.Last().Tag);
            // The missing file must produce exactly one message, an Error with a non-empty text,
            // so no Start or Progress may be sent for a 404.
            var bad = msgs.Single(m => m.Id == "bad");
            Assert.Equal(DownStatus.Error, bad.Tag);
            Assert.False(string.IsNullOrEmpty(bad.ErrMessage));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ReceiveFilter_SplitsLinesIntoKeyAndBody()
        {
            var filter = new MyTerminatorReceiveFilter();
            byte[] data = Encoding.UTF8.GetBytes("RetLogin eyJJRCI6MX0=\r\nServerToClient_Pay abc def\nNoBody\n");
            // The first 14 bytes, "RetLogin eyJJR", hold no line end, so nothing comes out and
            // they stay cached. The rest yields three packages: the "\r\n" ending leaves no "\r"
            // in the body, only the first space splits key from body so "abc def" stays whole, and
            // a line without a space gets an empty body.
            var first = filter.Filter(data, 0, 14);
            var rest = filter.Filter(data, 14, data.Length - 14);

            Assert.Empty(first);
            Assert.Equal(new[] { "RetLogin", "ServerToClient_Pay", "NoBody" }, rest.Select(p => p.Key));
            Assert.Equal(new[] { "eyJJRCI6MX0=", "abc def", "" }, rest.Select(p => p.Body));
        }

        [Fact]
        public void JsonHelper_RoundTripsSCModelAndRejectsBadInput()
        {
            var model = new SCModel { GUID = "g1", SCLink = "http://www.nipic.com/show/1.html", PostUid = "7", PostUserName = "张三", State = 2, WebSiteBH = "Nipic", DownPrice = 1.5m, SearchTipsMessage = "tip", FileName = "a.zip", DownLink = "http://127.0.0.1/a.zip", RetMessage = "ok" };
            var back = JsonHelper.ParseFormJson<SCModel>(JsonHelper.GetJson(model));

            // Comparing the serialised text covers every property at once; DownPrice is also
            // checked directly as decimal 1.5.
            Assert.Equal(JsonHelper.GetJson(model), JsonHelper.GetJson(back));
            Assert.Equal(1.5m, back.DownPrice);
            // Empty text and text that is not JSON must both give null rather than throw.
            Assert.Null(JsonHelper.ParseFormJson<SCModel>(""));
            Assert.Null(JsonHelper.ParseFormJson<SCModel>("not json"));
        }

        /// <summary>
        /// Only http and https links count; a bare host, another scheme, a file path and an empty
        /// string are refused.
        /// </summary>
        [Theory]
        [InlineData("http://www.nipic.com/show/1.html", true)]
        [InlineData("https://588ku.com/a?b=1", true)]
        [InlineData("www.nipic.com/show/1.html", false)]
        [InlineData("ftp://example.com/a", false)]
        [InlineData("/tmp/a.png", false)]
        [InlineData("", false)]
        public void Utils_IsURL(string text, bool expected)
        {
            Assert.Equal(expected, Utils.IsURL(text));
        }

        /// <summary>
        /// Sizes below 1024 stay in B, 1536 = 1.5 × 1024 gives "1.5 KB", and 5 × 1024 × 1024 gives
        /// "5 MB" without trailing zeros.
        /// </summary>
        [Theory]
        [InlineData(0, "0 B")]
        [InlineData(1023, "1023 B")]
        [InlineData(1536, "1.5 KB")]
        [InlineData(5 * 1024 * 1024, "5 MB")]
        public void Utils_HumanReadableFilesize(long size, string expected)
        {
            Assert.Equal(expected, Utils.HumanReadableFilesize(size));
        }

        [Theory]
        [InlineData("/home/u/图片/a.png", true)]
        [InlineData("/home/u/pics/a.png", false)]
        [InlineData("", false)]
        public void Utils_IsChinese(string text, bool expected)
        {
            Assert.Equal(expected, Utils.IsChinese(text));
        }
    }
}
