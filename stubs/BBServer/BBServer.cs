// Stand-in for the client's server (the one BBDown's HandlerConnect, HandlerService and HandlerServiceLogin talk to),
// which cannot be had. A line protocol on 127.0.0.1: requests "CMD:<LOGIN|REGISTER|SEND|HeartBeat> <base64 of UTF-8 words>",
// replies "<Key> <base64 of UTF-8 JSON>". Keeps its users in <data folder>/users.json, serves the files of
// <data folder>/resources over HTTP on 127.0.0.1, and appends WriteLog records to <data folder>/log.txt.
// Billing: an order number is unpaid unless the hosting code (a test) calls MarkPaid on it.
// Usage: BBServer.exe [port=2040] [data folder=<exe folder>/data]
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BBCore.TongXin;
using Newtonsoft.Json;

namespace BBServer
{
    // 服务器端保存的用户
    public class User
    {
        public int ID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string QQ { get; set; }
        public decimal BKPrice { get; set; }
        public int IsVIP { get; set; }
        public int VIPType { get; set; }
        public DateTime? VIPExpire { get; set; }
        // 已扣下载费、可退回的金额（RecoveryPrice 最多退回这些）
        public decimal Refundable { get; set; }
    }

    // ClientToServer_WriteLog 记录
    public class LogEntry
    {
        public string Uid { get; set; }
        public string Content { get; set; }
        public string IP { get; set; }
        public DateTime Time { get; set; }
    }

    public class Server
    {
        private class Site
        {
            public string Host, BH, Name;
            public decimal Price;
            public Site(string host, string bh, string name, decimal price) { Host = host; BH = bh; Name = name; Price = price; }
        }

        // 支持的网站及下载价格
        private static readonly Site[] Sites =
        {
            new Site("nipic.com", "Nipic", "昵图网", 1m),
            new Site("ooopic.com", "OOOPic", "我图网", 2m),
            new Site("ibaotu.com", "IBaotu", "包图网", 2m),
            new Site("58pic.com", "58Pic", "千图网", 3m),
            new Site("588ku.com", "588Ku", "千库网", 1m),
        };
        private static readonly Site OtherSite = new Site("", "Other", "其他网站", 0m);

        private readonly object sync = new object();
        private List<User> users = new List<User>();
        private readonly List<LogEntry> logs = new List<LogEntry>();
        private readonly HashSet<string> paidOrders = new HashSet<string>();
        private readonly HashSet<string> usedOrders = new HashSet<string>();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener listener;
        private HttpListener http;

        public int Port { get; private set; }
        public int HttpPort { get; private set; }
        public string DataFolder { get; private set; }
        public string ResourceFolder { get { return Path.Combine(DataFolder, "resources"); } }
        private string UsersFile { get { return Path.Combine(DataFolder, "users.json"); } }

        // 邮件配置：默认值，可由 appSettings（MailHost、MailPort、MailFrom、MailPwd）覆盖
        public ClientConfig Config { get; private set; }

        public Server()
        {
            Config = new ClientConfig
            {
                MailHost = Setting("MailHost", "127.0.0.1"),
                MailPort = Setting("MailPort", "25"),
                MailFrom = Setting("MailFrom", "bbserver@localhost"),
                MailPwd = Setting("MailPwd", "bbserver"),
            };
        }

        private static string Setting(string key, string def)
        {
            string v = ConfigurationManager.AppSettings[key];
            return string.IsNullOrEmpty(v) ? def : v;
        }

