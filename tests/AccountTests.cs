/*
 * Drives the BBDown client's account features through the Ui harness and its test server. Each
 * fact opens a fresh Ui, starts the main window and usually registers a user, then calls private
 * handlers by name. It checks the cookies in ui.Main.ck, which controls are visible, and the
 * server's user, config and log records. Message boxes are read by calling Ui.MessageBoxText
 * before the handler runs and passing its result to Ui.Answer afterwards. Answers that arrive
 * later are awaited with Ui.WaitFor.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BBDown;
using DSkin.Forms;
using Xunit;

namespace Tests
{
    public class AccountTests
    {
        /// <summary>
        /// Finds forms by runtime type name among Application.OpenForms and keeps only visible
        /// ones, so a window opened inside a handler can be found without a reference to it.
        /// </summary>
        private static Form[] Shown(string formName)
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formName && f.Visible).ToArray();
        }

        [Fact]
        public void Register_ShowsAccountAndKeepsUserOnServer()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Register("alice");
                Assert.Equal("1", ui.Main.ck.GetCookie("IsLogin"));
                Assert.Equal("alice", ui.Main.ck.GetCookie("UserName"));
                // The balance is parsed as a decimal, so a stored "0" and a stored "0.00" both
                // pass; the price button must show the stored text unchanged with TB appended, for
                // example "0TB".
                Assert.Equal(0m, decimal.Parse(ui.Main.ck.GetCookie("BKPrice")));
                Assert.Equal(ui.Main.ck.GetCookie("BKPrice") + "TB", ui.Main.btnPrice.Text);
                Assert.Equal(Ui.Password, ui.Server.FindUser("alice").Password);
                // The password is searched for as plain text in the whole cookie file, so any
                // unencoded copy of it fails the test.
                Assert.DoesNotContain(Ui.Password, File.ReadAllText(Path.Combine(Application.StartupPath, "DBData.dll")));
            }
        }

        [Fact]
        public void Restart_LogsInAgainFromSavedCookiesAndFetchesMailConfig()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Register("carol", 3);
                // Clearing IsLogin and MailHost before the restart means the asserts below can
                // only pass if the new window sets them again, rather than keeping what the first
                // session left.
                ui.Main.ck.SetCookie("IsLogin", "0");
                ui.Main.ck.SetCookie("MailHost", "");
                ui.Main.conn.CloseServer();
                ui.Main.Dispose();

                ui.Main = new FrmMain();
                ui.Main.Show();
                // The wait ends only once the new user button exists and sits in the window's
                // Controls and MailHost is no longer empty; the balance 3 given to Register must
                // then survive the restart.
                Ui.WaitFor(() => ui.Main.btnUserInfo != null && ui.Main.Controls.Contains(ui.Main.btnUserInfo) && ui.Main.ck.GetCookie("MailHost") != "");
                Assert.Equal("1", ui.Main.ck.GetCookie("IsLogin"));
                Assert.Equal(3m, decimal.Parse(ui.Main.ck.GetCookie("BKPrice")));
                Assert.Equal(ui.Main.ck.GetCookie("BKPrice") + "TB", ui.Main.btnPrice.Text);
                Assert.Equal(ui.Server.Config.MailHost, ui.Main.ck.GetCookie("MailHost"));
                Assert.False(Ui.Field<System.Windows.Forms.Control>(ui.Main, "lblLogin").Visible);
            }
        }

        [Fact]
        public void Login_PrefilledRefusesEmptyNameSetsAccountOrShowsFailure()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Register("bob", 7);
                var frm = new FrmLogin(ui.Main.conn, ui.Main.ck);
                frm.Show();
                Assert.Equal("bob", Ui.Field<TextBox>(frm, "txtUserQQ").Text);
                Assert.Equal(Ui.Password, Ui.Field<TextBox>(frm, "txtPass").Text);

                // A name of a single space must be refused as empty, so the check has to look past
                // whitespace.
                Ui.Field<TextBox>(frm, "txtUserQQ").Text = " ";
                var box = Ui.MessageBoxText();
                Ui.Call(frm, "btnLogin_Click");
                Assert.Equal("用户名不能为空", Ui.Answer(box));

                Ui.Field<TextBox>(frm, "txtUserQQ").Text = "bob";
                Ui.Field<TextBox>(frm, "txtPass").Text = "wrong";
                box = Ui.MessageBoxText();
                Ui.Call(frm, "btnLogin_Click");
                Assert.Equal("登陆失败，用户名或密码错误", Ui.Answer(box));
                Assert.Equal("0", ui.Main.ck.GetCookie("IsLogin"));

                // The current user button is kept so the wait below can tell when a successful
                // login has put a new one in its place, and Uid is deleted so its later value must
                // match the server's record for bob.
                var head = ui.Main.btnUserInfo;
                ui.Main.ck.DelCookie("Uid");
                // This window is expected to prefill bob and the harness password again, so the
                // login below is pressed without typing anything.
                frm = new FrmLogin(ui.Main.conn, ui.Main.ck);
                frm.Show();
                Ui.Call(frm, "btnLogin_Click");
                Ui.WaitFor(() => ui.Main.btnUserInfo != head && ui.Main.Controls.Contains(ui.Main.btnUserInfo));
                Assert.Equal("1", ui.Main.ck.GetCookie("IsLogin"));
                Assert.Equal(ui.Server.FindUser("bob").ID.ToString(), ui.Main.ck.GetCookie("Uid"));
                Assert.Equal(7m, decimal.Parse(ui.Main.ck.GetCookie("BKPrice")));
                Assert.Equal(ui.Main.ck.GetCookie("BKPrice") + "TB", ui.Main.btnPrice.Text);
            }
        }

        [Fact]
        public void Register_RefusedWithoutMailConfigTakenNameOrEmptyField()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Register("dave");
                var frm = new FrmRegister(ui.Main.conn, ui.Main.ck);
                frm.Show();
                // The name dave is already taken but the email box is left empty, so the expected
                // message shows that the empty-field check comes before the taken-name check.
                Ui.Field<TextBox>(frm, "txtUserName").Text = "dave";
                Ui.Field<TextBox>(frm, "txtPass").Text = "other";
                Ui.Field<TextBox>(frm, "txtQQ").Text = "10002";
                var box = Ui.MessageBoxText();
                Ui.Call(frm, "btnRegister_Click");
                Assert.Equal("邮箱不能为空", Ui.Answer(box));

                Ui.Field<TextBox>(frm, "txtEmail").Text = "d2@example.com";
                box = Ui.MessageBoxText();
                Ui.Call(frm, "btnRegister_Click");
                Assert.Equal("用户名已存在", Ui.Answer(box));
                // The refused registration must leave dave's server password as the harness one,
                // not "other".
                Assert.Equal("0", ui.Main.ck.GetCookie("IsLogin"));
                Assert.Equal(Ui.Password, ui.Server.FindUser("dave").Password);

                // Without the MailHost cookie, the main window's register label is expected to
                // answer with a message instead of opening registration.
                ui.Main.ck.DelCookie("MailHost");
                box = Ui.MessageBoxText();
                Ui.Call(ui.Main, "lblregister_Click");
                Assert.Equal("暂时无法注册，请与管理员联系", Ui.Answer(box));
            }
        }

        /// <summary>
        /// FrmVIPTQ must open from the recharge window's privileges button and, once IsVIP is "1",
        /// from the price button; each window found is closed so the second lookup cannot return
        /// the first.
        /// </summary>
        [Fact]
        public void VipPrivileges_OpenFromRechargeAndVipBalanceButton()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Register("erin");
                var recharge = new FrmRecharge(ui.Main.ck, ui.Main.hand, "cz");
                recharge.Show();
                Ui.Call(recharge, "btnVIPTQ_Click");
                var shown = Shown("FrmVIPTQ");
                Assert.NotEmpty(shown);
                shown[0].Close();
                recharge.Close();

                ui.Main.ck.SetCookie("IsVIP", "1");
                ui.Main.btnPrice.PerformClick();
                shown = Shown("FrmVIPTQ");
                Assert.NotEmpty(shown);
                shown[0].Close();
            }
        }

        [Fact]
        public void UserMenu_LogOutShowsLoginAndRegisterAgain()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Register("frank");
                ui.Main.btnUserInfo.PerformClick();
                Assert.True(ui.Main.userMenu.Visible);
                // The logout entry is found by its text, including the space in "退 出"; Single
                // throws unless exactly one menu button has that text.
                ui.Main.userMenu.Controls.OfType<DSkin.Controls.DSkinButton>().Single(b => b.Text == "退 出").PerformClick();
                Assert.True(Ui.Field<System.Windows.Forms.Control>(ui.Main, "lblLogin").Visible);
                Assert.True(Ui.Field<System.Windows.Forms.Control>(ui.Main, "lblregister").Visible);
                Assert.False(ui.Main.btnUserInfo.Visible);
                Assert.False(ui.Main.btnPrice.Visible);
                Assert.False(ui.Main.userMenu.Visible);
                Assert.Equal("0", ui.Main.ck.GetCookie("IsLogin"));
                Assert.Equal("", ui.Main.ck.GetCookie("UserPass"));
            }
        }

        [Fact]
        public void Settings_ShowsDownloadFolderAndKeepsAChangedOne()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                var button = ui.Main.SystemButtons.Single(b => b.Name == "btnSysSetting");
                Ui.Call(ui.Main, "FrmMain_SystemButtonMouseClick", new SystemButtonMouseClickEventArgs(button));
                var txt = Ui.Field<TextBox>(ui.Main.frmSetting, "txtSavePath");
                Assert.True(ui.Main.frmSetting.Visible);
                Assert.Equal(ui.Main.ck.GetCookie("FileSavePath"), txt.Text);
                string folder = Path.Combine(ui.Folder, "other");
                txt.Text = folder;
                Ui.Call(ui.Main.frmSetting, "btnSave_Click");
                // A separate CookieHelper on DBData.dll beside the executable must see the changed
                // folder, not only the window's own ck.
                Assert.Equal(folder, new CookieHelper(Application.StartupPath + "//DBData.dll").GetCookie("FileSavePath"));
            }
        }

        [Fact]
        public void WriteLog_IsRecordedByServer()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Main.hand.WriteLog(42, "下载 完成", "127.0.0.1");
                // The server's log list is polled until it holds exactly one entry; the uid passed
                // as the number 42 must come back as the string "42".
                Ui.WaitFor(() => ui.Server.Logs.Count == 1);
                var log = ui.Server.Logs[0];
                Assert.Equal("42", log.Uid);
                Assert.Equal("下载 完成", log.Content);
                Assert.Equal("127.0.0.1", log.IP);
            }
        }

        [Fact]
        public void Tray_CloseHidesDoubleClickRestoresExitClosesConnection()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                var icon = Ui.Field<NotifyIcon>(ui.Main, "NFIcon");
                // The icon is hidden first, so seeing it visible after Close proves that Close
                // showed it.
                icon.Visible = false;
                ui.Main.Close();
                Assert.False(ui.Main.IsDisposed);
                Assert.False(ui.Main.Visible);
                Assert.True(icon.Visible);
                // The double-click handler is called directly with a left-button event of two
                // clicks and must bring the window back in Normal state.
                Ui.Call(ui.Main, "NFIcon_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(ui.Main.Visible);
                Assert.Equal(FormWindowState.Normal, ui.Main.WindowState);
                // Application.Exit asks each form once; a second closing means the exit re-entered itself
                int closings = 0;
                ui.Main.Closing += (s, e) => Assert.Equal(1, ++closings);
                Ui.Call(ui.Main, "NFMenuItemExit_Click");
                Assert.True(closings == 1, "FrmMain closed " + closings + " times: Application.Exit re-entered");
                Assert.Null(ui.Main.conn.client);
                Assert.False(icon.Visible);
                Assert.True(ui.Main.IsDisposed);
            }
        }
    }
}
