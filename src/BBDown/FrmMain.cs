/*
 * Drives the main window and ties a server connection to each screen. When the connection
 * succeeds, a background worker fetches client settings and tries to log in again with stored
 * credentials. Each change to the URL box resets the shared data model and sends a search. The
 * search reply replaces that model, and the download button checks it before adding a row tagged
 * with a GUID. Server state replies and HTTP progress messages then update that row. Other
 * handlers compress PNG files with an embedded pngquant process on a worker thread, charge non-VIP
 * accounts, build the account buttons after login, and run a colour-picker preview.
 */
using BBCore;
using BBCore.DownLoadFile;
using BBCore.TongXin;
using DSkin.Common;
using DSkin.Controls;
using DSkin.Forms;
using SuperSocket.ProtoBase;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BBCore.Json;
using SuperSocket.ClientEngine;
using DSkin.DirectUI;
using BBCore.ColorPicker;

namespace BBDown
{

    [
    System.ComponentModel.DefaultProperty("Color"),
    System.ComponentModel.DefaultEvent("PreviewColorChanged")
    ]
    public partial class FrmMain : FrmBase
    {
        /// <summary>
        /// Created in ShowAccount after a successful login or registration. Its Tag holds the user
        /// name, which BtnUserInfo_Click passes to the user menu.
        /// </summary>
        public DSkinButton btnUserInfo;
        /// <summary>
        /// Created in ShowAccount. It shows the balance followed by "TB", or the VIP kind, and
        /// several handlers rewrite its text whenever the balance changes.
        /// </summary>
        public DSkinButton btnPrice;
        /// <summary>
        /// Shared between three handlers. txtUrl_TextChanged replaces it with a model whose State
        /// is -1, the search reply overwrites it, and btnDown_Click reads DownPrice, State and
        /// WebSiteBH from whichever object is there when the button is pressed.
        /// </summary>
        public SCModel data = null;
        /// <summary>
        /// Cached tile brush for the preview background. It is built on the first paint that needs
        /// it and released in Dispose.
        /// </summary>
        private System.Drawing.Brush _textureBrush;
        /// <summary>
        /// Holds the single settings window. FrmMain_SystemButtonMouseClick creates a new one only
        /// when this is null or already disposed.
        /// </summary>
        public FrmSetting frmSetting;
        /// <summary>
        /// Backing delegate for the PreviewColorChanged event. The event's add and remove accessors
        /// update it with a compare-and-swap loop.
        /// </summary>
        private EventHandler PreviewColorChangedEvent;

        /// <summary>
        /// Drop-down user menu, reused across clicks until it is disposed.
        /// </summary>
        public BBDown.Control.UserMenuList userMenu;

        /// <summary>
        /// The event subscriptions are made before ConnectServer is called, so a callback raised
        /// during or right after connecting already has a handler.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            // Connection success is the only trigger for backMain, which loads the client settings
            // and attempts the automatic login.
            conn.ConnSuccessed += Conn_ConnSuccessed;
            conn.CallBackReceiveLogin += CallBack_RetLogin;
            conn.CallBackReceiveRegister += CallBack_RetRegister;
            hand.CallBackHandlerEventConfig += Hand_CallBackHandlerEventConfig;//绑定下载重要基础数据
            hand.CallBackHandlerEventDown += hand_CallBackHandlerEventDown;//下载
            hand.CallBackHandlerEventSearch += hand_CallBackHandlerEventSearch;//资源检测结果
            // Connects as soon as the form object is built, before Load runs.
            conn.ConnectServer();
            // Must be set before OnLoad, which copies this flag into colorEditor.
            this.ShowAlphaChannel = true;
        }

