/*
 * Runs the payment form: the user picks an amount, enters an Alipay order number and clicks a paid
 * button, which starts a one-second countdown timer; when the countdown ends, the order is sent
 * through the shared HandlerService, and its pay callback reports the result back into this form.
 * The form keeps the amount, countdown and a close-block flag in fields that both the recharge and
 * VIP flows share. So a second paid click on either page restarts the countdown and overwrites the
 * amount. The three-argument constructor must be used, because it supplies the cookie helper,
 * handler and type that Load, sending and the callback read.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using SuperSocket.ProtoBase;
using BBCore;
using SuperSocket.ClientEngine;
using BBCore.TongXin;

namespace BBDown
{
    public partial class FrmRecharge : DSkin.Forms.DSkinForm
    {
        #region 初始化变量
        /// <summary>
        ///  支付宝倒计时计时器
        /// </summary>
        public System.Timers.Timer aTimer;
        /// <summary>
        ///  VIP倒计时计时器
        /// </summary>
        public System.Timers.Timer vipTimer;

        /// <summary>
        /// 支付宝倒计时计数器
        /// </summary>
        public int PayJSQ;
        /// <summary>
        /// 充值类型
        /// </summary>
        public string type = string.Empty;

        /// <summary>
        /// Cookie操作类
        /// </summary>
        public CookieHelper Cookies;

        /// <summary>
        /// 通信类
        /// </summary>
        public HandlerService hand;

        /// <summary>
        /// 充值金额
        /// </summary>
        public string price = string.Empty;

        /// <summary>
        /// 充值金额
        /// </summary>
        public string retPrice = string.Empty;

        /// <summary>
        /// 阻止窗口关闭
        /// </summary>
        public bool bzClose = false;

        /// <summary>
        /// 付款类型
        /// </summary>
        public string alipayNumber = "0";

        /// <summary>
        /// VIP成功
        /// </summary>
        public bool vipSuccess = false;

        /// <summary>
        /// 返回结果
        /// </summary>
        public BBCore.TongXin.CZResult data;
        #endregion

        #region 窗口初始化
        /// <summary>
        /// 初始化窗口
        /// </summary>
        public FrmRecharge()
        {
            // The parameterless form only builds the controls; Cookies, hand and type stay unset
            // and no pay callback is attached.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        /// <param name="_ck">cookie操作类</param>
        /// <param name="_hand">通信类</param>
        /// <param name="_type">充值类型：cz：充值，vip：VIP,zsvip:赠送VIP</param>
		public FrmRecharge(CookieHelper _ck,HandlerService _hand,string _type)
		{
			InitializeComponent();
            Cookies = _ck;
            hand = _hand;
            type = _type;
            // Attached here and detached in FormClosing, so the form only hears pay results while
            // it is open.
            hand.CallBackHandlerEventPay += new EventHandler<PackageEventArgs<StringPackageInfo>>(hand_CallBackHandlerEventPay);
		}
        #endregion

        #region 窗口载入
        private void FrmRecharge_Load(object sender, EventArgs e)
        {
            // Picks the starting page from the type: "cz" opens recharge with its second amount
            // (index 1, price "5"), while "vip" and "zsvip" open VIP with its second amount (index
            // 1, price "100"). Any other type selects nothing.
            if (type == "cz")
            {
                tabItemChongZhi.SetSelect();
                tabItem5.SetSelect();
            }
            else if (type == "vip")
            {
                tabItemVIP.SetSelect();
                tabItem100.SetSelect();
            }
            else if (type == "zsvip")
            {
                tabItemVIP.SetSelect();
                tabItem100.SetSelect();
                // For "zsvip" the recharge tab is hidden, leaving only the VIP page reachable.
                tabItemChongZhi.Visible = false;
            }
            // Both labels get the same cookie value, which is why either one can serve as the
            // account when sending.
            lblUsername.Text = Cookies.GetCookie("UserName");
            lblUsernameVIP.Text = Cookies.GetCookie("UserName");
        }
        #endregion

        #region 点击我已付款（充值）
        /// <summary>
        /// 点击我已付款
        /// </summary>
        private void btnPayLSH_Click(object sender, EventArgs e)
        {
            // Maps the selected amount tab to a price: index 0 gives "2", 1 gives "5", 2 gives
            // "10". Any other index leaves price at whatever an earlier click set. It runs before
            // the checks below, so price is updated even when validation fails.
            switch (barChongZhi.SelectedIndex)
            {
                case 0:
                    {
                        price = "2";
                    }
                    break;
                case 1:
                    {
                        price = "5";
                    }
                    break;
                case 2:
                    {
                        price = "10";

                    }
                    break;
            }
            if (string.IsNullOrEmpty(txtLSH.Text))
            {
                MessageBox.Show("支付宝订单号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return;
            }
            if (string.IsNullOrEmpty(price))
            {
                MessageBox.Show("请选择金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return;
            }
            // Six ticks pass before the request goes out. Ticks one to five show 4, 3, 2, 1 and 0,
            // and the sixth tick sees 0 and sends, so the request leaves about six seconds after
            // the click.
            PayJSQ = 5;

            aTimer = new System.Timers.Timer();

            // 绑定执行体操作
            aTimer.Elapsed += new ElapsedEventHandler(TimeEvent);

            // 每1秒执行1次
            aTimer.Interval = 1000;

            aTimer.Enabled = true;
            //锁定
            btnPayLSH.Enabled = false;
            // Blocks closing the form and switching tabs until the countdown finishes.
            bzClose = true;
        }

        /// <summary>
        /// 支付宝倒数执行体操作
        /// </summary>
        private void TimeEvent(object source, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a pool thread here, so every label change goes
            // through Invoke onto the UI thread.
            System.Windows.Forms.MethodInvoker methodInvokerDelegate = delegate()
            {
                btnPayLSH.Text = "检测中...";
            };
            System.Windows.Forms.MethodInvoker methodInvokerDelegate2 = delegate()
            {
                btnPayLSH.Text = "我已付款(" + PayJSQ + ")";
            };
            if (PayJSQ == 0)
            {
                //关闭支付宝倒数计时
                PayJSQ = 30;
                aTimer.Enabled = false;
                this.Invoke(methodInvokerDelegate);
                // Closing is allowed again once the request is sent, even though the reply has not
                // arrived yet.
                bzClose = false;
                // The order number and price are read now, at send time, so an edit made during
                // the countdown is what gets sent.
                hand.SendPay("number", lblUsername.Text, txtLSH.Text, price, type);
            }
            else
            {
                PayJSQ--;
                this.Invoke(methodInvokerDelegate2);
            }
        } 
        #endregion

        #region 点击我已付款 VIP
        private void btnPayLSHVIP_Click(object sender, EventArgs e)
        {
            // Index 0 gives "50" and index 1 gives "100". Otherwise price keeps its last value,
            // which may come from the recharge page.
            switch (barVIP.SelectedIndex)
            {
                case 0:
                    {
                        price = "50";
                    }
                    break;
                case 1:
                    {
                        price = "100";
                    }
                    break;
            }
            if (string.IsNullOrEmpty(txtLSHVIP.Text))
            {
                MessageBox.Show("支付宝订单号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return;
            }
            if (string.IsNullOrEmpty(price))
            {
                MessageBox.Show("请选择金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                return;
            }
            PayJSQ = 5;

            vipTimer = new System.Timers.Timer();

            // 绑定执行体操作
            vipTimer.Elapsed += new ElapsedEventHandler(TimeEventVIP);

            // 每1秒执行1次
            vipTimer.Interval = 1000;

            vipTimer.Enabled = true;
            //锁定
            btnPayLSHVIP.Enabled = false;
            bzClose = true;
        }

        /// <summary>
        /// VIP倒数执行体操作
        /// </summary>
        private void TimeEventVIP(object source, ElapsedEventArgs e)
        {
            System.Windows.Forms.MethodInvoker methodInvokerDelegate = delegate()
            {
                btnPayLSHVIP.Text = "检测中...";
            };
            System.Windows.Forms.MethodInvoker methodInvokerDelegate2 = delegate()
            {
                btnPayLSHVIP.Text = "我已付款(" + PayJSQ + ")";
            };
            if (PayJSQ == 0)
            {
                //关闭支付宝倒数计时
                PayJSQ = 30;
                vipTimer.Enabled = false;
                this.Invoke(methodInvokerDelegate);
                bzClose = false;
                // Uses lblUsername as the account, which Load filled with the same cookie value as
                // lblUsernameVIP.
                hand.SendPay("number", lblUsername.Text, txtLSHVIP.Text, price, type);
            }
            else
            {
                PayJSQ--;
                this.Invoke(methodInvokerDelegate2);
            }
        } 
        #endregion

        #region 查看VIP特权
        private void btnVIPTQ_Click(object sender, EventArgs e)
        {
            BBDown.Frm.FrmVIPTQ frm = new Frm.FrmVIPTQ();
            frm.Show();
        }
        #endregion

        #region 充值返回
        void hand_CallBackHandlerEventPay(object sender, PackageEventArgs<StringPackageInfo> e)
        {
            // The package body is Base64 text that decodes to UTF-8 JSON. Convert.FromBase64String
            // throws if the body is not valid Base64.
            var rjson = Encoding.UTF8.GetString(Convert.FromBase64String(e.Package.Body));
            if (!string.IsNullOrEmpty(rjson))
            {
                data = BBCore.Json.JsonHelper.ParseFormJson<BBCore.TongXin.CZResult>(rjson);
                // Only state 1 counts as success. A null parse result or any other state shows the
                // failure message.
                if (data != null && data.state == 1)
                {
                    var bkPrice = Cookies.GetCookie("BKPrice");
                    if (!string.IsNullOrEmpty(bkPrice) && !string.IsNullOrEmpty(data.price.ToString()))
                    {
                        // Adds the returned amount to the balance kept in the BKPrice cookie. For
                        // example, "12.5" plus 5 stores "17.5". decimal.Parse throws if either
                        // text is not a number.
                        var total = decimal.Parse(bkPrice) + decimal.Parse(data.price.ToString());
                        Cookies.SetCookie("BKPrice", total.ToString());
                        MessageBox.Show("充值成功，充值金额为：" + data.price, "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                        // vipSuccess lets the caller know after the dialog closes that VIP status
                        // changed.
                        if (data.isvip == 1)
                        {
                            //充值成功后，客户端发送重验证
                            vipSuccess = true;
                        }
                        // Setting DialogResult on a form shown as a dialog closes it. bzClose is
                        // already false, so FormClosing lets it through.
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show("充值失败,请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                    }
                }
                else
                {
                    MessageBox.Show("充值失败,请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                }
            }
            else
            {
                MessageBox.Show("充值失败,请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
            }
            // Both paid buttons are re-enabled on every outcome, so the user can retry after a
            // failure.
            btnPayLSH.Enabled = true;
            btnPayLSHVIP.Enabled = true;
        }
        #endregion

        #region 窗口关闭
        private void FrmRecharge_FormClosing(object sender, FormClosingEventArgs e)
        {
            // bzClose is true only between a paid click and the send, so closing is refused just
            // during the countdown.
            if (bzClose)
            {
                MessageBox.Show("正在执行付款操作。请误关闭窗口", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                e.Cancel = true;
                return;
            }
            // A new delegate for the same method and target compares equal, so this removes the
            // handler attached in the constructor.
            hand.CallBackHandlerEventPay -= new EventHandler<PackageEventArgs<StringPackageInfo>>(hand_CallBackHandlerEventPay);
        } 
        #endregion

        #region 选项卡点击
        private void dSkinTabBar1_Click(object sender, EventArgs e)
        {
            if (bzClose)
            {
                MessageBox.Show("正在执行付款操作。请稍后。。。", "提示", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification);
                // SelectedIndex already shows the tab just clicked, so selecting the other item
                // puts the view back on the page where the countdown is running.
                if (dSkinTabBar1.SelectedIndex == 0)
                {
                    tabItemVIP.SetSelect();
                    return;
                }
                if (dSkinTabBar1.SelectedIndex == 1)
                {
                    tabItemChongZhi.SetSelect();
                    return;
                }
            }
            else
            {
                // Every tab click overwrites type, so a "zsvip" form sends "vip" once the user
                // clicks a tab. The type chosen here is what TimeEvent and TimeEventVIP send.
                switch (dSkinTabBar1.SelectedIndex)
                {
                    case 0:
                        type = "cz";
                        break;
                    case 1:
                        type = "vip";
                        break;
                }
            }
        } 
        #endregion
    }
}