        // 启动：port 为 0 时自选空闲端口；HTTP 端口总是自选
        public void Start(int port, string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(ResourceFolder);
            if (File.Exists(UsersFile))
            {
                users = JsonConvert.DeserializeObject<List<User>>(File.ReadAllText(UsersFile, Encoding.UTF8)) ?? new List<User>();
            }

            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            HttpPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
            http.Start();

            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(HttpLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            try { listener.Stop(); } catch (Exception) { }
            try { http.Close(); } catch (Exception) { }
            lock (sync)
            {
                foreach (var c in clients)
                {
                    c.Close();
                }
                clients.Clear();
            }
        }

        // 标记订单已付款（只有宿主代码——测试——能调用）
        public void MarkPaid(string order)
        {
            lock (sync) { paidOrders.Add(order); }
        }

        public List<User> Users
        {
            get { lock (sync) { return users.ToList(); } }
        }

        public User FindUser(string userName)
        {
            lock (sync) { return users.FirstOrDefault(u => u.UserName == userName); }
        }

        public List<LogEntry> Logs
        {
            get { lock (sync) { return logs.ToList(); } }
        }

        #region 连接与收发

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (sync) { clients.Add(c); }
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        private void Serve(TcpClient c)
        {
            var line = new List<byte>();
            var buf = new byte[8192];
            try
            {
                NetworkStream stream = c.GetStream();
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (buf[i] != '\n')
                        {
                            line.Add(buf[i]);
                            continue;
                        }
                        // 客户端每次请求新建 StreamWriter，行首可能带 UTF-8 BOM
                        string text = Encoding.UTF8.GetString(line.ToArray()).TrimStart('\uFEFF').TrimEnd('\r');
                        line.Clear();
                        Handle(stream, text);
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                lock (sync) { clients.Remove(c); }
                c.Close();
            }
        }

        private static void Reply(NetworkStream stream, string key, object model)
        {
            string json = JsonConvert.SerializeObject(model);
            byte[] bytes = Encoding.ASCII.GetBytes(key + " " + Convert.ToBase64String(Encoding.UTF8.GetBytes(json)) + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Word(string[] w, int i)
        {
            return i < w.Length ? w[i] : "";
        }

        private static decimal Amount(string s)
        {
            decimal d;
            return decimal.TryParse(s.Replace("TB", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0m;
        }

        private static T FromJson<T>(string json) where T : class
        {
            try { return JsonConvert.DeserializeObject<T>(json); }
            catch (JsonException) { return null; }
        }

        private void Handle(NetworkStream stream, string line)
        {
            int sp = line.IndexOf(' ');
            string cmd = sp < 0 ? line : line.Substring(0, sp);
            if (cmd.StartsWith("CMD:"))
            {
                cmd = cmd.Substring(4);
            }
            string text;
            try
            {
                text = Encoding.UTF8.GetString(Convert.FromBase64String(sp < 0 ? "" : line.Substring(sp + 1).Trim()));
            }
            catch (FormatException)
            {
                return;
            }
            string[] w = text.Split(' ');
            switch (cmd)
            {
                case "LOGIN":
                    Reply(stream, "RetLogin", Login(Word(w, 0), Word(w, 1)));
                    break;
                case "REGISTER":
                    Reply(stream, "RetRegister", Register(Word(w, 0), Word(w, 1), Word(w, 2), Word(w, 3)));
                    break;
                case "SEND":
                    Send(stream, w, text);
                    break;
                default:
                    // HeartBeat：无需回复
                    break;
            }
        }

        private void Send(NetworkStream stream, string[] w, string text)
        {
            // Search/Down：第二个词之后全是 JSON（可能有空格）
            string json = Word(text.Split(new[] { ' ' }, 3), 2);
            switch (w[0])
            {
                case "ClientToServer_BaseConfig":
                    Reply(stream, "ServerToClient_BaseConfig", Config);
                    break;
                case "ClientToServer_Search":
                    Reply(stream, "ServerToClient_Search", Search(FromJson<SCModel>(json)));
                    break;
                case "ClientToServer_Down":
                    {
                        SCModel m = FromJson<SCModel>(json) ?? new SCModel();
                        m.State = 1;
                        m.RetMessage = "";
                        Reply(stream, "ServerToClient_Down", m);
                        Down(m);
                        Reply(stream, "ServerToClient_Down", m);
                    }
                    break;
                case "ClientToServer_Pay":
                    Reply(stream, "ServerToClient_Pay", Pay(Word(w, 2), Word(w, 3), Amount(Word(w, 4)), Word(w, 5)));
                    break;
                case "ClientToServer_RecoveryPrice":
                    Refund(Word(w, 2), Amount(Word(w, 3)));
                    break;
                case "ClientToServer_KouPrice":
                    Charge(Word(w, 2), Amount(Word(w, 3)));
                    break;
                case "ClientToServer_WriteLog":
                    WriteLog(Word(w, 1), string.Join(" ", w.Skip(2).Take(w.Length - 3)), w.Length > 2 ? w[w.Length - 1] : "");
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region 用户

        private void Save()
        {
            File.WriteAllText(UsersFile, JsonConvert.SerializeObject(users, Formatting.Indented), Encoding.UTF8);
        }

        // 包年VIP 过期后取消
        private static bool IsVip(User u)
        {
            if (u.IsVIP == 1 && u.VIPType != 2 && !(u.VIPExpire > DateTime.Now))
            {
                u.IsVIP = 0;
                u.VIPType = 0;
                u.VIPExpire = null;
            }
            return u.IsVIP == 1;
        }

        private static UserModel ToModel(User u)
        {
            return new UserModel { ID = u.ID, UserName = u.UserName, Password = u.Password, BKPrice = u.BKPrice, IsVIP = u.IsVIP, VIPType = u.VIPType, VIPExpire = u.VIPExpire, State = 1 };
        }

        private UserModel Login(string name, string pass)
        {
            lock (sync)
            {
                User u = users.FirstOrDefault(x => x.UserName == name);
                if (u == null || u.Password != pass) { return new UserModel { State = 0, RetMessage = "，用户名或密码错误" }; }
                IsVip(u);
                return ToModel(u);
            }
        }

        private UserModel Register(string name, string pass, string email, string qq)
        {
            if (name == "" || pass == "") { return new UserModel { State = 0, RetMessage = "用户名和密码不能为空" }; }
            lock (sync)
            {
                if (users.Any(x => x.UserName == name)) { return new UserModel { State = 0, RetMessage = "用户名已存在" }; }
                var u = new User { ID = users.Count == 0 ? 1 : users.Max(x => x.ID) + 1, UserName = name, Password = pass, Email = email, QQ = qq };
                users.Add(u);
                Save();
                return ToModel(u);
            }
        }

        #endregion

        #region 资源

        private static Uri LinkUri(string link)
        {
            Uri uri;
            if (string.IsNullOrWhiteSpace(link)) { return null; }
            link = link.Trim();
            if (!link.Contains("://"))
            {
                link = "http://" + link;
            }
            return Uri.TryCreate(link, UriKind.Absolute, out uri) && uri.Host.Contains(".") ? uri : null;
        }

        private static Site SiteOf(Uri uri)
        {
            string host = uri.Host.ToLowerInvariant();
            return Sites.FirstOrDefault(s => host == s.Host || host.EndsWith("." + s.Host)) ?? OtherSite;
        }

        private SCModel Search(SCModel m)
        {
            m = m ?? new SCModel();
            Uri uri = LinkUri(m.SCLink);
            if (uri == null)
            {
                m.State = -1;
                m.SearchTipsMessage = "链接有误，未查到资源";
                return m;
            }
            Site site = SiteOf(uri);
            m.State = 0;
            m.WebSiteBH = site.BH;
            m.DownPrice = site.Price;
            m.SearchTipsMessage = site == OtherSite ? "暂不支持此网站" : site.Name + "资源，下载价格：" + site.Price + "TB";
            return m;
        }

        private static void Fail(SCModel m, int state, string message)
        {
            m.State = state;
            m.RetMessage = message;
        }

        // 状态：2 可下载；3 资源不存在；4 用户不存在；5 余额不足；6 不支持的网站；7 链接有误
        private void Down(SCModel m)
        {
            Uri uri = LinkUri(m.SCLink);
            if (uri == null)
            {
                Fail(m, 7, "链接有误");
                return;
            }
            Site site = SiteOf(uri);
            string file = Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath));
            lock (sync)
            {
                User u = users.FirstOrDefault(x => x.UserName == m.PostUserName && (string.IsNullOrEmpty(m.PostUid) || x.ID.ToString() == m.PostUid));
                if (site == OtherSite)
                {
                    Fail(m, 6, "暂不支持此网站");
                }
                else if (u == null)
                {
                    Fail(m, 4, "用户不存在，请重新登陆");
                }
                else if (file == "" || !File.Exists(Path.Combine(ResourceFolder, file)))
                {
                    Fail(m, 3, "资源不存在");
                }
                else if (!IsVip(u) && u.BKPrice < site.Price)
                {
                    Fail(m, 5, "帐号余额不足，请先充值");
                }
                else
                {
                    if (!IsVip(u))
                    {
                        u.BKPrice -= site.Price;
                        u.Refundable += site.Price;
                        Save();
                    }
                    m.State = 2;
                    m.DownPrice = site.Price;
                    m.FileName = file;
                    m.DownLink = "http://127.0.0.1:" + HttpPort + "/" + Uri.EscapeDataString(file);
                }
            }
        }

        private void HttpLoop()
        {
            try
            {
                while (true)
                {
                    HttpListenerContext ctx = http.GetContext();
                    new Thread(() => ServeFile(ctx)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }
        }

        private void ServeFile(HttpListenerContext ctx)
        {
            try
            {
                string path = Path.Combine(ResourceFolder, Path.GetFileName(Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath)));
                if (!File.Exists(path))
                {
                    ctx.Response.StatusCode = 404;
                    return;
                }
                using (FileStream fs = File.OpenRead(path))
                {
                    ctx.Response.ContentType = "application/octet-stream";
                    ctx.Response.ContentLength64 = fs.Length;
                    fs.CopyTo(ctx.Response.OutputStream);
                }
            }
            catch (Exception) { }
            finally
            {
                try { ctx.Response.Close(); } catch (Exception) { }
            }
        }

        #endregion

        #region 计费

        private CZResult Pay(string name, string order, decimal price, string cztype)
        {
            var r = new CZResult();
            lock (sync)
            {
                User u = users.FirstOrDefault(x => x.UserName == name);
                if (u == null || !paidOrders.Contains(order) || usedOrders.Contains(order) || price <= 0) { return r; }
                switch (cztype)
                {
                    case "cz":
                        u.BKPrice += price;
                        r.price = price;
                        break;
                    case "vip":
                        if (!(IsVip(u) && u.VIPType == 2))
                        {
                            u.VIPExpire = (IsVip(u) ? u.VIPExpire.Value : DateTime.Now).AddYears(1);
                            u.VIPType = 1;
                            u.IsVIP = 1;
                        }
                        break;
                    case "zsvip":
                        u.IsVIP = 1;
                        u.VIPType = 2;
                        u.VIPExpire = null;
                        break;
                    default:
                        return r;
                }
                // 客户端在 state 1 时把 price 加到余额上：开通 VIP 不加余额，price 为 0
                usedOrders.Add(order);
                Save();
                r.state = 1;
                r.isvip = cztype == "cz" ? 0 : 1;
                r.viptype = u.VIPType;
                r.vipexpire = u.VIPExpire;
                return r;
            }
        }

        // 下载失败退回：只退回已扣的下载费
        private void Refund(string name, decimal price)
        {
            lock (sync)
            {
                User u = users.FirstOrDefault(x => x.UserName == name);
                if (u == null || price <= 0) { return; }
                decimal back = Math.Min(price, u.Refundable);
                u.BKPrice += back;
                u.Refundable -= back;
                Save();
            }
        }

        private void Charge(string uid, decimal price)
        {
            lock (sync)
            {
                User u = users.FirstOrDefault(x => x.ID.ToString() == uid);
                if (u == null || price <= 0) { return; }
                u.BKPrice -= price;
                Save();
            }
        }

        private void WriteLog(string uid, string content, string ip)
        {
            var e = new LogEntry { Uid = uid, Content = content, IP = ip, Time = DateTime.Now };
            lock (sync)
            {
                logs.Add(e);
                File.AppendAllText(Path.Combine(DataFolder, "log.txt"), e.Time.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + uid + "\t" + ip + "\t" + content + Environment.NewLine, Encoding.UTF8);
            }
        }

        #endregion
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2040;
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            var server = new Server();
            server.Start(port, folder);
            Console.WriteLine("BBServer: 127.0.0.1:{0} (HTTP 127.0.0.1:{1}), data folder {2}", server.Port, server.HttpPort, server.DataFolder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