        #region 主窗体 事件
        /// <summary>
        /// Runs on the worker thread, so any reply these calls cause reaches the UI through
        /// handlers that marshal with Invoke.
        /// </summary>
        private void backMain_DoWork(object sender, DoWorkEventArgs e)
        {
            hand.GetConfig();//获取基础数据 邮箱等   
            InfoLocalUser();//获取本地用户信息
        }
        /// <summary>
        /// Starts the worker for each successful connection. BackgroundWorker.RunWorkerAsync throws
        /// InvalidOperationException if the worker is still busy from an earlier start.
        /// </summary>
        private void Conn_ConnSuccessed(object sender, EventArgs e)
        {
            backMain.RunWorkerAsync();
        }
        /// <summary>
        /// Sets the compression combo box to its default ratio. On first run it also picks a
        /// default save folder for downloads, then styles the download list's scroll bar.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            SetComboBoxTheme(CBoxYSBL);
            //获取本地资源路径
            if (string.IsNullOrEmpty(ck.GetCookie("FileSavePath")))
            {
                // The default folder is the last entry of the device list with "\TTDown" appended,
                // for example "E:" becomes "E:\TTDown". The folder is created if it is missing,
                // and the path is stored under FileSavePath so later runs skip this block.
                List<string> li = Utils.GetRemovableDeviceID();
                string devPath = li[li.Count - 1];
                string savePath = devPath + "\\TTDown";
                if (!Directory.Exists(savePath))
                {
                    Directory.CreateDirectory(savePath);
                }
                ck.SetCookie("FileSavePath", savePath);
            }
            // ContainerAutoSize is turned off, so the list keeps its designer size while rows are
            // added.
            LbDown.InnerScrollBar.Fillet = true;
            LbDown.InnerScrollBar.ScrollBarNormalColor = Color.FromArgb(234, 234, 234);
            LbDown.InnerScrollBar.ScrollBarHoverColor = Color.FromArgb(137, 137, 137);
            LbDown.InnerScrollBar.ScrollBarPressColor = Color.FromArgb(160, 160, 160);
            LbDown.InnerScrollBar.Width = 10;
            LbDown.InnerScrollBar.ShowArrow = false;
            LbDown.InnerScrollBar.BackColor = Color.Transparent;
            LbDown.ContainerAutoSize = false;
        }

        #region
        /// <summary>
        /// Runs its checks in order: logged in, URL present, enough balance for non-VIP accounts,
        /// and a successful search result. Only then does it add a row and send the download
        /// request.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Only an explicit "0" blocks the download here. An absent IsLogin value passes this
            // check.
            if (string.Equals(ck.GetCookie("IsLogin"), "0"))
            {
                MessageBox.Show("请先登陆");
                return;
            }
            if (string.IsNullOrEmpty(txtUrl.Text))
            {
                MessageBox.Show("请输入要下载的资源");
                return;
            }
            // VIP accounts skip the balance check completely.
            if (string.Equals(ck.GetCookie("IsVIP"), "0"))
            {
                string bkp = ck.GetCookie("BKPrice");
                if (string.IsNullOrEmpty(bkp))
                {
                    MessageBox.Show("帐号余额不足，请先充值");
                    return;
                }
                // Example: BKPrice "3" with a DownPrice of 5 stops here, while a balance of 5 or
                // more continues.
                decimal mybkp = decimal.Parse(bkp);
                if (mybkp < data.DownPrice)
                {
                    MessageBox.Show("帐号余额不足，请先充值");
                    return;
                }
            }

            // State stays -1 from txtUrl_TextChanged until a search reply replaces data. Typing
            // after a reply resets it again, so only a reply for the current text allows a
            // download.
            if (data.State == -1)
            {
                MessageBox.Show("资源有误,未查到数据");
                return;
            }

            //添加一个列表
            switch (data.WebSiteBH)
            {
                // The five listed site codes share one path. "Other" shows a notice, and any other
                // code falls to default and does nothing.
                case "Nipic":
                case "OOOPic":
                case "IBaotu":
                case "58Pic":
                case "588Ku":
                    {
                        // The "D" format gives 32 hex digits in hyphenated groups. This GUID is
                        // the key that hand_CallBackHandlerEventDown and SendMsgHander use to find
                        // the row again.
                        data.GUID = Guid.NewGuid().ToString("D");
                        data.SearchTipsMessage = "";
                        BBDown.Control.SourceLayout sl = new BBDown.Control.SourceLayout { SourceIco = BBDown.Properties.Resources.default_source, GUID = data.GUID, SourceName = "正在获取资源", SourcePrice = data.DownPrice.ToString(), SourceSize = "0KB", SourceProgressBarValue = 0, SourceBFB = "0%", Status = false, StatusTips = "获取资源" };
                        LbDown.Items.Add(sl);
                        // The row is added before the request is sent, so a reply can always find
                        // a row with a matching GUID.
                        hand.SendDown(data);
                    }
                    break;
                case "Other":
                    MessageBox.Show("亲，目前我们不支持此网站下载，我们尽早完善");
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Receives progress messages from DownLoadFile, possibly on a download thread. It finds
        /// the row whose GUID equals msg.Id (the id passed to AddDown) and applies each change
        /// through Invoke. Any exception, including one raised when no row matches, is caught and
        /// ignored.
        /// </summary>
        private void SendMsgHander(BBCore.DownLoadFile.DownMsg msg)
        {
            try
            {
                BBDown.Control.SourceLayout selItem = null;
                foreach (BBDown.Control.SourceLayout li in LbDown.Items)
                {
                    if (li.GUID == msg.Id)
                    {
                        selItem = li;
                        break;
                    }
                }
                // Start sets the status and size text. Update refreshes the size, Progress moves
                // the bar, Complete finishes the row and charges the account, and Error reports
                // the failure and asks the server to refund.
                DownStatus ds = msg.Tag;
                switch (ds)
                {
                    case DownStatus.Start:
                        {
                            // Invoke blocks this thread until the UI thread has applied the
                            // change.
                            this.Invoke(new MethodInvoker(delegate
                            {
                                selItem.StatusTips = "下载中";
                                selItem.SourceSize = msg.LengthInfo;
                            }));
                        }
                        break;
                    case DownStatus.Update:
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                selItem.SourceSize = msg.LengthInfo;
                            }));
                        }
                        break;
                    case DownStatus.Progress:
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                // The progress value is truncated for the bar, while the
                                // percentage label uses the full value, so 42.7 shows the bar at
                                // 42 and the label "42.7%".
                                selItem.SourceProgressBarValue = (int)msg.Progress;
                                selItem.SourceBFB = msg.Progress.ToString() + "%";
                                // DoEvents lets the list repaint while messages arrive in quick
                                // succession.
                                Application.DoEvents();
                            }));
                        }
                        break;
                    case DownStatus.Complete:
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                selItem.SourceProgressBarValue = 100;
                                selItem.SourceBFB = msg.Progress.ToString() + "%";
                                selItem.StatusTips = "下载完成";
                                selItem.Status = true;
                                // For non-VIP accounts the row's price is taken off the local
                                // balance and the price button is redrawn. If no balance is
                                // stored, the row is marked as failed instead.
                                if (string.Equals(ck.GetCookie("IsVIP"), "0"))
                                {
                                    string bkp = ck.GetCookie("BKPrice");
                                    if (!string.IsNullOrEmpty(bkp))
                                    {
                                        // SourcePrice is stored as the plain DownPrice text, and
                                        // "TB" is removed in case it is present. Example: BKPrice
                                        // "10" and SourcePrice "2" give 8, and the button shows
                                        // "8TB".
                                        decimal mySourcePrice = decimal.Parse(selItem.SourcePrice.Replace("TB", ""));
                                        decimal mybkp = decimal.Parse(bkp) - mySourcePrice;
                                        ck.SetCookie("BKPrice", mybkp.ToString());
                                        btnPrice.Text = mybkp.ToString() + "TB";
                                        btnPrice.Refresh();
                                    }
                                    else
                                    {
                                        selItem.Status = false;
                                        selItem.StatusTips = "系统出错了";
                                    }
                                }
                                Application.DoEvents();
                            }));
                        }
                        break;
                    case DownStatus.Error:
                        {
                            this.Invoke(new MethodInvoker(delegate
                            {
                                selItem.StatusTips = "下载失败" + msg.ErrMessage;
                                string mySourcePrice = selItem.SourcePrice;
                                // Sends the user name and the row's price text back to the server
                                // through SendRecoveryPrice.
                                hand.SendRecoveryPrice(ck.GetCookie("UserName"), mySourcePrice);
                                Application.DoEvents();
                            }));
                        }
                        break;
                    default:
                        break;

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Handles server replies about a download request. It finds the row with the matching GUID
        /// and updates it according to e.data.State.
        /// </summary>
        private void hand_CallBackHandlerEventDown(object sender, HandlerEventArgs e)
        {
            // The outer delegate is run with Invoke, and the inner Invoke then executes directly
            // on the UI thread. All row changes and the download start therefore happen on the UI
            // thread.
            MethodInvoker th1 = new MethodInvoker(delegate ()
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    foreach (Control.SourceLayout li in LbDown.Items)
                    {
                        if (li.GUID == e.data.GUID)
                        {
                            // State 1 appends the server message to "processing". State 2 names
                            // the row and starts the HTTP download. States 3 to 7 show the server
                            // message as is, and other states leave the row unchanged.
                            switch (e.data.State)
                            {
                                case 1:
                                    {
                                        li.StatusTips = "处理中"+e.data.RetMessage;
                                    }
                                    break;
                                // The row's GUID is used as the download id, which is how
                                // SendMsgHander matches the progress messages to this row.
                                case 2:
                                    {
                                        li.SourceName = e.data.FileName;
                                        li.StatusTips = "下载中";
                                        //开始下载
                                        BBCore.DownLoadFile.DownLoadFile downFile = new BBCore.DownLoadFile.DownLoadFile();
                                        // One thread per file, consistent with the StartDown
                                        // argument below.
                                        downFile.ThreadNum = 1;
                                        downFile.doSendMsg += SendMsgHander;
                                        string DownLink = e.data.DownLink;
                                        downFile.AddDown(DownLink, ck.GetCookie("FileSavePath"), li.GUID, GetDownFileName(e.data.FileName));
                                        downFile.StartDown(1);//这里是Http下载，不要设置大于1的数
                                    }
                                    break;
                                // The cases from 3 to 7 only display the server's text, so what
                                // each one means depends on that text.
                                case 3:
                                case 4:
                                case 5:
                                case 6:
                                case 7:
                                    {
                                        li.StatusTips = e.data.RetMessage;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }));
            });
            this.Invoke(th1);
        }

        /// <summary>
        /// Returns the part after the last backslash, slash or colon, so the server's file name
        /// cannot place the file outside the save folder. A null or empty input is returned
        /// unchanged.
        /// </summary>
        private static string GetDownFileName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return fileName;
            }
            // Example: "a/b/c.png" has its last '/' at index 3, so Substring(4) gives "c.png".
            // With no separator, LastIndexOfAny returns -1 and the whole string is kept.
            return fileName.Substring(fileName.LastIndexOfAny(new[] { '\\', '/', ':' }) + 1);
        }

        /// <summary>
        /// The package body is Base64 of UTF-8 JSON. The parsed model replaces data even when the
        /// search fails, because btnDown_Click relies on its State.
        /// </summary>
        private void hand_CallBackHandlerEventSearch(object sender, SuperSocket.ClientEngine.PackageEventArgs<SuperSocket.ProtoBase.StringPackageInfo> e)
        {
            string json = Encoding.UTF8.GetString(Convert.FromBase64String(e.Package.Body));
            // A null result leaves data null, and no tip is shown.
            data = JsonHelper.ParseFormJson<BBCore.TongXin.SCModel>(json);
            if (data != null)
            {
                // Only a non-empty tip changes the label, so an empty tip leaves "checking..." on
                // screen.
                if (!string.IsNullOrEmpty(data.SearchTipsMessage))
                {
                    this.Invoke(new MethodInvoker(delegate
                    {
                        lblHtmlTips.Text = "<span style=\"color:#878A90;\">提醒：" + data.SearchTipsMessage + "</span>";
                    }));

                }
            }
        }


        #endregion 主窗体 资源下载

        private void CallBack_ReceiveToClientYZM(object sender, SuperSocket.ClientEngine.PackageEventArgs<StringPackageInfo> e)
        {
        }


        #region 窗口 初始化信息
        /// <summary>
        /// Stores the mail settings from the server's configuration reply. lblregister_Click
        /// refuses to open registration until all four values exist. Decoding or parsing errors are
        /// ignored, so the old values stay.
        /// </summary>
        private void Hand_CallBackHandlerEventConfig(object sender, PackageEventArgs<StringPackageInfo> e)
        {
            try
            {
                //获取初始基本信息
                string config = Encoding.UTF8.GetString(Convert.FromBase64String(e.Package.Body));
                // A null parse result changes nothing.
                ClientConfig ccfg = JsonHelper.ParseFormJson<ClientConfig>(config);
                if (ccfg != null)
                {
                    ck.SetCookie("MailHost", ccfg.MailHost);
                    ck.SetCookie("MailPort", ccfg.MailPort);
                    ck.SetCookie("MailFrom", ccfg.MailFrom);
                    ck.SetCookie("MailPwd", ccfg.MailPwd);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion

        #region 主体窗口 事件
        /// <summary>
        /// Removes the download rows only after the user confirms with OK.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("确认清空列表吗?", "操作提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr == DialogResult.OK)
            {
                LbDown.Items.Clear();
            }
        }
        /// <summary>
        /// Runs on every edit. It first resets data to an unsearched model, so a reply for older
        /// text cannot enable a download, then sends a search only for a logged-in user and text
        /// that Utils.IsURL accepts.
        /// </summary>
        private void txtUrl_TextChanged(object sender, EventArgs e)
        {
            data = new SCModel();
            data.State = -1;
            if (string.IsNullOrEmpty(txtUrl.Text))
            {
                lblHtmlTips.Text = "<span style=\"color:#878A90;\">提醒：输入要下载的链接。支持(昵图、我图、包图、千图、千库)</span>";
                return;
            }
            if (string.Equals(ck.GetCookie("IsLogin"), "0"))
            {
                lblHtmlTips.Text = "<span style=\"color:#878A90;\">提醒：<b style=\"color:red;\">请登陆</b></span>";
                return;
            }
            // Each accepted change sends its own search, so typing a URL one character at a time
            // can send several requests.
            bool isurl = BBCore.Utils.IsURL(txtUrl.Text);
            if (isurl)
            {
                data.SCLink = txtUrl.Text;
                data.PostUid = ck.GetCookie("Uid");
                data.PostUserName = ck.GetCookie("UserName");
                data.State = -1;
                hand.SendSearch(data);
                lblHtmlTips.Text = "<span style=\"color:#878A90;\">提醒：检测中...</span>";
            }
            else
            {
                // Text that is not a URL gets a format hint, and no request is sent.
                lblHtmlTips.Text = "<span style=\"color:#878A90;\">提醒：地址有误,<b style=\"color:red;\">格式(http://+网址)</b>图币</span>";
            }
        }

        /// <summary>
        /// The only system button is the one the designer names "btnSysSetting".
        /// </summary>
        private void FrmMain_SystemButtonMouseClick(object sender, SystemButtonMouseClickEventArgs e)
        {
            if (e.Button.Name == "btnSysSetting")
            {
                // An open settings window is neither shown again nor activated. Only a disposed or
                // never-created one is replaced.
                if(frmSetting!=null)
                {
                    if (frmSetting.IsDisposed)
                    {
                        frmSetting = new FrmSetting(ck);
                        frmSetting.Show();
                    }
                }
                else
                {
                    frmSetting = new FrmSetting(ck);
                    frmSetting.Show();
                }                
            }
        }
        /// <summary>
        /// Any close other than Application.Exit is cancelled and turns into hiding the window to
        /// the tray icon. Only NFMenuItemExit_Click, through Application.Exit, really ends the
        /// program.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall)
            {
                NFIcon.Visible = false;
            }
            else
            {
                // Cancelling keeps the form and its connection alive while the window is hidden.
                e.Cancel = true;
                this.WindowState = FormWindowState.Minimized;
                this.Hide();
                NFIcon.Visible = true;
            }
        }
        /// <summary>
        /// Brings the hidden window back from the tray.
        /// </summary>
        private void NFIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Closes the connection and hides the tray icon before exiting. Application.Exit then
        /// raises FormClosing with ApplicationExitCall, which lets the form close.
        /// </summary>
        private void NFMenuItemExit_Click(object sender, EventArgs e)
        {
            try
            {
                conn.CloseServer();
                NFIcon.Visible = false;
                // Any exception during shutdown is ignored.
                Application.Exit();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region 压缩图片 辅助事件
        /// <summary>
        /// Restyles every item of the combo box, then selects index 2. In the designer list that is
        /// the third label, the 70 entry, which btnYaSuo_Click turns into the quality value.
        /// </summary>
        public void SetComboBoxTheme(DSkinComboBox comboBox)
        {
            comboBox.InnerListBox.Borders.AllColor = Color.FromArgb(196, 196, 196);
            foreach (DuiLabel item in comboBox.Items)
            {
                item.ForeColor = Color.FromArgb(64, 64, 64);
                item.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
                item.Height = 30;
                item.TextAlign = ContentAlignment.MiddleLeft;
            }
            comboBox.SelectedIndex = 2;
        }

        /// <summary>
        /// Adds one row per PNG the user picks. The same file picked twice gets two rows. Each row
        /// keeps the full path and starts as "not started", with its original size formatted by
        /// HumanReadableFilesize.
        /// </summary>
        private void btnAddImg_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = true;
            fileDialog.Title = "请选择文件夹";
            fileDialog.Filter = "图片文件(*.png)|*.png";
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (var item in fileDialog.FileNames)
                {
                    FileInfo fInfo = new FileInfo(item);
                    Control.LbYasuoItem li = new Control.LbYasuoItem { FullFileName = fInfo.FullName, SourceIco = BBDown.Properties.Resources.default_source, SourceName = fInfo.Name, QSourceSize = "源文件：" + BBCore.Utils.HumanReadableFilesize(fInfo.Length), HSourceSize = "压缩后：无", Status = false, SourcesSuccess = "未开始" };
                    ListPicYaSuo.Items.Add(li);
                }
            }
        }

        /// <summary>
        /// Clearing the list is the only way to allow another compression after a successful run.
        /// </summary>
        private void btnDelYSList_Click(object sender, EventArgs e)
        {
            ListPicYaSuo.Items.Clear();
        }

        /// <summary>
        /// Only the path text is updated. The dialog's hint about avoiding Chinese characters is
        /// not checked in code.
        /// </summary>
        private void btnSelFolderYS_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBD = new FolderBrowserDialog();
            folderBD.Description = "请选择压缩后图片保存路径，确保路径不能存在中文";
            if (folderBD.ShowDialog() == DialogResult.OK)
            {
                txtOutputPathYS.Text = folderBD.SelectedPath;
            }
        }

        /// <summary>
        /// Validates on the UI thread, then does the file work on a background thread. Rows already
        /// marked as successful block a new run, and non-VIP accounts need a balance of at least
        /// one per image. The first non-VIP use only shows the pricing notice and returns, so the
        /// user has to click again.
        /// </summary>
        private void btnYaSuo_Click(object sender, EventArgs e)
        {
            if (ListPicYaSuo.Items.Count == 0)
            {
                MessageBox.Show("请选择要压缩的图片");
                return;
            }
            // Checks for any row already marked successful, which would otherwise be processed
            // again.
            bool isCompressed = false;
            foreach (Control.LbYasuoItem li in ListPicYaSuo.Items)
            {
                if (li.SourcesSuccess.Equals("成功"))
                {
                    isCompressed = true;
                    break;
                }
            }
            if (isCompressed)
            {
                MessageBox.Show("已经完成压缩，请先清空列表，在重试一下。");
                return;
            }
            // The path is only checked for being non-empty. It is not checked for existence.
            if (string.IsNullOrEmpty(txtOutputPathYS.Text))
            {
                MessageBox.Show("请选择输出目录");
                return;
            }
            // Grows by 0.1 for each successful image, and only for non-VIP accounts. Example: 3
            // successes out of 4 give 0.3, and that is the amount sent to SendKouPrice.
            double koufei = 0;
            string isvip = ck.GetCookie("IsVIP");
            if (string.Equals(isvip, "0"))
            {                
                // The balance check counts one per image, while the actual charge is 0.1 per
                // successful image.
                int sprice = ListPicYaSuo.Items.Count;
                string bkp = ck.GetCookie("BKPrice");
                if (string.IsNullOrEmpty(bkp))
                {
                    MessageBox.Show("帐号余额不足，请先充值");
                    return;
                }
                decimal mybkp = decimal.Parse(bkp);
                // Example: 12 images with a balance of 10 stop here.
                if (mybkp < sprice)
                {
                    MessageBox.Show("帐号余额不足，请先充值");
                    return;
                }
                //第一次使用时先提示收费标准
                string isOne = ck.GetCookie("IsOne");
                // IsOne is "0" or empty until this notice has been shown once. CallBack_RetLogin
                // sets it to "0" when it is missing.
                if(string.Equals(isOne,"0")|| string.IsNullOrEmpty(isOne))
                {
                    ck.SetCookie("IsOne","1");
                    MessageBox.Show("您不是VIP会员，处理一张图扣0.1图币，开通VIP免费使用");
                    return;
                }
            }
            // The button text is the only sign that work is running. It is reset on the UI thread
            // when the worker finishes or fails.
            btnYaSuo.Text = "处理中...";
            // Runs as a background thread, so it does not keep the process alive on exit. Every UI
            // change from inside it goes through Invoke.
            Thread th1 = new Thread(new ThreadStart(delegate
            {
                // All copies and the extracted executable go into a Temp folder next to the
                // executable. It is deleted recursively at the end or on error.
                string tempPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "Temp") + Path.DirectorySeparatorChar;
                Process pc = new Process();
                try
                {
                    // If no ratio text is selected the worker does nothing at all.
                    if (!string.IsNullOrEmpty(CBoxYSBL.Text))
                    {
                        // Example: "70推荐比例" becomes "70", which is later passed as "--quality
                        // 70-70".
                        string myBL = CBoxYSBL.Text.Replace("推荐比例", "").Trim();
                        if (!Directory.Exists(tempPath))
                        {
                            Directory.CreateDirectory(tempPath);
                        }
                        int i = 0;
                        foreach (Control.LbYasuoItem li in ListPicYaSuo.Items)
                        {
                            string tempFile = "";
                            // Files whose path contains Chinese get a temp name made from
                            // GetRamCode, the index i and the extension, because that path goes on
                            // the tool's command line. Other files keep their own name.
                            if (BBCore.Utils.IsChinese(li.FullFileName))
                            {
                                tempFile = BBCore.Utils.GetRamCode() + i.ToString() + "." + BBCore.Utils.GetFileExt(li.FullFileName);
                            }
                            else
                            {
                                tempFile = BBCore.Utils.GetFileName(li.FullFileName);
                            }
                            li.TempFileName = tempFile;
                            string tpath = tempPath + tempFile;
                            // Overwrites an earlier copy with the same name. Two rows with the
                            // same non-Chinese file name therefore share one temp file.
                            System.IO.File.Copy(li.FullFileName, tpath, true);
                            i++;
                        }
                        // The executable is rewritten from the embedded resource on every run.
                        string pngquants = tempPath + "pngquant.exe";
                        // OpenOrCreate does not truncate, but the temp folder is deleted after
                        // each run, so the file starts empty here.
                        FileStream fst = new FileStream(pngquants, FileMode.OpenOrCreate);
                        fst.Write(BBDown.Properties.Resources.pngquant, 0, BBDown.Properties.Resources.pngquant.Length);
                        fst.Close();
                        if (!File.Exists(pngquants))
                        {
                            MessageBox.Show("系统出错，请与管理员联系");
                        }

                        // One Process object is reused for every file. Only Arguments changes
                        // between starts.
                        pc.StartInfo.WorkingDirectory = tempPath;
                        pc.StartInfo.UseShellExecute = false;
                        pc.StartInfo.CreateNoWindow = true;
                        pc.StartInfo.FileName = pngquants;
                        pc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        foreach (Control.LbYasuoItem item in ListPicYaSuo.Items)
                        {
                            string opf = txtOutputPathYS.Text + "\\" + item.TempFileName;//输出文件目
                            string ipf = tempPath + item.TempFileName;//输入文件目 
                            // Example: output "D:\pngoutput\a.png", input "<temp>\a.png" and ratio
                            // 70 give: -f --o "D:\pngoutput\a.png" --quality 70-70 "<temp>\a.png".
                            // -f allows the tool to overwrite an existing output.
                            string order = "-f --o \"" + opf + "\" --quality " + myBL + "-" + myBL + " \"" + ipf + "\"";
                            pc.StartInfo.Arguments = order;
                            pc.Start();
                            // Files are processed one at a time, and each waits for the tool to
                            // exit.
                            pc.WaitForExit();
                            int j = 0;
                            // Waits up to 5 × 2 s = 10 s more for the output to appear before
                            // marking the row as failed.
                            while (!File.Exists(opf) && j < 5)
                            {
                                Thread.Sleep(2000);
                                j++;
                            }
                            if (File.Exists(opf))
                            {
                                FileInfo fInfo = new FileInfo(opf);
                                // The row update runs on the UI thread. koufei is also changed
                                // inside the delegate, and Invoke returns only after it has run.
                                this.Invoke(new MethodInvoker(() =>
                                {
                                    item.HSourceSize = "压缩后：" + BBCore.Utils.HumanReadableFilesize(fInfo.Length);
                                    item.Status = true;
                                    item.SourcesSuccess = "成功";
                                    // Only non-VIP accounts add to the charge.
                                    if (string.Equals(isvip, "0"))
                                    {
                                        koufei = koufei + 0.1;
                                    }
                                }));
                                // Files that were renamed for the command line are moved back to
                                // their original name in the output folder. Any existing file with
                                // that name is deleted first.
                                if (!string.Equals(item.SourceName, item.TempFileName))
                                {
                                    string oldpath = txtOutputPathYS.Text + "\\" + item.SourceName;
                                    File.Delete(oldpath);
                                    fInfo.MoveTo(Path.Combine(oldpath));
                                }
                            }
                            else
                            {
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    item.SourcesSuccess = "压缩失败";
                                }));
                            }
                        }
                        // Cleanup and the charge run only after every row has been tried.
                        pc.Close();
                        Directory.Delete(tempPath, true);
                        // Runs on the UI thread. It restores the button, reports the total charge,
                        // and lowers the local balance by the same amount. For a VIP account
                        // koufei is 0, so the balance text stays the same.
                        MethodInvoker th2 = delegate
                        {
                            btnYaSuo.Text = "开始压缩";
                            hand.SendKouPrice(ck.GetCookie("Uid"), koufei.ToString());
                            string bkp = ck.GetCookie("BKPrice");
                            if (!string.IsNullOrEmpty(bkp))
                            {
                                // koufei goes through its string form into decimal, so 0.3 is
                                // subtracted as a decimal. Example: a balance of 5 becomes 4.7.
                                decimal mybkp = decimal.Parse(bkp)- decimal.Parse(koufei.ToString());
                                ck.SetCookie("BKPrice", mybkp.ToString());
                                btnPrice.Text = mybkp.ToString()+"TB";
                                btnPrice.Refresh();
                            }
                        };
                        this.Invoke(th2);
                    }
                }
                catch (Exception ex)
                {
                    // On any exception the temp folder is removed and the error text is shown.
                    // Rows finished before the failure keep their status.
                    pc.Close();
                    Directory.Delete(tempPath, true);
                    MethodInvoker delegateMethod = delegate
                    {
                        btnYaSuo.Text = "开始压缩";
                        MessageBox.Show("压缩失败：" + ex.Message);
                    };
                    this.Invoke(delegateMethod);
                }
            }));
            // Starts the worker right away. The click handler returns while compression continues.
            th1.IsBackground = true;
            th1.Start();
        }
        #endregion

        #region 色环调色板 事件


        /// <summary>
        /// Gets or sets the color that is shown in the color editor.
        /// </summary>
        public System.Drawing.Color Color
        {
            // Both accessors go straight to colorEditorManager. Setting it raises that manager's
            // ColorChanged, which repaints the preview.
            get
            {
                return this.colorEditorManager.Color;
            }
            set
            {
                this.colorEditorManager.Color = value;
            }
        }
        /// <summary>
        /// Gets or sets a value indicating whether the colorpicker and <see cref="ScreenColorPicker"/>
        /// supports the alpha channel component.
        /// </summary>
        [
        System.ComponentModel.Browsable(false),
        System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)
        ]
        public bool ShowAlphaChannel { get; set; }

        /// <summary>
        /// Paints the preview swatch. A texture is tiled underneath only when the colour is not
        /// fully opaque, so the transparency shows. The colour is then filled on top, and a
        /// one-pixel border is drawn from Width-1 and Height-1 so it stays inside the client area,
        /// for example 0,0 to 74,42 on the 75×43 panel.
        /// </summary>
        private void previewPanel_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Rectangle bounds = this.previewPanel.ClientRectangle;
            //draw a texture background if the color has some transparency
            if (this.Color.A != 255)
            {
                // The texture brush is built once and reused on later paints.
                if (this._textureBrush == null)
                {
                    // The resource name is made from the form type's namespace plus
                    // ".Resources.cellbackground.png".
                    Bitmap bmp = new Bitmap(this.GetType().Assembly.GetManifestResourceStream(this.GetType().Namespace + ".Resources.cellbackground.png"));
                    try
                    {
                        this._textureBrush = new System.Drawing.TextureBrush(bmp, System.Drawing.Drawing2D.WrapMode.Tile);
                    }
                    finally
                    {
                        if ((bmp != null))
                            bmp.Dispose();
                    }
                }
                // The texture is painted first so that a semi-transparent fill blends over it.
                e.Graphics.FillRectangle(this._textureBrush, bounds);
            }
            //draw a solid backdrop with the color
            System.Drawing.Brush b = new System.Drawing.SolidBrush(this.Color);
            // The solid brush is created for each paint and disposed in finally, even if the fill
            // throws.
            try
            {
                e.Graphics.FillRectangle(b, bounds);
            }
            finally
            {
                if ((b != null))
                    b.Dispose();
            }
            //draw a border
            e.Graphics.DrawRectangle(System.Drawing.SystemPens.ControlText, bounds.Left, bounds.Top, bounds.Width - 1, bounds.Height - 1);
        }

        /// <summary>
        /// Besides the designer container, this also releases the cached texture brush and clears
        /// the field.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                    components.Dispose();
                if ((this._textureBrush != null))
                {
                    this._textureBrush.Dispose();
                    this._textureBrush = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Copies the alpha setting from the constructor into the editor once the form has loaded.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            this.colorEditor.ShowAlphaChannel = this.ShowAlphaChannel;
        }
        /// <summary>
        /// Copies the delegate into a local first, so an unsubscribe on another thread between the
        /// null check and the call cannot cause a null call.
        /// </summary>
        protected virtual void OnPreviewColorChanged(EventArgs e)
        {
            EventHandler handler = this.PreviewColorChangedEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Occurs when the value of the <see cref="Color"/> property has been changed and
        /// the color preview box needs to be updated.
        /// </summary>
        public event EventHandler PreviewColorChanged
        {
            // Lock-free subscribe: build the combined delegate, swap it in only if the field still
            // holds the value read, and retry with the newer value otherwise.
            add
            {
                EventHandler handler = this.PreviewColorChangedEvent;
                EventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(oldHandler, value);
                    // CompareExchange returns the value it found. If that differs from oldHandler
                    // another thread changed the field, and the loop runs again with that value.
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref PreviewColorChangedEvent, newHandler, oldHandler);
                } while ((object)handler != (object)oldHandler);
            }
            // Same retry pattern as add, using Delegate.Remove.
            remove
            {
                EventHandler handler = this.PreviewColorChangedEvent;
                EventHandler oldHandler;
                do
                {
                    oldHandler = handler;
                    EventHandler newHandler = (EventHandler)Delegate.Remove(oldHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref PreviewColorChangedEvent, newHandler, oldHandler);
                } while ((object)handler != (object)oldHandler);
            }
        }
        /// <summary>
        /// Close goes through FrmMain_FormClosing, which hides the window unless the application is
        /// exiting.
        /// </summary>
        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Repaints the swatch, then notifies PreviewColorChanged subscribers.
        /// </summary>
        private void colorEditorManager_ColorChanged(object sender, System.EventArgs e)
        {
            this.previewPanel.Invalidate();
            this.OnPreviewColorChanged(e);
        }

        /// <summary>
        /// Replaces the default in-place edit with the standard colour dialog, fully opened and
        /// seeded with the colour being edited. Only OK changes Color.
        /// </summary>
        private void colorGrid_EditingColor(object sender, BBCore.ColorPicker.EditColorCancelEventArgs e)
        {
            // Setting Cancel stops the default edit.
            e.Cancel = true;
            using (System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog() { FullOpen = true, Color = e.Color })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    this.Color = dialog.Color;
                }
            }
        }
        private void btnLook_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Opens the login window as a modal dialog with the shared connection. The result arrives
        /// later through CallBack_RetLogin.
        /// </summary>
        private void lblLogin_Click(object sender, EventArgs e)
        {
            FrmLogin frm = new FrmLogin(conn, ck);
            frm.ShowDialog();
        }
        /// <summary>
        /// Body is Base64 of UTF-8 JSON. State 1 stores the account fields and builds the account
        /// buttons. Any other state, or a null parse, marks the user as logged out and shows a
        /// message.
        /// </summary>
        private void CallBack_RetLogin(object sender, PackageEventArgs<SuperSocket.ProtoBase.StringPackageInfo> e)
        {
            string json = Encoding.UTF8.GetString(Convert.FromBase64String(e.Package.Body));
            UserModel um = JsonHelper.ParseFormJson<UserModel>(json);
            if (um != null)
            {
                // Reached both from the login dialog and from the automatic login in
                // InfoLocalUser.
                if (um.State == 1)
                {
                    ck.SetCookie("Uid", um.ID.ToString());
                    ck.SetCookie("UserName", um.UserName);
                    ck.SetProtectedCookie("UserPass", um.Password);
                    ck.SetCookie("BKPrice", um.BKPrice.ToString());
                    ck.SetCookie("IsLogin", "1");
                    ck.SetCookie("IsVIP", um.IsVIP.ToString());
                    ck.SetCookie("VIPType", um.VIPType.ToString());
                    ck.SetCookie("VIPExpire", um.VIPExpire.ToString());
                    // A missing IsOne is set to "0", so btnYaSuo_Click shows the pricing notice
                    // once.
                    if(string.IsNullOrEmpty(ck.GetCookie("IsOne")))
                    {
                        ck.SetCookie("IsOne", "0");
                    }
                    ShowAccount(um);
                }
                else
                {
                    // ServiceNotification is used because this callback does not run inside a
                    // UI-thread Invoke.
                    ck.SetCookie("IsLogin", "0");
                    MessageBox.Show("登陆失败" + um.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
            else
            {
                ck.SetCookie("IsLogin", "0");
                MessageBox.Show("登陆失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }
        /// <summary>
        /// Registration needs all four mail values that Hand_CallBackHandlerEventConfig stores.
        /// Until the configuration reply has arrived, the click only shows a notice.
        /// </summary>
        private void lblregister_Click(object sender, EventArgs e)
        {
            // An empty value counts as missing, the same as an absent one.
            if (string.IsNullOrEmpty(ck.GetCookie("MailHost")) ||
                string.IsNullOrEmpty(ck.GetCookie("MailPort")) ||
                string.IsNullOrEmpty(ck.GetCookie("MailFrom")) ||
                string.IsNullOrEmpty(ck.GetCookie("MailPwd")))
            {
                MessageBox.Show("暂时无法注册，请与管理员联系");
                return;
            }
            FrmRegister frm = new FrmRegister(conn, ck);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same decoding as the login reply. State 1 stores fewer fields than login does: no VIP
        /// type, expiry or IsOne. State 0 shows the server message, and any other state is ignored.
        /// </summary>
        private void CallBack_RetRegister(object sender, PackageEventArgs<SuperSocket.ProtoBase.StringPackageInfo> e)
        {
            var json = Encoding.UTF8.GetString(Convert.FromBase64String(e.Package.Body));
            UserModel um = JsonHelper.ParseFormJson<UserModel>(json);
            if (um != null)
            {
                if (um.State == 1)
                {
                    ck.SetCookie("Uid", um.ID.ToString());
                    ck.SetCookie("UserName", um.UserName);
                    ck.SetProtectedCookie("UserPass", um.Password);
                    ck.SetCookie("BKPrice", um.BKPrice.ToString());
                    ck.SetCookie("IsLogin", "1");
                    ck.SetCookie("IsVIP", um.IsVIP.ToString());
                    ShowAccount(um);
                    MessageBox.Show("注册成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
                // A separate if, not else-if, so a state other than 0 or 1 matches neither branch.
                if (um.State == 0)
                {
                    ck.SetCookie("IsLogin", "0");
                    MessageBox.Show(um.RetMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
            else
            {
                ck.SetCookie("IsLogin", "0");
                MessageBox.Show("出现异常", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
        }
        #region 登陆 注册 后的蛋疼提示
        /// <summary>
        /// Runs on backMain's worker thread. It sends a login only when both the name and the
        /// stored password are present. The logout path deletes UserPass, which prevents this after
        /// a user logs out.
        /// </summary>
        protected void InfoLocalUser()
        {
            string loginName = ck.GetCookie("UserName");
            string loginPass = ck.GetProtectedCookie("UserPass");
            if (!string.IsNullOrEmpty(loginName) && !string.IsNullOrEmpty(loginPass))
            {
                HandlerServiceLogin hsl = new HandlerServiceLogin(conn);
                hsl.LoginBB(loginName, loginPass);
            }
        }
        /// <summary>
        /// Can be called off the UI thread, so only the changes to existing controls and to
        /// Controls go through Invoke. Each call builds new price and user buttons, and the logout
        /// path only hides the old ones.
        /// </summary>
        public void ShowAccount(UserModel um)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                lblLogin.Visible = false;
                lblregister.Visible = false;
            }));
            // Placed at (670,0) next to the user button at (610,0), over the space the hidden
            // login labels used.
            btnPrice = new DSkinButton();
            btnPrice.BaseColor = System.Drawing.Color.Transparent;
            btnPrice.ButtonBorderWidth = 0;
            btnPrice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnPrice.ForeColor = System.Drawing.Color.White;
            btnPrice.HoverColor = System.Drawing.Color.FromArgb(0, 122, 204);
            btnPrice.IsPureColor = true;
            btnPrice.PressColor = System.Drawing.Color.Empty;
            btnPrice.Radius = 0;
            btnPrice.Cursor = Cursors.Hand;
            btnPrice.ShowButtonBorder = true;
            btnPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnPrice.Size = new System.Drawing.Size(80, 30);
            btnPrice.TextInnerPadding = new System.Windows.Forms.Padding(5, 2, 0, 0);
            btnPrice.Location = new System.Drawing.Point(670, 0);
            // VIPType 1 shows the yearly label with an expiry tooltip when a date exists, and 2
            // shows the lifetime label. Another VIP type leaves the text empty.
            if (um.IsVIP == 1)
            {
                if (um.VIPType == 1)
                {
                    btnPrice.Text = "包年VIP";
                    if (um.VIPExpire != null)
                    {
                        toolTips.SetToolTip(btnPrice, "到期日期：" + um.VIPExpire.Value.ToShortDateString());
                    }

                }
                else if (um.VIPType == 2)
                {
                    btnPrice.Text = "终身VIP";
                }
                // Both branches wire the same handler, and btnPrice_Click decides from IsVIP at
                // click time.
                btnPrice.Click += btnPrice_Click;
            }
            else
            {
                btnPrice.Text = ck.GetCookie("BKPrice") + "TB";
                btnPrice.Click += btnPrice_Click;
            }
            this.Invoke(new MethodInvoker(() =>
            {
                this.Controls.Add(btnPrice);

            }));

            btnUserInfo = new DSkin.Controls.DSkinButton();
            btnUserInfo.BaseColor = System.Drawing.Color.Transparent;
            btnUserInfo.ButtonBorderWidth = 0;
            btnUserInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            btnUserInfo.ForeColor = System.Drawing.Color.White;
            btnUserInfo.NormalImage = BBDown.Properties.Resources.headImg_normal3;
            btnUserInfo.HoverImage = BBDown.Properties.Resources.headImg_hover3;
            btnUserInfo.Radius = 0;
            btnUserInfo.TabIndex = 4;
            btnUserInfo.Cursor = Cursors.Hand;
            btnUserInfo.Text = "在线";
            btnUserInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnUserInfo.TextInnerPadding = new System.Windows.Forms.Padding(25, 5, 0, 0);
            btnUserInfo.Size = new System.Drawing.Size(60, 30);
            btnUserInfo.Location = new System.Drawing.Point(610, 0);
            // The Tag carries the user name to BtnUserInfo_Click.
            btnUserInfo.Tag = um.UserName;
            btnUserInfo.Click += BtnUserInfo_Click;
            this.Invoke(new MethodInvoker(() =>
            {
                this.Controls.Add(btnUserInfo);
            }));
        }



        /// <summary>
        /// VIP accounts get the benefits window, shown without a modal dialog. Others get the
        /// recharge dialog, and its result updates the display only when it closes with OK.
        /// </summary>
        private void btnPrice_Click(object sender, EventArgs e)
        {
            //判断是不是VIP
            if (string.Equals("1", ck.GetCookie("IsVIP")))
            {
                BBDown.Frm.FrmVIPTQ vip = new Frm.FrmVIPTQ();
                vip.Show();
                return;
            }
            // "cz" is the mode text passed to FrmRecharge. Um_SendMsgEvent passes "vip" and
            // "zsvip" for the other options.
            FrmRecharge frm = new FrmRecharge(ck, hand, "cz");
            frm.ShowDialog();
            if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                CallBackChongZhi(frm.data);
            }

        }
        /// <summary>
        /// Places the menu under the title area at the button's screen x position. The same menu is
        /// reused unless it has been disposed.
        /// </summary>
        private void BtnUserInfo_Click(object sender, EventArgs e)
        {
            DSkinButton item = (DSkinButton)sender;
            // Example: form at (100,200) and button at x 610 place the menu at (710,232).
            int mL = this.Left + item.Left;
            int mT = this.Top + 32;
            if (userMenu != null)
            {
                if (userMenu.IsDisposed)
                {
                    userMenu = new BBDown.Control.UserMenuList(this, item.Tag.ToString(), ck);
                    userMenu.SendMsgEvent += Um_SendMsgEvent;
                    userMenu.Location = new System.Drawing.Point(mL, mT);
                }
                else
                {
                    userMenu.Location = new System.Drawing.Point(mL, mT);
                }
            }
            else
            {
                userMenu = new BBDown.Control.UserMenuList(this, item.Tag.ToString(), ck);
                userMenu.SendMsgEvent += Um_SendMsgEvent;
                userMenu.Location = new System.Drawing.Point(mL, mT);
            }
            userMenu.Show();
        }

        /// <summary>
        /// The menu sends its choice as the text of a Control.MyEventArg. Each recharge choice
        /// opens FrmRecharge in its own mode, and "退 出" logs out locally.
        /// </summary>
        private void Um_SendMsgEvent(object sender, EventArgs e)
        {
            string whichOpt = ((Control.MyEventArg)e).Text;
            switch (whichOpt)
            {
                case "User":
                    break;
                case "开通会员":
                    {
                        //开通VIP
                        FrmRecharge frmvip = new FrmRecharge(ck, hand, "vip");
                        frmvip.ShowDialog();
                        if (frmvip.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            CallBackChongZhi(frmvip.data);
                        }
                    }
                    break;
                case "在线充值":
                    {
                        FrmRecharge frmcz = new FrmRecharge(ck, hand, "cz");
                        frmcz.ShowDialog();
                        if (frmcz.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            CallBackChongZhi(frmcz.data);
                        }
                    }
                    break;
                case "办理终身VIP":
                    {
                        FrmRecharge frm = new FrmRecharge(ck, hand, "zsvip");
                        frm.ShowDialog();
                        if (frm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            CallBackChongZhi(frm.data);
                        }
                    }
                    break;
                // The logout branch clears the login flag and the stored password, shows the login
                // labels again, and hides the account buttons and the menu.
                case "退 出":
                    {
                        ck.SetCookie("IsLogin", "0");
                        // Removing the password stops InfoLocalUser from logging in automatically
                        // on the next connection.
                        ck.DelCookie("UserPass");
                        lblLogin.Visible = true;
                        lblregister.Visible = true;
                        btnUserInfo.Visible = false;
                        btnPrice.Visible = false;
                        userMenu.Hide();
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Applies a recharge result only when state is 1. A VIP result stores the type and the
        /// label text, with the expiry only for type 1. A non-VIP result redraws the balance from
        /// BKPrice, which this method does not change itself.
        /// </summary>
        public void CallBackChongZhi(CZResult czdata)
        {
            if (czdata.state == 1)
            {
                if (czdata.isvip == 1)
                {
                    ck.SetCookie("IsVIP", "1");
                    if (czdata.viptype == 1)
                    {
                        ck.SetCookie("VIPType", "1");
                        ck.SetCookie("VIPExpire", czdata.vipexpire.ToString());
                        btnPrice.Text = "包年VIP";
                    }
                    else if (czdata.viptype == 2)
                    {
                        ck.SetCookie("VIPType", "2");
                        btnPrice.Text = "终身VIP";
                    }
                }
                else if (czdata.isvip == 0)
                {
                    // Shows whatever balance is stored at this moment.
                    btnPrice.Text = ck.GetCookie("BKPrice") + "TB";
                }
            }
        }

        /// <summary>
        /// Overload keyed by the mode text. "cz" redraws the balance. "vip" marks the account as
        /// VIP when vipSuccess is true and also redraws the balance. Any other type does nothing.
        /// </summary>
        public void CallBackChongZhi(string type, bool vipSuccess)
        {
            if (type == "cz")
            {
                btnPrice.Text = ck.GetCookie("BKPrice") + "TB";
            }
            else if (type == "vip")
            {
                if (vipSuccess)
                {
                    ck.SetCookie("IsVIP", "1");
                }
                btnPrice.Text = ck.GetCookie("BKPrice") + "TB";
            }
        }
        #endregion

    }
}
