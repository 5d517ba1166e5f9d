/*
 * Runs an in-process BBServer on a loopback port, points the client at it through environment
 * variables, then opens BBDown's main window and drives its forms through reflection. Message
 * boxes are answered by a background task that polls the open forms, while the test thread pumps
 * window messages in WaitFor so modal boxes can appear and close. The constructor clears saved
 * cookies and starts the server. Start then sets the save folder and opens the window, Register or
 * other steps follow, and Dispose closes the connection and stops the server.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using BBDown;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The server stand-in on a free loopback port, and BBDown's main window connected to it.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly BBServer.Server Server = new BBServer.Server();
        /// <summary>
        /// A GUID keeps each instance's folder unique; the server's files and the client's "down"
        /// save folder both live under it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "bbtest" + Guid.NewGuid().ToString("N"));
        public FrmMain Main;
        public const string Password = "secret1";

        public Ui(bool keepCookies = false)
        {
            // Deleting DBData.dll drops cookies saved by earlier runs, and File.Delete does
            // nothing when the file is absent.
            if (!keepCookies)
            {
                File.Delete(Path.Combine(Application.StartupPath, "DBData.dll"));
            }
            Server.Start(0, Folder);
            Environment.SetEnvironmentVariable("BBDOWN_SERVER_IP", "127.0.0.1");
            // Port is read after Start was given 0, so the variable carries the port the server
            // actually holds; both variables are set before Start builds FrmMain.
            Environment.SetEnvironmentVariable("BBDOWN_SERVER_PORT", Server.Port.ToString());
        }

        /// <summary>Opens the main window and waits for the server's base config.</summary>
        public FrmMain Start()
        {
            // Written to the cookie file before FrmMain is constructed, so the window picks up
            // this folder.
            new CookieHelper(Path.Combine(Application.StartupPath, "DBData.dll")).SetCookie("FileSavePath", Path.Combine(Folder, "down"));
            Main = new FrmMain();
            Main.Show();
            // A non-empty MailHost cookie marks that the base config has arrived; this fails after
            // 15 seconds.
            WaitFor(() => Main.ck.GetCookie("MailHost") != "");
            return Main;
        }

        /// <summary>Registers a user through FrmRegister and waits for the server's answer.</summary>
        public void Register(string user, decimal balance = 0)
        {
            var frm = new FrmRegister(Main.conn, Main.ck);
            frm.Show();
            Field<System.Windows.Forms.Control>(frm, "txtUserName").Text = user;
            Field<System.Windows.Forms.Control>(frm, "txtPass").Text = Password;
            Field<System.Windows.Forms.Control>(frm, "txtEmail").Text = user + "@example.com";
            Field<System.Windows.Forms.Control>(frm, "txtQQ").Text = "10001";
            // Started before the click because the handler shows a modal box, which this task
            // finds and closes.
            var answer = MessageBoxText();
            Call(frm, "btnRegister_Click");
            Assert.Equal("注册成功", Answer(answer));
            // The balance is set directly on the server's user record, bypassing the client.
            Server.FindUser(user).BKPrice = balance;
        }

        public void Dispose()
        {
            if (Main != null)
            {
                Main.conn.CloseServer();
                Main.Dispose();
            }
            Server.Stop();
        }

        /// <summary>
        /// Checks the condition first, then asserts the deadline, pumps messages and sleeps 20 ms,
        /// so a condition already true returns at once.
        /// </summary>
        public static void WaitFor(Func<bool> done, int ms = 15000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string method, EventArgs e = null)
        {
            // Passes owner as sender and EventArgs.Empty when e is null, matching an event
            // handler's signature; only non-public instance methods are found.
            return owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, e ?? EventArgs.Empty });
        }

        /// <summary>Pumps the window's messages until the message box is answered.</summary>
        public static string Answer(Task<string> box)
        {
            // 25 seconds outlasts the task's 20-second search, so a box that never shows ends as a
            // null result rather than a timeout.
            WaitFor(() => box.IsCompleted, 25000);
            return box.Result;
        }

        /// <summary>Waits on another thread for the next message box, answers it and gives its text.</summary>
        public static Task<string> MessageBoxText(DialogResult answer = DialogResult.OK)
        {
            return Task.Run(() =>
            {
                var end = DateTime.Now.AddSeconds(20);
                Form box = null;
                while (box == null && DateTime.Now < end)
                {
                    Thread.Sleep(50);
                    // The forms are copied to an array before searching; the box is recognised by
                    // its type name and visibility.
                    box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                }
                if (box == null)
                {
                    return null;
                }
                string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                // The close must run on the box's UI thread, hence Invoke; the requested
                // DialogResult is set first.
                box.Invoke(new MethodInvoker(() => { box.DialogResult = answer; box.Close(); }));
                return text;
            });
        }
    }
}
