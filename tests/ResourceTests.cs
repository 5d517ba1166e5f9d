/*
 * Drives the resource side of FrmMain against the Ui test server: searching links, downloading and
 * being charged, and clearing the list. It also covers compressing PNGs through pngquant for a
 * per-image fee, recharging, and buying VIP through FrmRecharge. The helpers log a user in with a
 * chosen balance, type a link and wait for the answer, and answer the message boxes that handlers
 * raise. Balances are checked in the BKPrice cookie, on btnPrice and on the server's user record.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BBDown;
using BBDown.Control;
using DSkin.Controls;
using Xunit;

namespace Tests
{
    public class ResourceTests
    {
        /// <summary>
        /// The file name at the end of this link, pic123.psd, is also the file the download tests
        /// put into the server's resource folder.
        /// </summary>
        private const string Link = "http://www.nipic.com/show/pic123.psd";

        /// <summary>Opens the main window with a registered user whose balance the client knows (a new login).</summary>
        private static FrmMain LoggedIn(Ui ui, string user, decimal balance)
        {
            FrmMain main = ui.Start();
            ui.Register(user, balance);
            if (balance != 0)
            {
                new HandlerServiceLogin(main.conn).LoginBB(user, Ui.Password);
                Ui.WaitFor(() => Balance(main) == balance && main.btnPrice.Text == main.ck.GetCookie("BKPrice") + "TB");
            }
            return main;
        }

        /// <summary>
        /// Parsing as decimal makes "4.8" equal 4.8m; a non-numeric cookie makes it throw.
        /// </summary>
        private static decimal Balance(FrmMain main)
        {
            return decimal.Parse(main.ck.GetCookie("BKPrice"));
        }

        /// <summary>
        /// The capture is set up with the chosen answer before the handler runs; ClearList passes
        /// Cancel to take the refusing path.
        /// </summary>
        private static string Box(object owner, string handler, DialogResult answer = DialogResult.OK)
        {
            var box = Ui.MessageBoxText(answer);
            Ui.Call(owner, handler);
            return Ui.Answer(box);
        }

        /// <summary>Types the link and waits for the server's answer to the search.</summary>
        private static void Search(FrmMain main, string link)
        {
            // Setting a TextBox to the text it already holds raises no TextChanged, so clearing
            // first lets a repeated search of the same link start a new check.
            Ui.Field<TextBox>(main, "txtUrl").Text = "";
            Ui.Field<TextBox>(main, "txtUrl").Text = link;
            Ui.WaitFor(() => !Ui.Field<DSkinHtmlLabel>(main, "lblHtmlTips").Text.Contains("检测中"));
        }

        private static SourceLayout Row(FrmMain main, int i)
        {
            return (SourceLayout)Ui.Field<DSkinListBox>(main, "LbDown").Items[i];
        }

        [Fact]
        public void CheckLink_TipsAndServerAnswer()
        {
            using (var ui = new Ui())
            {
                FrmMain main = LoggedIn(ui, "carol", 0);
                var url = Ui.Field<TextBox>(main, "txtUrl");
                var tips = Ui.Field<DSkinHtmlLabel>(main, "lblHtmlTips");
                // Setting "x" then "" makes the empty text a real change; "www nipic", having no
                // scheme, must be reported as a wrong address.
                url.Text = "x";
                url.Text = "";
                Assert.Contains("输入要下载的链接", tips.Text);
                url.Text = "www nipic";
                Assert.Contains("地址有误", tips.Text);
                Search(main, Link);
                Assert.Contains("昵图网资源，下载价格：1TB", tips.Text);
                Assert.Equal("Nipic", main.data.WebSiteBH);
                Assert.Equal(1m, main.data.DownPrice);
                main.ck.SetCookie("IsLogin", "0");
                // With IsLogin cleared, the "?x" suffix gives a new text so the check runs again
                // and now asks for a login.
                url.Text = Link + "?x";
                Assert.Contains("请登陆", tips.Text);
            }
        }

        [Fact]
        public void Download_CompletesIntoFolderAndChargesBalance()
        {
            using (var ui = new Ui())
            {
                // Balance 5 less the nipic price of 1 seen in CheckLink leaves 4 on the client and
                // on the server; the seeded 300000 bytes must arrive unchanged under
                // ui.Folder/down.
                FrmMain main = LoggedIn(ui, "dave", 5);
                var bytes = new byte[300000];
                new Random(1).NextBytes(bytes);
                File.WriteAllBytes(Path.Combine(ui.Server.ResourceFolder, "pic123.psd"), bytes);
                Search(main, Link);
                Ui.Call(main, "btnDown_Click");
                SourceLayout row = Row(main, 0);
                Ui.WaitFor(() => row.StatusTips == "下载完成");
                Assert.Equal(100, row.SourceProgressBarValue);
                Assert.Equal("pic123.psd", row.SourceName);
                Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(ui.Folder, "down", "pic123.psd")));
                Assert.Equal(4m, Balance(main));
                Assert.Equal(main.ck.GetCookie("BKPrice") + "TB", main.btnPrice.Text);
                Assert.Equal(4m, ui.Server.FindUser("dave").BKPrice);
            }
        }

        [Fact]
        public void Download_RefusedWithoutBalance_MissingResourceShowsServerMessage()
        {
            using (var ui = new Ui())
            {
                FrmMain main = LoggedIn(ui, "erin", 0);
                Search(main, Link);
                Assert.Equal("帐号余额不足，请先充值", Box(main, "btnDown_Click"));
                Assert.Empty(Ui.Field<DSkinListBox>(main, "LbDown").Items);

                // The balance is raised on the server only, and a fresh login brings the 3 to the
                // client.
                ui.Server.FindUser("erin").BKPrice = 3;
                new HandlerServiceLogin(main.conn).LoginBB("erin", Ui.Password);
                Ui.WaitFor(() => Balance(main) == 3);
                Search(main, Link);
                Ui.Call(main, "btnDown_Click");
                // With no pic123.psd in the resource folder, the row ends as 资源不存在 with Status
                // false, and the balance stays 3 on both sides.
                Ui.WaitFor(() => Row(main, 0).StatusTips == "资源不存在");
                Assert.False(Row(main, 0).Status);
                Assert.Equal(3m, ui.Server.FindUser("erin").BKPrice);
                Assert.Equal(3m, Balance(main));

                // A link on an unsupported site can still be searched, but the download is refused
                // with a message containing 不支持此网站.
                Search(main, "http://www.example.com/pic123.psd");
                Assert.Contains("不支持此网站", Box(main, "btnDown_Click"));
            }
        }

        [Fact]
        public void ClearList_OnlyWhenConfirmed()
        {
            using (var ui = new Ui())
            {
                FrmMain main = ui.Start();
                var list = Ui.Field<DSkinListBox>(main, "LbDown");
                list.Items.Add(new SourceLayout { GUID = "a", StatusTips = "下载完成" });
                // Cancel must leave the single row in place; OK then clears it.
                Assert.Equal("确认清空列表吗?", Box(main, "btnClear_Click", DialogResult.Cancel));
                Assert.Single(list.Items);
                Box(main, "btnClear_Click");
                Assert.Empty(list.Items);
            }
        }

        /// <summary>A 24-bit PNG of random pixels in 8 far-apart colours: pngquant shrinks it and reaches any quality.</summary>
        private static string Png(string folder, string name, int seed)
        {
            // Each of the 200 × 200 = 40000 pixels takes one of the 8 colours from a Random seeded
            // per file, so a given seed gives the same image on each run.
            var rnd = new Random(seed);
            Color[] palette = { Color.Red, Color.Green, Color.Blue, Color.White, Color.Black, Color.Yellow, Color.Cyan, Color.Magenta };
            string path = Path.Combine(folder, name);
            using (var bmp = new Bitmap(200, 200, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < bmp.Height; y++)
                {
                    for (int x = 0; x < bmp.Width; x++)
                    {
                        bmp.SetPixel(x, y, palette[rnd.Next(palette.Length)]);
                    }
                }
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>A row as btnAddImg_Click builds it for each chosen file.</summary>
        private static LbYasuoItem ImageRow(string file)
        {
            FileInfo fInfo = new FileInfo(file);
            return new LbYasuoItem { FullFileName = fInfo.FullName, SourceIco = BBDown.Properties.Resources.default_source, SourceName = fInfo.Name, QSourceSize = "源文件：" + BBCore.Utils.HumanReadableFilesize(fInfo.Length), HSourceSize = "压缩后：无", Status = false, SourcesSuccess = "未开始" };
        }

        [Fact]
        public void Compress_TwoPngsIntoFolder_FeeToServer()
        {
            using (var ui = new Ui())
            {
                FrmMain main = LoggedIn(ui, "frank", 5);
                string src = Directory.CreateDirectory(Path.Combine(ui.Folder, "src")).FullName;
                string output = Directory.CreateDirectory(Path.Combine(ui.Folder, "out")).FullName;
                string[] files = { Png(src, "one.png", 1), Png(src, "图二.png", 2) };
                var list = Ui.Field<DSkinListBox>(main, "ListPicYaSuo");
                foreach (string f in files)
                {
                    list.Items.Add(ImageRow(f));
                }
                Ui.Field<TextBox>(main, "txtOutputPathYS").Text = output;
                Ui.Field<DSkinComboBox>(main, "CBoxYSBL").SelectedIndex = 3;
                // The first press only shows the per-image fee notice and sets IsOne to "1",
                // leaving the button idle; the second press starts the work, and the button's text
                // returning to 开始压缩 within 60 seconds marks the end.
                Assert.Contains("处理一张图扣0.1图币", Box(main, "btnYaSuo_Click"));
                Assert.Equal("1", main.ck.GetCookie("IsOne"));
                Assert.Equal("开始压缩", Ui.Field<DSkinButton>(main, "btnYaSuo").Text);

                Ui.Call(main, "btnYaSuo_Click");
                Ui.WaitFor(() => Ui.Field<DSkinButton>(main, "btnYaSuo").Text == "开始压缩", 60000);
                // Each output keeps its input's name, must be smaller than its source and must
                // have its size shown on the row.
                foreach (LbYasuoItem row in list.Items)
                {
                    Assert.Equal("成功", row.SourcesSuccess);
                    long size = new FileInfo(Path.Combine(output, row.SourceName)).Length;
                    Assert.Equal("压缩后：" + BBCore.Utils.HumanReadableFilesize(size), row.HSourceSize);
                    Assert.True(size < new FileInfo(row.FullFileName).Length);
                }
                // Ordinal order puts "one.png" before "图二.png" because ASCII letters sort below
                // CJK characters; exactly these two files must be in the folder.
                Assert.Equal(new[] { "one.png", "图二.png" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                // Two images at 0.1 each give 5 − 0.2 = 4.8, shown as 4.8TB; the server's record
                // is polled until it shows the same.
                Assert.Equal(4.8m, Balance(main));
                Assert.Equal("4.8TB", main.btnPrice.Text);
                Ui.WaitFor(() => ui.Server.FindUser("frank").BKPrice == 4.8m);

                // again into the same folder, where the renamed files already stand
                list.Items.Clear();
                foreach (string f in files)
                {
                    list.Items.Add(ImageRow(f));
                }
                Ui.Call(main, "btnYaSuo_Click");
                Ui.WaitFor(() => Ui.Field<DSkinButton>(main, "btnYaSuo").Text == "开始压缩", 60000);
                Assert.All(list.Items.Cast<LbYasuoItem>(), row => Assert.Equal("成功", row.SourcesSuccess));
                Assert.Equal(new[] { "one.png", "图二.png" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                // The second run into the same folder must succeed for both rows, leave only the
                // two names and charge again: 4.8 − 0.2 = 4.6.
                Assert.Equal(4.6m, Balance(main));
                Ui.WaitFor(() => ui.Server.FindUser("frank").BKPrice == 4.6m);
            }
        }

        [Fact]
        public void Compress_RefusedWhenEmptyDoneNoFolderOrTooLittleBalance()
        {
            using (var ui = new Ui())
            {
                FrmMain main = LoggedIn(ui, "grace", 1);
                var list = Ui.Field<DSkinListBox>(main, "ListPicYaSuo");
                // The refusals are expected in this order: empty list, a row already marked 成功,
                // empty output folder, then balance; the row is set back to 未开始 so each later
                // check is reached.
                Assert.Equal("请选择要压缩的图片", Box(main, "btnYaSuo_Click"));
                string src = Directory.CreateDirectory(Path.Combine(ui.Folder, "src")).FullName;
                list.Items.Add(ImageRow(Png(src, "a.png", 3)));
                list.Items.Add(ImageRow(Png(src, "b.png", 4)));
                ((LbYasuoItem)list.Items[1]).SourcesSuccess = "成功";
                Assert.Equal("已经完成压缩，请先清空列表，在重试一下。", Box(main, "btnYaSuo_Click"));
                ((LbYasuoItem)list.Items[1]).SourcesSuccess = "未开始";
                Ui.Field<TextBox>(main, "txtOutputPathYS").Text = "";
                Assert.Equal("请选择输出目录", Box(main, "btnYaSuo_Click"));
                Ui.Field<TextBox>(main, "txtOutputPathYS").Text = Path.Combine(ui.Folder, "out");
                Assert.Equal("帐号余额不足，请先充值", Box(main, "btnYaSuo_Click"));
                // None of the refusals gets as far as the fee notice, so IsOne stays "0" and the
                // button keeps its idle text.
                Assert.Equal("0", main.ck.GetCookie("IsOne"));
                Assert.Equal("开始压缩", Ui.Field<DSkinButton>(main, "btnYaSuo").Text);
            }
        }

        /// <summary>Presses 我已付款 on the recharge window and answers the message box that follows the countdown.</summary>
        private static string Pay(FrmRecharge frm, string order, string handler = "btnPayLSH_Click", string box = "txtLSH")
        {
            // The button awaited is named from the handler without "_Click", for example btnPayLSH
            // from btnPayLSH_Click.
            Ui.Field<TextBox>(frm, box).Text = order;
            string text = Box(frm, handler);
            Ui.WaitFor(() => Ui.Field<DSkinButton>(frm, handler.Replace("_Click", "")).Enabled);
            return text;
        }

        [Fact]
        public void Recharge_EmptyRefused_UnpaidFails_PaidRaisesBalance()
        {
            using (var ui = new Ui())
            {
                FrmMain main = LoggedIn(ui, "heidi", 0);
                using (var frm = new FrmRecharge(main.ck, main.hand, "cz"))
                {
                    frm.Show();
                    Ui.Field<DSkinTabItem>(frm, "tabItem10").SetSelect();
                    Assert.Equal("支付宝订单号不能为空", Pay(frm, ""));
                    Ui.Field<TextBox>(frm, "txtLSH").Text = "2024A1";
                    // Here the capture is armed after the handler call and the window is closed
                    // while the payment runs; the first box expected is the warning against
                    // closing, the second the failure for an order the server never marked paid.
                    Ui.Call(frm, "btnPayLSH_Click");
                    var box = Ui.MessageBoxText();
                    frm.Close();
                    Assert.Equal("正在执行付款操作。请误关闭窗口", Ui.Answer(box));
                    Assert.Equal("充值失败,请联系管理员", Ui.Answer(Ui.MessageBoxText()));
                    Ui.WaitFor(() => Ui.Field<DSkinButton>(frm, "btnPayLSH").Enabled);
                    Assert.Equal(0m, ui.Server.FindUser("heidi").BKPrice);
                    // Only an order marked paid succeeds: 2024A2 raises the balance from 0 to 10
                    // on both sides and sets DialogResult to OK.
                    ui.Server.MarkPaid("2024A2");
                    Assert.StartsWith("充值成功", Pay(frm, "2024A2"));
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                    Assert.Equal(10m, Balance(main));
                    Assert.Equal(10m, ui.Server.FindUser("heidi").BKPrice);
                    // The main window is handed the recharge result, after which its price button
                    // must show the new cookie value.
                    main.CallBackChongZhi(frm.data);
                    Assert.Equal(main.ck.GetCookie("BKPrice") + "TB", main.btnPrice.Text);
                    frm.Close();
                }
                // a pay answer that no open recharge window waits for
                main.hand.SendPay("number", "heidi", "2024A3", "2", "cz");
                Search(main, Link);
                Assert.Contains("昵图网资源", Ui.Field<DSkinHtmlLabel>(main, "lblHtmlTips").Text);
            }
        }

        [Fact]
        public void BuyVip_YearThenLife_ThenDownloadNotCharged()
        {
            using (var ui = new Ui())
            {
                FrmMain main = LoggedIn(ui, "ivan", 0);
                // The purchases run in turn: "vip" must show 包年VIP and then "zsvip" 终身VIP on the
                // price button, and the server ends with VIPType 2.
                foreach (var type in new[] { "vip", "zsvip" })
                {
                    using (var frm = new FrmRecharge(main.ck, main.hand, type))
                    {
                        frm.Show();
                        ui.Server.MarkPaid("V-" + type);
                        Assert.StartsWith("充值成功", Pay(frm, "V-" + type, "btnPayLSHVIP_Click", "txtLSHVIP"));
                        Assert.Equal(DialogResult.OK, frm.DialogResult);
                        main.CallBackChongZhi(frm.data);
                        frm.Close();
                    }
                    Assert.Equal("1", main.ck.GetCookie("IsVIP"));
                    Assert.Equal(type == "vip" ? "包年VIP" : "终身VIP", main.btnPrice.Text);
                }
                Assert.Equal(2, ui.Server.FindUser("ivan").VIPType);

                // With a life VIP and a balance of 0, a 1000-byte resource must download to the
                // end with nothing charged, unlike dave's paid download.
                File.WriteAllBytes(Path.Combine(ui.Server.ResourceFolder, "pic123.psd"), new byte[1000]);
                Search(main, Link);
                Ui.Call(main, "btnDown_Click");
                Ui.WaitFor(() => Row(main, 0).StatusTips == "下载完成");
                Assert.Equal(0m, ui.Server.FindUser("ivan").BKPrice);
                Assert.Equal(0m, Balance(main));
                Assert.Equal("终身VIP", main.btnPrice.Text);
            }
        }
    }
}
