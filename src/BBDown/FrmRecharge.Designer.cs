namespace BBDown
{
    partial class FrmRecharge
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRecharge));
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.duiBaseControl3 = new DSkin.DirectUI.DuiBaseControl();
            this.dSkinTabBar1 = new DSkin.Controls.DSkinTabBar();
            this.tabItemChongZhi = new DSkin.Controls.DSkinTabItem();
            this.tabItemVIP = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.btnVIPTQ = new DSkin.Controls.DSkinButton();
            this.barVIP = new DSkin.Controls.DSkinTabBar();
            this.tabItem50 = new DSkin.Controls.DSkinTabItem();
            this.tabItem100 = new DSkin.Controls.DSkinTabItem();
            this.TabConVIP = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage6 = new DSkin.Controls.DSkinTabPage();
            this.dSkinPictureBox4 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinTabPage7 = new DSkin.Controls.DSkinTabPage();
            this.dSkinPictureBox1 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.btnPayLSHVIP = new DSkin.Controls.DSkinButton();
            this.lblPayLSHVIP = new DSkin.Controls.DSkinLabel();
            this.panLSHVIP = new DSkin.Controls.DSkinPanel();
            this.txtLSHVIP = new DSkin.Controls.DSkinTextBox();
            this.dSkinHtmlLabel3 = new DSkin.Controls.DSkinHtmlLabel();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.lblUsernameVIP = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel5 = new DSkin.Controls.DSkinLabel();
            this.dSkinTabControl1 = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.barChongZhi = new DSkin.Controls.DSkinTabBar();
            this.tabItem2 = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabPage3 = new DSkin.Controls.DSkinTabPage();
            this.picewm_2 = new DSkin.Controls.DSkinPictureBox();
            this.tabItem5 = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabPage4 = new DSkin.Controls.DSkinTabPage();
            this.picewm_5 = new DSkin.Controls.DSkinPictureBox();
            this.tabItem10 = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabPage5 = new DSkin.Controls.DSkinTabPage();
            this.picewm_10 = new DSkin.Controls.DSkinPictureBox();
            this.tabConEWM = new DSkin.Controls.DSkinTabControl();
            this.dSkinLabel3 = new DSkin.Controls.DSkinLabel();
            this.lblUsername = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.lblPayLSH = new DSkin.Controls.DSkinLabel();
            this.btnPayLSH = new DSkin.Controls.DSkinButton();
            this.panLSH = new DSkin.Controls.DSkinPanel();
            this.txtLSH = new DSkin.Controls.DSkinTextBox();
            this.dSkinHtmlLabel1 = new DSkin.Controls.DSkinHtmlLabel();
            this.dSkinPictureBox2 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinPictureBox3 = new DSkin.Controls.DSkinPictureBox();
            this.dSkinTabPage2.SuspendLayout();
            this.TabConVIP.SuspendLayout();
            this.dSkinTabPage6.SuspendLayout();
            this.dSkinTabPage7.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.panLSHVIP.SuspendLayout();
            this.dSkinTabControl1.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            this.dSkinTabPage3.SuspendLayout();
            this.dSkinTabPage4.SuspendLayout();
            this.dSkinTabPage5.SuspendLayout();
            this.tabConEWM.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            this.panLSH.SuspendLayout();
            this.SuspendLayout();
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(0, 45);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(800, 55);
            this.duiBaseControl2.Virtualization = true;
            // 
            // duiBaseControl3
            // 
            this.duiBaseControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.duiBaseControl3.AutoSize = false;
            this.duiBaseControl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.duiBaseControl3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl3.Location = new System.Drawing.Point(0, 100);
            this.duiBaseControl3.Name = "duiBaseControl3";
            this.duiBaseControl3.Size = new System.Drawing.Size(800, 550);
            this.duiBaseControl3.Virtualization = true;
            // 
            // dSkinTabBar1
            // 
            this.dSkinTabBar1.EnabledLayoutContent = true;
            this.dSkinTabBar1.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tabItemChongZhi,
            this.tabItemVIP});
            this.dSkinTabBar1.Location = new System.Drawing.Point(0, 45);
            this.dSkinTabBar1.Name = "dSkinTabBar1";
            this.dSkinTabBar1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dSkinTabBar1.Size = new System.Drawing.Size(700, 55);
            this.dSkinTabBar1.TabControl = this.dSkinTabControl1;
            this.dSkinTabBar1.TabIndex = 0;
            this.dSkinTabBar1.Text = "dSkinTabBar1";
            this.dSkinTabBar1.Click += new System.EventHandler(this.dSkinTabBar1_Click);
            // 
            // tabItemChongZhi
            // 
            this.tabItemChongZhi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabItemChongZhi.Borders.RightWidth = 0;
            this.tabItemChongZhi.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.tabItemChongZhi.ButtonBorderWidth = 0;
            this.tabItemChongZhi.EffectColor = System.Drawing.Color.Transparent;
            this.tabItemChongZhi.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItemChongZhi.HoverColor = System.Drawing.Color.Empty;
            this.tabItemChongZhi.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabItemChongZhi.HoverImage")));
            this.tabItemChongZhi.Location = new System.Drawing.Point(0, 0);
            this.tabItemChongZhi.Name = "tabItemChongZhi";
            this.tabItemChongZhi.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabItemChongZhi.NormalImage")));
            this.tabItemChongZhi.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabItemChongZhi.PressedImage = ((System.Drawing.Image)(resources.GetObject("tabItemChongZhi.PressedImage")));
            this.tabItemChongZhi.Radius = 0;
            this.tabItemChongZhi.ShowBorder = false;
            this.tabItemChongZhi.Size = new System.Drawing.Size(350, 55);
            this.tabItemChongZhi.TabPage = null;
            this.tabItemChongZhi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabItemVIP
            // 
            this.tabItemVIP.BackColor = System.Drawing.Color.White;
            this.tabItemVIP.ButtonBorderWidth = 0;
            this.tabItemVIP.ButtonStyle = DSkin.DirectUI.ButtonStyles.Style3;
            this.tabItemVIP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItemVIP.HoverColor = System.Drawing.Color.Empty;
            this.tabItemVIP.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabItemVIP.HoverImage")));
            this.tabItemVIP.Location = new System.Drawing.Point(350, 0);
            this.tabItemVIP.Name = "tabItemVIP";
            this.tabItemVIP.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabItemVIP.NormalImage")));
            this.tabItemVIP.PressColor = System.Drawing.Color.Empty;
            this.tabItemVIP.PressedImage = ((System.Drawing.Image)(resources.GetObject("tabItemVIP.PressedImage")));
            this.tabItemVIP.Radius = 0;
            this.tabItemVIP.Size = new System.Drawing.Size(350, 55);
            this.tabItemVIP.TabPage = this.dSkinTabPage2;
            this.tabItemVIP.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.btnVIPTQ);
            this.dSkinTabPage2.Controls.Add(this.barVIP);
            this.dSkinTabPage2.Controls.Add(this.dSkinPanel2);
            this.dSkinTabPage2.Controls.Add(this.dSkinLabel2);
            this.dSkinTabPage2.Controls.Add(this.lblUsernameVIP);
            this.dSkinTabPage2.Controls.Add(this.dSkinLabel5);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(700, 549);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Visible = false;
            // 
            // btnVIPTQ
            // 
            this.btnVIPTQ.AdaptImage = true;
            this.btnVIPTQ.BaseColor = System.Drawing.Color.White;
            this.btnVIPTQ.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnVIPTQ.ButtonBorderWidth = 2;
            this.btnVIPTQ.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnVIPTQ.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnVIPTQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnVIPTQ.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.btnVIPTQ.HoverImage = null;
            this.btnVIPTQ.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVIPTQ.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnVIPTQ.ImageSize = new System.Drawing.Size(25, 25);
            this.btnVIPTQ.IsPureColor = true;
            this.btnVIPTQ.Location = new System.Drawing.Point(596, 60);
            this.btnVIPTQ.Name = "btnVIPTQ";
            this.btnVIPTQ.NormalImage = null;
            this.btnVIPTQ.PressColor = System.Drawing.Color.Empty;
            this.btnVIPTQ.PressedImage = null;
            this.btnVIPTQ.Radius = 0;
            this.btnVIPTQ.ShowButtonBorder = true;
            this.btnVIPTQ.Size = new System.Drawing.Size(97, 34);
            this.btnVIPTQ.TabIndex = 51;
            this.btnVIPTQ.Text = "查看VIP特权";
            this.btnVIPTQ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnVIPTQ.TextInnerPadding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnVIPTQ.TextPadding = 0;
            this.btnVIPTQ.Click += new System.EventHandler(this.btnVIPTQ_Click);
            // 
            // barVIP
            // 
            this.barVIP.EnabledLayoutContent = true;
            this.barVIP.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tabItem50,
            this.tabItem100});
            this.barVIP.Location = new System.Drawing.Point(102, 60);
            this.barVIP.Name = "barVIP";
            this.barVIP.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.barVIP.Size = new System.Drawing.Size(285, 35);
            this.barVIP.TabControl = this.TabConVIP;
            this.barVIP.TabIndex = 13;
            this.barVIP.Text = "dSkinTabBar2";
            // 
            // tabItem50
            // 
            this.tabItem50.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItem50.HoverColor = System.Drawing.Color.Empty;
            this.tabItem50.HoverImage = global::BBDown.Properties.Resources.pvip_50_hover;
            this.tabItem50.Location = new System.Drawing.Point(0, 0);
            this.tabItem50.Name = "tabItem50";
            this.tabItem50.NormalImage = global::BBDown.Properties.Resources.pvip_50_normal;
            this.tabItem50.PressColor = System.Drawing.Color.Empty;
            this.tabItem50.PressedImage = global::BBDown.Properties.Resources.pvip_50_press;
            this.tabItem50.Size = new System.Drawing.Size(135, 35);
            this.tabItem50.TabPage = null;
            this.tabItem50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabItem100
            // 
            this.tabItem100.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItem100.HoverColor = System.Drawing.Color.Empty;
            this.tabItem100.HoverImage = global::BBDown.Properties.Resources.pvip_100_hover;
            this.tabItem100.Location = new System.Drawing.Point(135, 0);
            this.tabItem100.Name = "tabItem100";
            this.tabItem100.NormalImage = global::BBDown.Properties.Resources.pvip_100_normal;
            this.tabItem100.PressColor = System.Drawing.Color.Empty;
            this.tabItem100.PressedImage = global::BBDown.Properties.Resources.pvip_100_press;
            this.tabItem100.Size = new System.Drawing.Size(150, 35);
            this.tabItem100.TabPage = null;
            this.tabItem100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TabConVIP
            // 
            this.TabConVIP.BitmapCache = false;
            this.TabConVIP.Controls.Add(this.dSkinTabPage6);
            this.TabConVIP.Controls.Add(this.dSkinTabPage7);
            this.TabConVIP.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.TabConVIP.ItemBackgroundImage = null;
            this.TabConVIP.ItemBackgroundImageHover = null;
            this.TabConVIP.ItemBackgroundImageSelected = null;
            this.TabConVIP.ItemSize = new System.Drawing.Size(0, 1);
            this.TabConVIP.Location = new System.Drawing.Point(241, 24);
            this.TabConVIP.Name = "TabConVIP";
            this.TabConVIP.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.TabConVIP.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.TabConVIP.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.TabConVIP.Size = new System.Drawing.Size(200, 226);
            this.TabConVIP.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabConVIP.TabIndex = 54;
            this.TabConVIP.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.TabConVIP.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.TabConVIP.UpdownBtnBackColor = System.Drawing.Color.White;
            this.TabConVIP.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage6
            // 
            this.dSkinTabPage6.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage6.Controls.Add(this.dSkinPictureBox4);
            this.dSkinTabPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage6.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage6.Name = "dSkinTabPage6";
            this.dSkinTabPage6.Size = new System.Drawing.Size(200, 225);
            this.dSkinTabPage6.TabIndex = 0;
            this.dSkinTabPage6.TabItemImage = null;
            this.dSkinTabPage6.Visible = false;
            // 
            // dSkinPictureBox4
            // 
            this.dSkinPictureBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPictureBox4.Image = global::BBDown.Properties.Resources.price_ewm_50;
            this.dSkinPictureBox4.Images = new System.Drawing.Image[] {
        global::BBDown.Properties.Resources.price_ewm_50};
            this.dSkinPictureBox4.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox4.Name = "dSkinPictureBox4";
            this.dSkinPictureBox4.Size = new System.Drawing.Size(200, 225);
            this.dSkinPictureBox4.TabIndex = 0;
            this.dSkinPictureBox4.Text = "dSkinPictureBox4";
            // 
            // dSkinTabPage7
            // 
            this.dSkinTabPage7.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage7.Controls.Add(this.dSkinPictureBox1);
            this.dSkinTabPage7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage7.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage7.Name = "dSkinTabPage7";
            this.dSkinTabPage7.Size = new System.Drawing.Size(200, 225);
            this.dSkinTabPage7.TabIndex = 1;
            this.dSkinTabPage7.TabItemImage = null;
            this.dSkinTabPage7.Visible = false;
            // 
            // dSkinPictureBox1
            // 
            this.dSkinPictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Image")));
            this.dSkinPictureBox1.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("dSkinPictureBox1.Images")))};
            this.dSkinPictureBox1.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(200, 225);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Controls.Add(this.TabConVIP);
            this.dSkinPanel2.Controls.Add(this.btnPayLSHVIP);
            this.dSkinPanel2.Controls.Add(this.lblPayLSHVIP);
            this.dSkinPanel2.Controls.Add(this.panLSHVIP);
            this.dSkinPanel2.Controls.Add(this.dSkinHtmlLabel3);
            this.dSkinPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel2.Location = new System.Drawing.Point(0, 126);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(700, 423);
            this.dSkinPanel2.TabIndex = 12;
            this.dSkinPanel2.Text = "dSkinPanel2";
            // 
            // btnPayLSHVIP
            // 
            this.btnPayLSHVIP.AdaptImage = true;
            this.btnPayLSHVIP.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.btnPayLSHVIP.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.btnPayLSHVIP.ButtonBorderWidth = 1;
            this.btnPayLSHVIP.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPayLSHVIP.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnPayLSHVIP.ForeColor = System.Drawing.Color.White;
            this.btnPayLSHVIP.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(165)))), ((int)(((byte)(255)))));
            this.btnPayLSHVIP.HoverImage = null;
            this.btnPayLSHVIP.Image = ((System.Drawing.Image)(resources.GetObject("btnPayLSHVIP.Image")));
            this.btnPayLSHVIP.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayLSHVIP.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnPayLSHVIP.ImageSize = new System.Drawing.Size(25, 25);
            this.btnPayLSHVIP.IsPureColor = true;
            this.btnPayLSHVIP.Location = new System.Drawing.Point(447, 326);
            this.btnPayLSHVIP.Name = "btnPayLSHVIP";
            this.btnPayLSHVIP.NormalImage = null;
            this.btnPayLSHVIP.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnPayLSHVIP.PressedImage = null;
            this.btnPayLSHVIP.Radius = 10;
            this.btnPayLSHVIP.ShowButtonBorder = true;
            this.btnPayLSHVIP.Size = new System.Drawing.Size(125, 34);
            this.btnPayLSHVIP.TabIndex = 52;
            this.btnPayLSHVIP.Text = "我已付款";
            this.btnPayLSHVIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayLSHVIP.TextInnerPadding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnPayLSHVIP.TextPadding = 0;
            this.btnPayLSHVIP.Click += new System.EventHandler(this.btnPayLSHVIP_Click);
            // 
            // lblPayLSHVIP
            // 
            this.lblPayLSHVIP.Location = new System.Drawing.Point(125, 336);
            this.lblPayLSHVIP.Name = "lblPayLSHVIP";
            this.lblPayLSHVIP.Size = new System.Drawing.Size(91, 16);
            this.lblPayLSHVIP.TabIndex = 53;
            this.lblPayLSHVIP.Text = "支付宝订单号：";
            // 
            // panLSHVIP
            // 
            this.panLSHVIP.BackColor = System.Drawing.Color.White;
            this.panLSHVIP.Controls.Add(this.txtLSHVIP);
            this.panLSHVIP.DuiBackgroundRender.BorderColor = System.Drawing.Color.LightGray;
            this.panLSHVIP.DuiBackgroundRender.Radius = 10;
            this.panLSHVIP.DuiBackgroundRender.RenderBorders = true;
            this.panLSHVIP.Location = new System.Drawing.Point(222, 326);
            this.panLSHVIP.Name = "panLSHVIP";
            this.panLSHVIP.RightBottom = ((System.Drawing.Image)(resources.GetObject("panLSHVIP.RightBottom")));
            this.panLSHVIP.Size = new System.Drawing.Size(219, 34);
            this.panLSHVIP.TabIndex = 51;
            this.panLSHVIP.Text = "dSkinPanel1";
            // 
            // txtLSHVIP
            // 
            this.txtLSHVIP.BitmapCache = false;
            this.txtLSHVIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLSHVIP.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLSHVIP.Location = new System.Drawing.Point(11, 7);
            this.txtLSHVIP.Name = "txtLSHVIP";
            this.txtLSHVIP.Size = new System.Drawing.Size(205, 19);
            this.txtLSHVIP.TabIndex = 0;
            this.txtLSHVIP.TransparencyKey = System.Drawing.Color.Empty;
            this.txtLSHVIP.WaterFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLSHVIP.WaterText = "请输入支付宝订单号";
            this.txtLSHVIP.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinHtmlLabel3
            // 
            this.dSkinHtmlLabel3.AutoSize = false;
            this.dSkinHtmlLabel3.BaseStylesheet = null;
            this.dSkinHtmlLabel3.IsContextMenuEnabled = false;
            this.dSkinHtmlLabel3.IsSelectionEnabled = false;
            this.dSkinHtmlLabel3.Location = new System.Drawing.Point(102, 256);
            this.dSkinHtmlLabel3.Name = "dSkinHtmlLabel3";
            this.dSkinHtmlLabel3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSkinHtmlLabel3.Size = new System.Drawing.Size(518, 48);
            this.dSkinHtmlLabel3.TabIndex = 41;
            this.dSkinHtmlLabel3.Text = "<span style=\"color:#505050;\"><b style=\"color:red;\">第一步：</b>打开支付宝扫一扫。<br/>\r\n<b style=\"color:red;\">第二步：</b>输入支付宝订单号。然后单击<b style=\"color:red;\">“我已付款”</b>\r\n</span>";
            this.dSkinHtmlLabel3.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dSkinLabel2.Location = new System.Drawing.Point(19, 67);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel2.TabIndex = 10;
            this.dSkinLabel2.Text = "充值金额：";
            // 
            // lblUsernameVIP
            // 
            this.lblUsernameVIP.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUsernameVIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUsernameVIP.Location = new System.Drawing.Point(102, 23);
            this.lblUsernameVIP.Name = "lblUsernameVIP";
            this.lblUsernameVIP.Size = new System.Drawing.Size(73, 21);
            this.lblUsernameVIP.TabIndex = 9;
            this.lblUsernameVIP.Text = "10000000";
            // 
            // dSkinLabel5
            // 
            this.dSkinLabel5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dSkinLabel5.Location = new System.Drawing.Point(48, 23);
            this.dSkinLabel5.Name = "dSkinLabel5";
            this.dSkinLabel5.Size = new System.Drawing.Size(48, 21);
            this.dSkinLabel5.TabIndex = 8;
            this.dSkinLabel5.Text = "帐号：";
            // 
            // dSkinTabControl1
            // 
            this.dSkinTabControl1.BitmapCache = false;
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage1);
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage2);
            this.dSkinTabControl1.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.dSkinTabControl1.ItemBackgroundImage = null;
            this.dSkinTabControl1.ItemBackgroundImageHover = null;
            this.dSkinTabControl1.ItemBackgroundImageSelected = null;
            this.dSkinTabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.dSkinTabControl1.Location = new System.Drawing.Point(0, 100);
            this.dSkinTabControl1.Name = "dSkinTabControl1";
            this.dSkinTabControl1.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.dSkinTabControl1.Padding = new System.Drawing.Point(0, 0);
            this.dSkinTabControl1.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.dSkinTabControl1.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.dSkinTabControl1.Size = new System.Drawing.Size(700, 550);
            this.dSkinTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dSkinTabControl1.TabIndex = 1;
            this.dSkinTabControl1.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.dSkinTabControl1.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.dSkinTabControl1.UpdownBtnBackColor = System.Drawing.Color.White;
            this.dSkinTabControl1.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage1
            // 
            this.dSkinTabPage1.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage1.Controls.Add(this.barChongZhi);
            this.dSkinTabPage1.Controls.Add(this.dSkinLabel3);
            this.dSkinTabPage1.Controls.Add(this.lblUsername);
            this.dSkinTabPage1.Controls.Add(this.dSkinLabel1);
            this.dSkinTabPage1.Controls.Add(this.dSkinPanel1);
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(700, 549);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Visible = false;
            // 
            // barChongZhi
            // 
            this.barChongZhi.EnabledLayoutContent = true;
            this.barChongZhi.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.tabItem2,
            this.tabItem5,
            this.tabItem10});
            this.barChongZhi.Location = new System.Drawing.Point(102, 60);
            this.barChongZhi.Name = "barChongZhi";
            this.barChongZhi.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.barChongZhi.Size = new System.Drawing.Size(375, 35);
            this.barChongZhi.TabControl = this.tabConEWM;
            this.barChongZhi.TabIndex = 8;
            this.barChongZhi.Text = "dSkinTabBar2";
            // 
            // tabItem2
            // 
            this.tabItem2.ButtonBorderWidth = 0;
            this.tabItem2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItem2.HoverColor = System.Drawing.Color.Empty;
            this.tabItem2.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabItem2.HoverImage")));
            this.tabItem2.Location = new System.Drawing.Point(0, 0);
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabItem2.NormalImage")));
            this.tabItem2.PressColor = System.Drawing.Color.Empty;
            this.tabItem2.PressedImage = ((System.Drawing.Image)(resources.GetObject("tabItem2.PressedImage")));
            this.tabItem2.Radius = 0;
            this.tabItem2.Size = new System.Drawing.Size(125, 35);
            this.tabItem2.TabPage = this.dSkinTabPage3;
            this.tabItem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage3.Controls.Add(this.picewm_2);
            this.dSkinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage3.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            this.dSkinTabPage3.Size = new System.Drawing.Size(200, 225);
            this.dSkinTabPage3.TabIndex = 0;
            this.dSkinTabPage3.TabItemImage = null;
            this.dSkinTabPage3.Visible = false;
            // 
            // picewm_2
            // 
            this.picewm_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picewm_2.Image = ((System.Drawing.Image)(resources.GetObject("picewm_2.Image")));
            this.picewm_2.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("picewm_2.Images")))};
            this.picewm_2.Location = new System.Drawing.Point(0, 0);
            this.picewm_2.Name = "picewm_2";
            this.picewm_2.Size = new System.Drawing.Size(200, 225);
            this.picewm_2.TabIndex = 0;
            this.picewm_2.Text = "dSkinPictureBox1";
            // 
            // tabItem5
            // 
            this.tabItem5.ButtonBorderWidth = 0;
            this.tabItem5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItem5.HoverColor = System.Drawing.Color.Empty;
            this.tabItem5.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabItem5.HoverImage")));
            this.tabItem5.Location = new System.Drawing.Point(125, 0);
            this.tabItem5.Name = "tabItem5";
            this.tabItem5.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabItem5.NormalImage")));
            this.tabItem5.PressColor = System.Drawing.Color.Empty;
            this.tabItem5.PressedImage = ((System.Drawing.Image)(resources.GetObject("tabItem5.PressedImage")));
            this.tabItem5.Radius = 0;
            this.tabItem5.Size = new System.Drawing.Size(125, 35);
            this.tabItem5.TabPage = this.dSkinTabPage4;
            this.tabItem5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinTabPage4
            // 
            this.dSkinTabPage4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage4.Controls.Add(this.picewm_5);
            this.dSkinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage4.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage4.Name = "dSkinTabPage4";
            this.dSkinTabPage4.Size = new System.Drawing.Size(200, 225);
            this.dSkinTabPage4.TabIndex = 1;
            this.dSkinTabPage4.TabItemImage = null;
            this.dSkinTabPage4.Visible = false;
            // 
            // picewm_5
            // 
            this.picewm_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picewm_5.Image = ((System.Drawing.Image)(resources.GetObject("picewm_5.Image")));
            this.picewm_5.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("picewm_5.Images")))};
            this.picewm_5.Location = new System.Drawing.Point(0, 0);
            this.picewm_5.Name = "picewm_5";
            this.picewm_5.Size = new System.Drawing.Size(200, 225);
            this.picewm_5.TabIndex = 0;
            this.picewm_5.Text = "dSkinPictureBox1";
            // 
            // tabItem10
            // 
            this.tabItem10.ButtonBorderWidth = 0;
            this.tabItem10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabItem10.HoverColor = System.Drawing.Color.Empty;
            this.tabItem10.HoverImage = ((System.Drawing.Image)(resources.GetObject("tabItem10.HoverImage")));
            this.tabItem10.Location = new System.Drawing.Point(250, 0);
            this.tabItem10.Name = "tabItem10";
            this.tabItem10.NormalImage = ((System.Drawing.Image)(resources.GetObject("tabItem10.NormalImage")));
            this.tabItem10.PressColor = System.Drawing.Color.Empty;
            this.tabItem10.PressedImage = ((System.Drawing.Image)(resources.GetObject("tabItem10.PressedImage")));
            this.tabItem10.Radius = 0;
            this.tabItem10.Size = new System.Drawing.Size(125, 35);
            this.tabItem10.TabPage = this.dSkinTabPage5;
            this.tabItem10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinTabPage5
            // 
            this.dSkinTabPage5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage5.Controls.Add(this.picewm_10);
            this.dSkinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage5.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage5.Name = "dSkinTabPage5";
            this.dSkinTabPage5.Size = new System.Drawing.Size(200, 225);
            this.dSkinTabPage5.TabIndex = 2;
            this.dSkinTabPage5.TabItemImage = null;
            this.dSkinTabPage5.Visible = false;
            // 
            // picewm_10
            // 
            this.picewm_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picewm_10.Image = ((System.Drawing.Image)(resources.GetObject("picewm_10.Image")));
            this.picewm_10.Images = new System.Drawing.Image[] {
        ((System.Drawing.Image)(resources.GetObject("picewm_10.Images")))};
            this.picewm_10.Location = new System.Drawing.Point(0, 0);
            this.picewm_10.Name = "picewm_10";
            this.picewm_10.Size = new System.Drawing.Size(200, 225);
            this.picewm_10.TabIndex = 0;
            this.picewm_10.Text = "dSkinPictureBox1";
            // 
            // tabConEWM
            // 
            this.tabConEWM.BitmapCache = false;
            this.tabConEWM.Controls.Add(this.dSkinTabPage3);
            this.tabConEWM.Controls.Add(this.dSkinTabPage4);
            this.tabConEWM.Controls.Add(this.dSkinTabPage5);
            this.tabConEWM.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabConEWM.ImgSize = new System.Drawing.Size(0, 1);
            this.tabConEWM.ItemBackgroundImage = null;
            this.tabConEWM.ItemBackgroundImageHover = null;
            this.tabConEWM.ItemBackgroundImageSelected = null;
            this.tabConEWM.ItemSize = new System.Drawing.Size(0, 1);
            this.tabConEWM.Location = new System.Drawing.Point(241, 24);
            this.tabConEWM.Name = "tabConEWM";
            this.tabConEWM.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabConEWM.PageImagePosition = DSkin.Controls.ePageImagePosition.Left;
            this.tabConEWM.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))))};
            this.tabConEWM.Size = new System.Drawing.Size(200, 226);
            this.tabConEWM.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabConEWM.TabIndex = 1;
            this.tabConEWM.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.tabConEWM.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.tabConEWM.UpdownBtnBackColor = System.Drawing.Color.White;
            this.tabConEWM.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinLabel3
            // 
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dSkinLabel3.Location = new System.Drawing.Point(19, 67);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel3.TabIndex = 7;
            this.dSkinLabel3.Text = "充值金额：";
            // 
            // lblUsername
            // 
            this.lblUsername.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUsername.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUsername.Location = new System.Drawing.Point(102, 23);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(73, 21);
            this.lblUsername.TabIndex = 6;
            this.lblUsername.Text = "10000000";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dSkinLabel1.Location = new System.Drawing.Point(48, 23);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(48, 21);
            this.dSkinLabel1.TabIndex = 5;
            this.dSkinLabel1.Text = "帐号：";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.White;
            this.dSkinPanel1.Controls.Add(this.lblPayLSH);
            this.dSkinPanel1.Controls.Add(this.btnPayLSH);
            this.dSkinPanel1.Controls.Add(this.panLSH);
            this.dSkinPanel1.Controls.Add(this.dSkinHtmlLabel1);
            this.dSkinPanel1.Controls.Add(this.tabConEWM);
            this.dSkinPanel1.Controls.Add(this.dSkinPictureBox2);
            this.dSkinPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 126);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(700, 423);
            this.dSkinPanel1.TabIndex = 4;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // lblPayLSH
            // 
            this.lblPayLSH.Location = new System.Drawing.Point(125, 336);
            this.lblPayLSH.Name = "lblPayLSH";
            this.lblPayLSH.Size = new System.Drawing.Size(91, 16);
            this.lblPayLSH.TabIndex = 49;
            this.lblPayLSH.Text = "支付宝订单号：";
            // 
            // btnPayLSH
            // 
            this.btnPayLSH.AdaptImage = true;
            this.btnPayLSH.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.btnPayLSH.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(155)))), ((int)(((byte)(255)))));
            this.btnPayLSH.ButtonBorderWidth = 1;
            this.btnPayLSH.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPayLSH.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnPayLSH.ForeColor = System.Drawing.Color.White;
            this.btnPayLSH.HoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(165)))), ((int)(((byte)(255)))));
            this.btnPayLSH.HoverImage = null;
            this.btnPayLSH.Image = ((System.Drawing.Image)(resources.GetObject("btnPayLSH.Image")));
            this.btnPayLSH.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayLSH.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnPayLSH.ImageSize = new System.Drawing.Size(25, 25);
            this.btnPayLSH.IsPureColor = true;
            this.btnPayLSH.Location = new System.Drawing.Point(447, 326);
            this.btnPayLSH.Name = "btnPayLSH";
            this.btnPayLSH.NormalImage = null;
            this.btnPayLSH.PressColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.btnPayLSH.PressedImage = null;
            this.btnPayLSH.Radius = 10;
            this.btnPayLSH.ShowButtonBorder = true;
            this.btnPayLSH.Size = new System.Drawing.Size(125, 34);
            this.btnPayLSH.TabIndex = 48;
            this.btnPayLSH.Text = "我已付款";
            this.btnPayLSH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPayLSH.TextInnerPadding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnPayLSH.TextPadding = 0;
            this.btnPayLSH.Click += new System.EventHandler(this.btnPayLSH_Click);
            // 
            // panLSH
            // 
            this.panLSH.BackColor = System.Drawing.Color.White;
            this.panLSH.Controls.Add(this.txtLSH);
            this.panLSH.DuiBackgroundRender.BorderColor = System.Drawing.Color.LightGray;
            this.panLSH.DuiBackgroundRender.Radius = 10;
            this.panLSH.DuiBackgroundRender.RenderBorders = true;
            this.panLSH.Location = new System.Drawing.Point(222, 326);
            this.panLSH.Name = "panLSH";
            this.panLSH.RightBottom = ((System.Drawing.Image)(resources.GetObject("panLSH.RightBottom")));
            this.panLSH.Size = new System.Drawing.Size(219, 34);
            this.panLSH.TabIndex = 47;
            this.panLSH.Text = "dSkinPanel1";
            // 
            // txtLSH
            // 
            this.txtLSH.BitmapCache = false;
            this.txtLSH.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLSH.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLSH.Location = new System.Drawing.Point(11, 7);
            this.txtLSH.Name = "txtLSH";
            this.txtLSH.Size = new System.Drawing.Size(205, 19);
            this.txtLSH.TabIndex = 0;
            this.txtLSH.TransparencyKey = System.Drawing.Color.Empty;
            this.txtLSH.WaterFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtLSH.WaterText = "请输入支付宝订单号";
            this.txtLSH.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinHtmlLabel1
            // 
            this.dSkinHtmlLabel1.AutoSize = false;
            this.dSkinHtmlLabel1.BaseStylesheet = null;
            this.dSkinHtmlLabel1.IsContextMenuEnabled = false;
            this.dSkinHtmlLabel1.IsSelectionEnabled = false;
            this.dSkinHtmlLabel1.Location = new System.Drawing.Point(102, 256);
            this.dSkinHtmlLabel1.Name = "dSkinHtmlLabel1";
            this.dSkinHtmlLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSkinHtmlLabel1.Size = new System.Drawing.Size(518, 48);
            this.dSkinHtmlLabel1.TabIndex = 32;
            this.dSkinHtmlLabel1.Text = "<span style=\"color:#505050;\"><b style=\"color:red;\">第一步：</b>打开支付宝扫一扫。<br/>\r\n<b style=\"color:red;\">第二步：</b>输入支付宝订单号。然后单击<b style=\"color:red;\">“我已付款”</b>\r\n</span>";
            this.dSkinHtmlLabel1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // dSkinPictureBox2
            // 
            this.dSkinPictureBox2.Image = null;
            this.dSkinPictureBox2.Images = null;
            this.dSkinPictureBox2.Location = new System.Drawing.Point(156, 88);
            this.dSkinPictureBox2.Name = "dSkinPictureBox2";
            this.dSkinPictureBox2.Size = new System.Drawing.Size(100, 100);
            this.dSkinPictureBox2.TabIndex = 0;
            this.dSkinPictureBox2.Text = "dSkinPictureBox2";
            // 
            // dSkinPictureBox3
            // 
            this.dSkinPictureBox3.Image = global::BBDown.Properties.Resources.frmChonzhiTitle;
            this.dSkinPictureBox3.Images = new System.Drawing.Image[] {
        global::BBDown.Properties.Resources.frmChonzhiTitle};
            this.dSkinPictureBox3.Location = new System.Drawing.Point(0, 0);
            this.dSkinPictureBox3.Name = "dSkinPictureBox3";
            this.dSkinPictureBox3.Size = new System.Drawing.Size(120, 45);
            this.dSkinPictureBox3.TabIndex = 2;
            this.dSkinPictureBox3.Text = "dSkinPictureBox3";
            // 
            // FrmRecharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(165)))), ((int)(((byte)(240)))));
            this.CaptionColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 650);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Controls.Add(this.dSkinPictureBox3);
            this.Controls.Add(this.dSkinTabControl1);
            this.Controls.Add(this.dSkinTabBar1);
            this.DoubleClickMaximized = false;
            this.DUIControls.Add(this.duiBaseControl2);
            this.DUIControls.Add(this.duiBaseControl3);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 650);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 650);
            this.Name = "FrmRecharge";
            this.ShadowColor = System.Drawing.Color.Silver;
            this.ShowIcon = false;
            this.ShowShadow = true;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRecharge_FormClosing);
            this.Load += new System.EventHandler(this.FrmRecharge_Load);
            this.dSkinTabPage2.ResumeLayout(false);
            this.dSkinTabPage2.PerformLayout();
            this.TabConVIP.ResumeLayout(false);
            this.dSkinTabPage6.ResumeLayout(false);
            this.dSkinTabPage7.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.panLSHVIP.ResumeLayout(false);
            this.panLSHVIP.PerformLayout();
            this.dSkinTabControl1.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            this.dSkinTabPage1.PerformLayout();
            this.dSkinTabPage3.ResumeLayout(false);
            this.dSkinTabPage4.ResumeLayout(false);
            this.dSkinTabPage5.ResumeLayout(false);
            this.tabConEWM.ResumeLayout(false);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            this.panLSH.ResumeLayout(false);
            this.panLSH.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DSkin.DirectUI.DuiBaseControl duiBaseControl2;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl3;
        private DSkin.Controls.DSkinTabBar dSkinTabBar1;
        private DSkin.Controls.DSkinTabItem tabItemChongZhi;
        private DSkin.Controls.DSkinTabItem tabItemVIP;
        private DSkin.Controls.DSkinTabControl dSkinTabControl1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox2;
        private DSkin.Controls.DSkinTabBar barChongZhi;
        private DSkin.Controls.DSkinLabel dSkinLabel3;
        private DSkin.Controls.DSkinLabel lblUsername;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinTabControl tabConEWM;
        private DSkin.Controls.DSkinTabItem tabItem2;
        private DSkin.Controls.DSkinTabItem tabItem5;
        private DSkin.Controls.DSkinTabItem tabItem10;
        private DSkin.Controls.DSkinTabPage dSkinTabPage3;
        private DSkin.Controls.DSkinTabPage dSkinTabPage4;
        private DSkin.Controls.DSkinTabPage dSkinTabPage5;
        private DSkin.Controls.DSkinPictureBox picewm_2;
        private DSkin.Controls.DSkinPictureBox picewm_5;
        private DSkin.Controls.DSkinPictureBox picewm_10;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel1;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinLabel lblUsernameVIP;
        private DSkin.Controls.DSkinLabel dSkinLabel5;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox1;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel3;
        private DSkin.Controls.DSkinLabel lblPayLSH;
        private DSkin.Controls.DSkinButton btnPayLSH;
        private DSkin.Controls.DSkinPanel panLSH;
        private DSkin.Controls.DSkinTextBox txtLSH;
        private DSkin.Controls.DSkinButton btnPayLSHVIP;
        private DSkin.Controls.DSkinLabel lblPayLSHVIP;
        private DSkin.Controls.DSkinPanel panLSHVIP;
        private DSkin.Controls.DSkinTextBox txtLSHVIP;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox3;
        private DSkin.Controls.DSkinTabBar barVIP;
        private DSkin.Controls.DSkinTabItem tabItem50;
        private DSkin.Controls.DSkinTabItem tabItem100;
        private DSkin.Controls.DSkinTabControl TabConVIP;
        private DSkin.Controls.DSkinTabPage dSkinTabPage6;
        private DSkin.Controls.DSkinTabPage dSkinTabPage7;
        private DSkin.Controls.DSkinPictureBox dSkinPictureBox4;
        private DSkin.Controls.DSkinButton btnVIPTQ;
    }
}
