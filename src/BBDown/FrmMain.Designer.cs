namespace BBDown
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DSkin.DirectUI.DuiBaseControl duiBaseControl2;
        private DSkin.DirectUI.DuiPictureBox duiPictureBox1;
        public DSkin.Controls.DSkinLinearGradientBrush HoverBackBrush;
        public DSkin.Controls.DSkinLinearGradientBrush DownBackBrush;
        private DSkin.DirectUI.DuiBaseControl duiBaseControlMenu;
        private DSkin.Controls.DSkinTabBar dSkinTabBar1;
        private DSkin.Controls.DSkinTabItem dSkinTabItem1;
        private DSkin.Controls.DSkinTabItem dSkinTabItem2;
        private DSkin.Controls.DSkinTabControl dSkinTabControl1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage1;
        private DSkin.Controls.DSkinTabPage dSkinTabPage2;
        private DSkin.Controls.DSkinHtmlLabel lblHtmlTips;
        private DSkin.Controls.DSkinButton btnDown;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private DSkin.Controls.DSkinTextBox txtUrl;
        private DSkin.DirectUI.DuiIcon duiIcon1;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private DSkin.DirectUI.DuiIcon duiIcon2;
        private DSkin.DirectUI.DuiIcon duiIcon3;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl5;
        private DSkin.Controls.DSkinListBox LbDown;
        private DSkin.Controls.DSkinTabControl dSkinTabControl2;
        private DSkin.Controls.DSkinTabBar dSkinTabBar2;
        private DSkin.Controls.DSkinTabItem dSkinTabItem3;
        private DSkin.Controls.DSkinTabItem dSkinTabItem4;
        private DSkin.Controls.DSkinTabPage dSkinTabPage3;
        private DSkin.Controls.DSkinTabPage dSkinTabPage4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl1;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl2;
        private DSkin.Controls.DSkinButton btnYaSuo;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel2;
        private DSkin.Controls.DSkinLabel dSkinLabel1;
        private DSkin.Controls.DSkinComboBox CBoxYSBL;
        private DSkin.DirectUI.DuiLabel duiLabel1;
        private DSkin.DirectUI.DuiLabel duiLabel2;
        private DSkin.DirectUI.DuiLabel duiLabel3;
        private DSkin.DirectUI.DuiLabel duiLabel4;
        private DSkin.DirectUI.DuiLabel duiLabel5;
        private DSkin.DirectUI.DuiLabel duiLabel6;
        private DSkin.DirectUI.DuiLabel duiLabel7;
        private DSkin.DirectUI.DuiLabel duiLabel8;
        private DSkin.Controls.DSkinPanel dSkinPanel3;
        private DSkin.Controls.DSkinTextBox txtOutputPathYS;
        private DSkin.Controls.DSkinButton btnSelFolderYS;
        private DSkin.Controls.DSkinLabel dSkinLabel2;
        private DSkin.Controls.DSkinButton btnAddImg;
        private DSkin.DirectUI.DuiIcon duiIcon6;
        private DSkin.Controls.DSkinButton btnDelYSList;
        private DSkin.Controls.DSkinListBox ListPicYaSuo;
        private DSkin.DirectUI.DuiIcon duiIcon7;
        private DSkin.Controls.DSkinLabel lblLogin;
        private DSkin.Controls.DSkinLabel lblregister;
        private System.ComponentModel.BackgroundWorker backMain;
        private System.Windows.Forms.NotifyIcon NFIcon;
        private System.Windows.Forms.ContextMenuStrip NFMenuStrp;
        private System.Windows.Forms.ToolStripMenuItem NFMenuItemExit;
        private DSkin.Controls.DSkinButton btnClear;
        private DSkin.DirectUI.DuiIcon duiIcon4;
        private DSkin.Controls.DSkinTabItem dSkinTabItem5;
        private DSkin.Controls.ControlHost controlHost1;
        private System.Windows.Forms.Panel previewPanel;
        private BBCore.ColorPicker.ScreenColorPicker screenColorPicker;
        private BBCore.ColorPicker.ColorWheel colorWheel;
        private BBCore.ColorPicker.ColorEditor colorEditor;
        private BBCore.ColorPicker.ColorEditorManager colorEditorManager;

        private DSkin.Controls.DSkinBaseControl dSkinBaseControl3;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl4;
        private DSkin.Controls.DSkinBaseControl dSkinBaseControl6;
        private DSkin.Controls.DSkinButton btnLook;
        private DSkin.DirectUI.DuiIcon duiIcon5;
        private DSkin.Controls.DSkinTabPage dSkinTabPage5;
        private DSkin.Controls.DSkinToolTip toolTips;
        private DSkin.Controls.DSkinHtmlLabel dSkinHtmlLabel1;

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            DSkin.Forms.SystemButton systemButton1 = new DSkin.Forms.SystemButton();
            this.duiBaseControl2 = new DSkin.DirectUI.DuiBaseControl();
            this.duiPictureBox1 = new DSkin.DirectUI.DuiPictureBox();
            this.duiBaseControlMenu = new DSkin.DirectUI.DuiBaseControl();
            this.dSkinTabBar1 = new DSkin.Controls.DSkinTabBar();
            this.dSkinTabItem1 = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabItem2 = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabControl1 = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage1 = new DSkin.Controls.DSkinTabPage();
            this.btnClear = new DSkin.Controls.DSkinButton();
            this.duiIcon6 = new DSkin.DirectUI.DuiIcon();
            this.LbDown = new DSkin.Controls.DSkinListBox();
            this.dSkinBaseControl5 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinPanel1 = new DSkin.Controls.DSkinPanel();
            this.lblHtmlTips = new DSkin.Controls.DSkinHtmlLabel();
            this.duiIcon2 = new DSkin.DirectUI.DuiIcon();
            this.btnDown = new DSkin.Controls.DSkinButton();
            this.duiIcon3 = new DSkin.DirectUI.DuiIcon();
            this.dSkinPanel2 = new DSkin.Controls.DSkinPanel();
            this.txtUrl = new DSkin.Controls.DSkinTextBox();
            this.duiIcon1 = new DSkin.DirectUI.DuiIcon();
            this.dSkinTabPage2 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabControl2 = new DSkin.Controls.DSkinTabControl();
            this.dSkinTabPage5 = new DSkin.Controls.DSkinTabPage();
            this.controlHost1 = new DSkin.Controls.ControlHost();
            this.dSkinHtmlLabel1 = new DSkin.Controls.DSkinHtmlLabel();
            this.btnLook = new DSkin.Controls.DSkinButton();
            this.duiIcon5 = new DSkin.DirectUI.DuiIcon();
            this.dSkinBaseControl6 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinBaseControl4 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinBaseControl3 = new DSkin.Controls.DSkinBaseControl();
            this.previewPanel = new System.Windows.Forms.Panel();
            this.screenColorPicker = new BBCore.ColorPicker.ScreenColorPicker();
            this.colorWheel = new BBCore.ColorPicker.ColorWheel();
            this.colorEditor = new BBCore.ColorPicker.ColorEditor();
            this.dSkinTabPage3 = new DSkin.Controls.DSkinTabPage();
            this.btnDelYSList = new DSkin.Controls.DSkinButton();
            this.duiIcon4 = new DSkin.DirectUI.DuiIcon();
            this.ListPicYaSuo = new DSkin.Controls.DSkinListBox();
            this.btnAddImg = new DSkin.Controls.DSkinButton();
            this.duiIcon7 = new DSkin.DirectUI.DuiIcon();
            this.dSkinPanel3 = new DSkin.Controls.DSkinPanel();
            this.txtOutputPathYS = new DSkin.Controls.DSkinTextBox();
            this.btnSelFolderYS = new DSkin.Controls.DSkinButton();
            this.dSkinLabel2 = new DSkin.Controls.DSkinLabel();
            this.dSkinLabel1 = new DSkin.Controls.DSkinLabel();
            this.CBoxYSBL = new DSkin.Controls.DSkinComboBox();
            this.duiLabel4 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel5 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel6 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel7 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel8 = new DSkin.DirectUI.DuiLabel();
            this.dSkinHtmlLabel2 = new DSkin.Controls.DSkinHtmlLabel();
            this.btnYaSuo = new DSkin.Controls.DSkinButton();
            this.dSkinBaseControl2 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinBaseControl1 = new DSkin.Controls.DSkinBaseControl();
            this.dSkinTabPage4 = new DSkin.Controls.DSkinTabPage();
            this.dSkinTabBar2 = new DSkin.Controls.DSkinTabBar();
            this.dSkinTabItem5 = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabItem3 = new DSkin.Controls.DSkinTabItem();
            this.dSkinTabItem4 = new DSkin.Controls.DSkinTabItem();
            this.duiLabel1 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel2 = new DSkin.DirectUI.DuiLabel();
            this.duiLabel3 = new DSkin.DirectUI.DuiLabel();
            this.lblLogin = new DSkin.Controls.DSkinLabel();
            this.lblregister = new DSkin.Controls.DSkinLabel();
            this.backMain = new System.ComponentModel.BackgroundWorker();
            this.NFIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.NFMenuStrp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.NFMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.colorEditorManager = new BBCore.ColorPicker.ColorEditorManager();
            this.toolTips = new DSkin.Controls.DSkinToolTip(this.components);
            this.dSkinTabControl1.SuspendLayout();
            this.dSkinTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LbDown)).BeginInit();
            this.dSkinPanel1.SuspendLayout();
            this.dSkinPanel2.SuspendLayout();
            this.dSkinTabPage2.SuspendLayout();
            this.dSkinTabControl2.SuspendLayout();
            this.dSkinTabPage5.SuspendLayout();
            this.controlHost1.SuspendLayout();
            this.dSkinTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListPicYaSuo)).BeginInit();
            this.dSkinPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBoxYSBL.InnerListBox)).BeginInit();
            this.NFMenuStrp.SuspendLayout();
            this.SuspendLayout();
            // 
            // duiBaseControl2
            // 
            this.duiBaseControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = System.Drawing.Color.FromArgb(5, 165, 240);
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControl2.Location = new System.Drawing.Point(0, 0);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(850, 60);
            this.duiBaseControl2.Virtualization = true;
            // 
            // duiPictureBox1
            // 
            this.duiPictureBox1.AutoSize = false;
            this.duiPictureBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiPictureBox1.Image = BBDown.Properties.Resources.LOGO;
            this.duiPictureBox1.Images = new System.Drawing.Image[] {
        BBDown.Properties.Resources.LOGO};
            this.duiPictureBox1.Location = new System.Drawing.Point(5, 5);
            this.duiPictureBox1.Name = "duiPictureBox1";
            this.duiPictureBox1.Size = new System.Drawing.Size(170, 50);
            this.duiPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.duiPictureBox1.Virtualization = true;
            // 
            // duiBaseControlMenu
            // 
            this.duiBaseControlMenu.AutoSize = false;
            this.duiBaseControlMenu.BackColor = System.Drawing.Color.FromArgb(236, 240, 249);
            this.duiBaseControlMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiBaseControlMenu.Location = new System.Drawing.Point(0, 60);
            this.duiBaseControlMenu.Name = "duiBaseControlMenu";
            this.duiBaseControlMenu.Size = new System.Drawing.Size(850, 45);
            // 
            // dSkinTabBar1
            // 
            this.dSkinTabBar1.EnabledLayoutContent = true;
            this.dSkinTabBar1.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.dSkinTabItem1,
            this.dSkinTabItem2});
            this.dSkinTabBar1.Location = new System.Drawing.Point(229, 0);
            this.dSkinTabBar1.Margin = new System.Windows.Forms.Padding(0, 0, 25, 0);
            this.dSkinTabBar1.Name = "dSkinTabBar1";
            this.dSkinTabBar1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dSkinTabBar1.Size = new System.Drawing.Size(192, 60);
            this.dSkinTabBar1.TabControl = this.dSkinTabControl1;
            this.dSkinTabBar1.TabIndex = 0;
            this.dSkinTabBar1.Text = "dSkinTabBar1";
            // 
            // dSkinTabItem1
            // 
            this.dSkinTabItem1.DrawButtonSudoku = true;
            this.dSkinTabItem1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinTabItem1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.dSkinTabItem1.HoverColor = System.Drawing.Color.Empty;
            this.dSkinTabItem1.HoverImage = BBDown.Properties.Resources.tkdown_hover;
            this.dSkinTabItem1.Location = new System.Drawing.Point(0, 0);
            this.dSkinTabItem1.Name = "dSkinTabItem1";
            this.dSkinTabItem1.NormalImage = BBDown.Properties.Resources.tkdown_normal;
            this.dSkinTabItem1.PressColor = System.Drawing.Color.Empty;
            this.dSkinTabItem1.PressedImage = BBDown.Properties.Resources.tkdown_press;
            this.dSkinTabItem1.Radius = 0;
            this.dSkinTabItem1.Size = new System.Drawing.Size(60, 60);
            this.dSkinTabItem1.TabPage = null;
            this.dSkinTabItem1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinTabItem1.ToolTip = "素材下载";
            // 
            // dSkinTabItem2
            // 
            this.dSkinTabItem2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinTabItem2.HoverColor = System.Drawing.Color.Empty;
            this.dSkinTabItem2.HoverImage = BBDown.Properties.Resources.tkpic_hover;
            this.dSkinTabItem2.Location = new System.Drawing.Point(85, 0);
            this.dSkinTabItem2.Margin = new System.Windows.Forms.Padding(25, 0, 25, 0);
            this.dSkinTabItem2.Name = "dSkinTabItem2";
            this.dSkinTabItem2.NormalImage = BBDown.Properties.Resources.tkpic_normal;
            this.dSkinTabItem2.PressColor = System.Drawing.Color.Empty;
            this.dSkinTabItem2.PressedImage = BBDown.Properties.Resources.tkpic_press;
            this.dSkinTabItem2.Radius = 0;
            this.dSkinTabItem2.Size = new System.Drawing.Size(60, 60);
            this.dSkinTabItem2.TabPage = null;
            this.dSkinTabItem2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinTabItem2.ToolTip = "图片压缩";
            // 
            // dSkinTabControl1
            // 
            this.dSkinTabControl1.BitmapCache = false;
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage1);
            this.dSkinTabControl1.Controls.Add(this.dSkinTabPage2);
            this.dSkinTabControl1.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.dSkinTabControl1.ItemBackgroundImage = null;
            this.dSkinTabControl1.ItemBackgroundImageHover = null;
            this.dSkinTabControl1.ItemBackgroundImageSelected = null;
            this.dSkinTabControl1.ItemSize = new System.Drawing.Size(0, 1);
            this.dSkinTabControl1.Location = new System.Drawing.Point(0, 60);
            this.dSkinTabControl1.Name = "dSkinTabControl1";
            this.dSkinTabControl1.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 128, 128, 128),
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.dSkinTabControl1.PageImagePosition = (DSkin.Controls.ePageImagePosition)0;
            this.dSkinTabControl1.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 255, 255, 255),
        System.Drawing.Color.FromArgb(200, 255, 255, 255)};
            this.dSkinTabControl1.Size = new System.Drawing.Size(850, 460);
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
            this.dSkinTabPage1.Controls.Add(this.btnClear);
            this.dSkinTabPage1.Controls.Add(this.LbDown);
            this.dSkinTabPage1.Controls.Add(this.dSkinBaseControl5);
            this.dSkinTabPage1.Controls.Add(this.dSkinPanel1);
            this.dSkinTabPage1.Controls.Add(this.btnDown);
            this.dSkinTabPage1.Controls.Add(this.dSkinPanel2);
            this.dSkinTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage1.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage1.Name = "dSkinTabPage1";
            this.dSkinTabPage1.Size = new System.Drawing.Size(850, 459);
            this.dSkinTabPage1.TabIndex = 0;
            this.dSkinTabPage1.TabItemImage = null;
            this.dSkinTabPage1.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.AdaptImage = true;
            this.btnClear.BaseColor = System.Drawing.Color.White;
            this.btnClear.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnClear.ButtonBorderWidth = 2;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClear.DUIControls.Add(this.duiIcon6);
            this.btnClear.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnClear.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnClear.HoverColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.btnClear.HoverImage = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnClear.ImageSize = new System.Drawing.Size(25, 25);
            this.btnClear.IsPureColor = true;
            this.btnClear.Location = new System.Drawing.Point(804, 415);
            this.btnClear.Name = "btnClear";
            this.btnClear.NormalImage = null;
            this.btnClear.PressColor = System.Drawing.Color.Empty;
            this.btnClear.PressedImage = null;
            this.btnClear.Radius = 0;
            this.btnClear.ShowButtonBorder = true;
            this.btnClear.Size = new System.Drawing.Size(36, 34);
            this.btnClear.TabIndex = 50;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.TextInnerPadding = new System.Windows.Forms.Padding(29, 0, 0, 0);
            this.btnClear.TextPadding = 0;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // duiIcon6
            // 
            this.duiIcon6.DesignModeCanResize = false;
            this.duiIcon6.ForeColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.duiIcon6.Icon = (DSkin.Common.FontAwesomeChars)61460;
            this.duiIcon6.IconSize = 18F;
            this.duiIcon6.Location = new System.Drawing.Point(4, 4);
            this.duiIcon6.Name = "duiIcon6";
            this.duiIcon6.Size = new System.Drawing.Size(28, 27);
            // 
            // LbDown
            // 
            this.LbDown.BackColor = System.Drawing.Color.Transparent;
            this.LbDown.Location = new System.Drawing.Point(10, 80);
            this.LbDown.Name = "LbDown";
            this.LbDown.ScrollBarWidth = 12;
            this.LbDown.Size = new System.Drawing.Size(830, 315);
            this.LbDown.SmoothScroll = true;
            this.LbDown.TabIndex = 36;
            this.LbDown.Text = "dSkinListBox1";
            this.LbDown.Value = 0D;
            // 
            // dSkinBaseControl5
            // 
            this.dSkinBaseControl5.Borders.BottomColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dSkinBaseControl5.Location = new System.Drawing.Point(10, 400);
            this.dSkinBaseControl5.Name = "dSkinBaseControl5";
            this.dSkinBaseControl5.Size = new System.Drawing.Size(830, 1);
            this.dSkinBaseControl5.TabIndex = 35;
            this.dSkinBaseControl5.Text = "dSkinBaseControl5";
            // 
            // dSkinPanel1
            // 
            this.dSkinPanel1.BackColor = System.Drawing.Color.FromArgb(236, 240, 249);
            this.dSkinPanel1.Controls.Add(this.lblHtmlTips);
            this.dSkinPanel1.DUIControls.Add(this.duiIcon2);
            this.dSkinPanel1.Location = new System.Drawing.Point(0, 44);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel1.RightBottom")));
            this.dSkinPanel1.Size = new System.Drawing.Size(850, 30);
            this.dSkinPanel1.TabIndex = 34;
            this.dSkinPanel1.Text = "dSkinPanel1";
            // 
            // lblHtmlTips
            // 
            this.lblHtmlTips.AutoSize = false;
            this.lblHtmlTips.BaseStylesheet = null;
            this.lblHtmlTips.IsContextMenuEnabled = false;
            this.lblHtmlTips.IsSelectionEnabled = false;
            this.lblHtmlTips.Location = new System.Drawing.Point(33, 4);
            this.lblHtmlTips.Name = "lblHtmlTips";
            this.lblHtmlTips.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lblHtmlTips.Size = new System.Drawing.Size(717, 23);
            this.lblHtmlTips.TabIndex = 31;
            this.lblHtmlTips.Text = "<span style =\"color:#878A90;\">提醒：输入要下载的链接。支持(昵图、我图、包图、千图、千库)</span>";
            this.lblHtmlTips.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // duiIcon2
            // 
            this.duiIcon2.DesignModeCanResize = false;
            this.duiIcon2.ForeColor = System.Drawing.Color.Gray;
            this.duiIcon2.Icon = (DSkin.Common.FontAwesomeChars)61683;
            this.duiIcon2.Location = new System.Drawing.Point(10, 5);
            this.duiIcon2.Name = "duiIcon2";
            this.duiIcon2.Size = new System.Drawing.Size(22, 18);
            // 
            // btnDown
            // 
            this.btnDown.AdaptImage = true;
            this.btnDown.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnDown.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnDown.ButtonBorderWidth = 1;
            this.btnDown.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDown.DUIControls.Add(this.duiIcon3);
            this.btnDown.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDown.ForeColor = System.Drawing.Color.White;
            this.btnDown.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnDown.HoverImage = null;
            this.btnDown.IsPureColor = true;
            this.btnDown.Location = new System.Drawing.Point(756, 3);
            this.btnDown.Name = "btnDown";
            this.btnDown.NormalImage = null;
            this.btnDown.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnDown.PressedImage = null;
            this.btnDown.Radius = 2;
            this.btnDown.ShowButtonBorder = true;
            this.btnDown.Size = new System.Drawing.Size(85, 33);
            this.btnDown.TabIndex = 33;
            this.btnDown.Tag = "";
            this.btnDown.Text = "下 载";
            this.btnDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDown.TextInnerPadding = new System.Windows.Forms.Padding(30, 0, 0, 0);
            this.btnDown.TextPadding = 0;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // duiIcon3
            // 
            this.duiIcon3.DesignModeCanResize = false;
            this.duiIcon3.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.duiIcon3.Icon = (DSkin.Common.FontAwesomeChars)61465;
            this.duiIcon3.Location = new System.Drawing.Point(8, 8);
            this.duiIcon3.Name = "duiIcon3";
            this.duiIcon3.Size = new System.Drawing.Size(21, 18);
            // 
            // dSkinPanel2
            // 
            this.dSkinPanel2.BackColor = System.Drawing.Color.White;
            this.dSkinPanel2.Controls.Add(this.txtUrl);
            this.dSkinPanel2.DuiBackgroundRender.BorderColor = System.Drawing.Color.LightGray;
            this.dSkinPanel2.DuiBackgroundRender.Radius = 10;
            this.dSkinPanel2.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel2.DUIControls.Add(this.duiIcon1);
            this.dSkinPanel2.Location = new System.Drawing.Point(7, 3);
            this.dSkinPanel2.Name = "dSkinPanel2";
            this.dSkinPanel2.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel2.RightBottom")));
            this.dSkinPanel2.Size = new System.Drawing.Size(743, 34);
            this.dSkinPanel2.TabIndex = 32;
            this.dSkinPanel2.Text = "dSkinPanel1";
            // 
            // txtUrl
            // 
            this.txtUrl.BitmapCache = false;
            this.txtUrl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUrl.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUrl.Location = new System.Drawing.Point(28, 7);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(702, 19);
            this.txtUrl.TabIndex = 0;
            this.txtUrl.TransparencyKey = System.Drawing.Color.Empty;
            this.txtUrl.WaterFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUrl.WaterText = "输入要下载的链接。支持（昵图、我图、包图、千图、千库）";
            this.txtUrl.WaterTextOffset = new System.Drawing.Point(0, 0);
            this.txtUrl.TextChanged += new System.EventHandler(this.txtUrl_TextChanged);
            // 
            // duiIcon1
            // 
            this.duiIcon1.DesignModeCanResize = false;
            this.duiIcon1.ForeColor = System.Drawing.Color.Gray;
            this.duiIcon1.Icon = (DSkin.Common.FontAwesomeChars)61633;
            this.duiIcon1.IconSize = 15F;
            this.duiIcon1.Location = new System.Drawing.Point(2, 8);
            this.duiIcon1.Name = "duiIcon1";
            this.duiIcon1.Size = new System.Drawing.Size(26, 23);
            // 
            // dSkinTabPage2
            // 
            this.dSkinTabPage2.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage2.Controls.Add(this.dSkinTabControl2);
            this.dSkinTabPage2.Controls.Add(this.dSkinTabBar2);
            this.dSkinTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage2.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage2.Name = "dSkinTabPage2";
            this.dSkinTabPage2.Size = new System.Drawing.Size(850, 459);
            this.dSkinTabPage2.TabIndex = 1;
            this.dSkinTabPage2.TabItemImage = null;
            this.dSkinTabPage2.Visible = false;
            // 
            // dSkinTabControl2
            // 
            this.dSkinTabControl2.BitmapCache = false;
            this.dSkinTabControl2.Controls.Add(this.dSkinTabPage5);
            this.dSkinTabControl2.Controls.Add(this.dSkinTabPage3);
            this.dSkinTabControl2.Controls.Add(this.dSkinTabPage4);
            this.dSkinTabControl2.HoverBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.Transparent,
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.dSkinTabControl2.ItemBackgroundImage = null;
            this.dSkinTabControl2.ItemBackgroundImageHover = null;
            this.dSkinTabControl2.ItemBackgroundImageSelected = null;
            this.dSkinTabControl2.ItemSize = new System.Drawing.Size(0, 1);
            this.dSkinTabControl2.Location = new System.Drawing.Point(0, 45);
            this.dSkinTabControl2.Name = "dSkinTabControl2";
            this.dSkinTabControl2.NormalBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 128, 128, 128),
        System.Drawing.Color.FromArgb(100, 255, 255, 255)};
            this.dSkinTabControl2.PageImagePosition = (DSkin.Controls.ePageImagePosition)0;
            this.dSkinTabControl2.SelectedBackColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(100, 255, 255, 255),
        System.Drawing.Color.FromArgb(200, 255, 255, 255)};
            this.dSkinTabControl2.Size = new System.Drawing.Size(850, 415);
            this.dSkinTabControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dSkinTabControl2.TabIndex = 1;
            this.dSkinTabControl2.UpdownBtnArrowNormalColor = System.Drawing.Color.Black;
            this.dSkinTabControl2.UpdownBtnArrowPressColor = System.Drawing.Color.Gray;
            this.dSkinTabControl2.UpdownBtnBackColor = System.Drawing.Color.White;
            this.dSkinTabControl2.UpdownBtnBorderColor = System.Drawing.Color.Black;
            // 
            // dSkinTabPage5
            // 
            this.dSkinTabPage5.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage5.Controls.Add(this.controlHost1);
            this.dSkinTabPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage5.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage5.Name = "dSkinTabPage5";
            this.dSkinTabPage5.Size = new System.Drawing.Size(850, 414);
            this.dSkinTabPage5.TabIndex = 2;
            this.dSkinTabPage5.TabItemImage = null;
            this.dSkinTabPage5.Visible = false;
            // 
            // controlHost1
            // 
            this.controlHost1.BackColor = System.Drawing.Color.White;
            this.controlHost1.Controls.Add(this.dSkinHtmlLabel1);
            this.controlHost1.Controls.Add(this.btnLook);
            this.controlHost1.Controls.Add(this.dSkinBaseControl6);
            this.controlHost1.Controls.Add(this.dSkinBaseControl4);
            this.controlHost1.Controls.Add(this.dSkinBaseControl3);
            this.controlHost1.Controls.Add(this.previewPanel);
            this.controlHost1.Controls.Add(this.screenColorPicker);
            this.controlHost1.Controls.Add(this.colorWheel);
            this.controlHost1.Controls.Add(this.colorEditor);
            this.controlHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlHost1.Location = new System.Drawing.Point(0, 0);
            this.controlHost1.Name = "controlHost1";
            this.controlHost1.Size = new System.Drawing.Size(850, 414);
            this.controlHost1.TabIndex = 0;
            this.controlHost1.Text = "controlHost1";
            this.controlHost1.TransparencyKey = System.Drawing.Color.Empty;
            // 
            // dSkinHtmlLabel1
            // 
            this.dSkinHtmlLabel1.AutoSize = false;
            this.dSkinHtmlLabel1.BaseStylesheet = null;
            this.dSkinHtmlLabel1.IsContextMenuEnabled = false;
            this.dSkinHtmlLabel1.IsSelectionEnabled = false;
            this.dSkinHtmlLabel1.Location = new System.Drawing.Point(462, 161);
            this.dSkinHtmlLabel1.Name = "dSkinHtmlLabel1";
            this.dSkinHtmlLabel1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSkinHtmlLabel1.Size = new System.Drawing.Size(338, 53);
            this.dSkinHtmlLabel1.TabIndex = 59;
            this.dSkinHtmlLabel1.Text = "<span style =\"color:#eeeeee;font-size:28px;\">请期待，开发中。。。</span>";
            this.dSkinHtmlLabel1.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnLook
            // 
            this.btnLook.AdaptImage = true;
            this.btnLook.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnLook.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnLook.ButtonBorderWidth = 1;
            this.btnLook.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLook.DUIControls.Add(this.duiIcon5);
            this.btnLook.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnLook.ForeColor = System.Drawing.Color.White;
            this.btnLook.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnLook.HoverImage = null;
            this.btnLook.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLook.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnLook.ImageSize = new System.Drawing.Size(25, 25);
            this.btnLook.IsPureColor = true;
            this.btnLook.Location = new System.Drawing.Point(731, 362);
            this.btnLook.Name = "btnLook";
            this.btnLook.NormalImage = null;
            this.btnLook.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnLook.PressedImage = null;
            this.btnLook.Radius = 10;
            this.btnLook.ShowButtonBorder = true;
            this.btnLook.Size = new System.Drawing.Size(109, 36);
            this.btnLook.TabIndex = 58;
            this.btnLook.Text = "查看案例";
            this.btnLook.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLook.TextInnerPadding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnLook.TextPadding = 0;
            this.btnLook.Visible = false;
            this.btnLook.Click += new System.EventHandler(this.btnLook_Click);
            // 
            // duiIcon5
            // 
            this.duiIcon5.DesignModeCanResize = false;
            this.duiIcon5.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.duiIcon5.Icon = (DSkin.Common.FontAwesomeChars)61552;
            this.duiIcon5.IconSize = 15F;
            this.duiIcon5.Location = new System.Drawing.Point(6, 8);
            this.duiIcon5.Name = "duiIcon5";
            this.duiIcon5.Size = new System.Drawing.Size(28, 23);
            // 
            // dSkinBaseControl6
            // 
            this.dSkinBaseControl6.Borders.LeftColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dSkinBaseControl6.Location = new System.Drawing.Point(363, 52);
            this.dSkinBaseControl6.Name = "dSkinBaseControl6";
            this.dSkinBaseControl6.Size = new System.Drawing.Size(1, 300);
            this.dSkinBaseControl6.TabIndex = 57;
            this.dSkinBaseControl6.Text = "dSkinBaseControl6";
            // 
            // dSkinBaseControl4
            // 
            this.dSkinBaseControl4.Borders.BottomColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dSkinBaseControl4.Location = new System.Drawing.Point(10, 355);
            this.dSkinBaseControl4.Name = "dSkinBaseControl4";
            this.dSkinBaseControl4.Size = new System.Drawing.Size(830, 1);
            this.dSkinBaseControl4.TabIndex = 56;
            this.dSkinBaseControl4.Text = "dSkinBaseControl4";
            // 
            // dSkinBaseControl3
            // 
            this.dSkinBaseControl3.Borders.BottomColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dSkinBaseControl3.Location = new System.Drawing.Point(10, 50);
            this.dSkinBaseControl3.Name = "dSkinBaseControl3";
            this.dSkinBaseControl3.Size = new System.Drawing.Size(830, 1);
            this.dSkinBaseControl3.TabIndex = 54;
            this.dSkinBaseControl3.Text = "dSkinBaseControl3";
            // 
            // previewPanel
            // 
            this.previewPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.previewPanel.Location = new System.Drawing.Point(271, 57);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(75, 43);
            this.previewPanel.TabIndex = 10;
            this.previewPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.previewPanel_Paint);
            // 
            // screenColorPicker
            // 
            this.screenColorPicker.Color = System.Drawing.Color.Empty;
            this.screenColorPicker.Image = BBDown.Properties.Resources.eyedropper;
            this.screenColorPicker.Location = new System.Drawing.Point(13, 4);
            this.screenColorPicker.Name = "screenColorPicker";
            this.screenColorPicker.Size = new System.Drawing.Size(40, 40);
            // 
            // colorWheel
            // 
            this.colorWheel.Color = System.Drawing.Color.FromArgb(0, 0, 0);
            this.colorWheel.Location = new System.Drawing.Point(96, 57);
            this.colorWheel.Name = "colorWheel";
            this.colorWheel.Size = new System.Drawing.Size(159, 143);
            this.colorWheel.TabIndex = 9;
            // 
            // colorEditor
            // 
            this.colorEditor.Location = new System.Drawing.Point(7, 206);
            this.colorEditor.Name = "colorEditor";
            this.colorEditor.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.colorEditor.Size = new System.Drawing.Size(350, 200);
            this.colorEditor.TabIndex = 7;
            // 
            // dSkinTabPage3
            // 
            this.dSkinTabPage3.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage3.Controls.Add(this.btnDelYSList);
            this.dSkinTabPage3.Controls.Add(this.ListPicYaSuo);
            this.dSkinTabPage3.Controls.Add(this.btnAddImg);
            this.dSkinTabPage3.Controls.Add(this.dSkinPanel3);
            this.dSkinTabPage3.Controls.Add(this.dSkinLabel2);
            this.dSkinTabPage3.Controls.Add(this.dSkinLabel1);
            this.dSkinTabPage3.Controls.Add(this.CBoxYSBL);
            this.dSkinTabPage3.Controls.Add(this.dSkinHtmlLabel2);
            this.dSkinTabPage3.Controls.Add(this.btnYaSuo);
            this.dSkinTabPage3.Controls.Add(this.dSkinBaseControl2);
            this.dSkinTabPage3.Controls.Add(this.dSkinBaseControl1);
            this.dSkinTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage3.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage3.Name = "dSkinTabPage3";
            this.dSkinTabPage3.Size = new System.Drawing.Size(850, 414);
            this.dSkinTabPage3.TabIndex = 0;
            this.dSkinTabPage3.TabItemImage = null;
            this.dSkinTabPage3.Visible = false;
            // 
            // btnDelYSList
            // 
            this.btnDelYSList.AdaptImage = true;
            this.btnDelYSList.BaseColor = System.Drawing.Color.White;
            this.btnDelYSList.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnDelYSList.ButtonBorderWidth = 2;
            this.btnDelYSList.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDelYSList.DUIControls.Add(this.duiIcon4);
            this.btnDelYSList.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDelYSList.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnDelYSList.HoverColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.btnDelYSList.HoverImage = null;
            this.btnDelYSList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelYSList.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnDelYSList.ImageSize = new System.Drawing.Size(25, 25);
            this.btnDelYSList.IsPureColor = true;
            this.btnDelYSList.Location = new System.Drawing.Point(744, 10);
            this.btnDelYSList.Name = "btnDelYSList";
            this.btnDelYSList.NormalImage = null;
            this.btnDelYSList.PressColor = System.Drawing.Color.Empty;
            this.btnDelYSList.PressedImage = null;
            this.btnDelYSList.Radius = 0;
            this.btnDelYSList.ShowButtonBorder = true;
            this.btnDelYSList.Size = new System.Drawing.Size(96, 34);
            this.btnDelYSList.TabIndex = 49;
            this.btnDelYSList.Text = "清空列表";
            this.btnDelYSList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelYSList.TextInnerPadding = new System.Windows.Forms.Padding(29, 0, 0, 0);
            this.btnDelYSList.TextPadding = 0;
            this.btnDelYSList.Click += new System.EventHandler(this.btnDelYSList_Click);
            // 
            // duiIcon4
            // 
            this.duiIcon4.DesignModeCanResize = false;
            this.duiIcon4.ForeColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.duiIcon4.Icon = (DSkin.Common.FontAwesomeChars)61460;
            this.duiIcon4.IconSize = 18F;
            this.duiIcon4.Location = new System.Drawing.Point(5, 5);
            this.duiIcon4.Name = "duiIcon4";
            this.duiIcon4.Size = new System.Drawing.Size(28, 27);
            // 
            // ListPicYaSuo
            // 
            this.ListPicYaSuo.BackColor = System.Drawing.Color.Transparent;
            this.ListPicYaSuo.Location = new System.Drawing.Point(10, 57);
            this.ListPicYaSuo.Name = "ListPicYaSuo";
            this.ListPicYaSuo.ScrollBarWidth = 12;
            this.ListPicYaSuo.Size = new System.Drawing.Size(830, 292);
            this.ListPicYaSuo.SmoothScroll = true;
            this.ListPicYaSuo.TabIndex = 48;
            this.ListPicYaSuo.Text = "dSkinListBox1";
            this.ListPicYaSuo.Value = 0D;
            // 
            // btnAddImg
            // 
            this.btnAddImg.AdaptImage = true;
            this.btnAddImg.BaseColor = System.Drawing.Color.White;
            this.btnAddImg.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnAddImg.ButtonBorderWidth = 2;
            this.btnAddImg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAddImg.DUIControls.Add(this.duiIcon7);
            this.btnAddImg.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAddImg.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnAddImg.HoverColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.btnAddImg.HoverImage = null;
            this.btnAddImg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddImg.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnAddImg.ImageSize = new System.Drawing.Size(25, 25);
            this.btnAddImg.IsPureColor = true;
            this.btnAddImg.Location = new System.Drawing.Point(642, 10);
            this.btnAddImg.Name = "btnAddImg";
            this.btnAddImg.NormalImage = null;
            this.btnAddImg.PressColor = System.Drawing.Color.Empty;
            this.btnAddImg.PressedImage = null;
            this.btnAddImg.Radius = 0;
            this.btnAddImg.ShowButtonBorder = true;
            this.btnAddImg.Size = new System.Drawing.Size(96, 34);
            this.btnAddImg.TabIndex = 47;
            this.btnAddImg.Text = "添加图片";
            this.btnAddImg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddImg.TextInnerPadding = new System.Windows.Forms.Padding(29, 0, 0, 0);
            this.btnAddImg.TextPadding = 0;
            this.btnAddImg.Click += new System.EventHandler(this.btnAddImg_Click);
            // 
            // duiIcon7
            // 
            this.duiIcon7.DesignModeCanResize = false;
            this.duiIcon7.ForeColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.duiIcon7.Icon = (DSkin.Common.FontAwesomeChars)61543;
            this.duiIcon7.IconSize = 18F;
            this.duiIcon7.Location = new System.Drawing.Point(6, 6);
            this.duiIcon7.Name = "duiIcon7";
            this.duiIcon7.Size = new System.Drawing.Size(28, 27);
            // 
            // dSkinPanel3
            // 
            this.dSkinPanel3.BackColor = System.Drawing.Color.White;
            this.dSkinPanel3.Controls.Add(this.txtOutputPathYS);
            this.dSkinPanel3.Controls.Add(this.btnSelFolderYS);
            this.dSkinPanel3.DuiBackgroundRender.BorderColor = System.Drawing.Color.LightGray;
            this.dSkinPanel3.DuiBackgroundRender.Radius = 10;
            this.dSkinPanel3.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel3.Location = new System.Drawing.Point(323, 364);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = ((System.Drawing.Image)(resources.GetObject("dSkinPanel3.RightBottom")));
            this.dSkinPanel3.Size = new System.Drawing.Size(219, 34);
            this.dSkinPanel3.TabIndex = 46;
            this.dSkinPanel3.Text = "dSkinPanel1";
            // 
            // txtOutputPathYS
            // 
            this.txtOutputPathYS.BitmapCache = false;
            this.txtOutputPathYS.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtOutputPathYS.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOutputPathYS.Location = new System.Drawing.Point(11, 7);
            this.txtOutputPathYS.Name = "txtOutputPathYS";
            this.txtOutputPathYS.Size = new System.Drawing.Size(161, 19);
            this.txtOutputPathYS.TabIndex = 0;
            this.txtOutputPathYS.Text = "D:\\pngoutput";
            this.txtOutputPathYS.TransparencyKey = System.Drawing.Color.Empty;
            this.txtOutputPathYS.WaterFont = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtOutputPathYS.WaterText = "请选择图片保存目录";
            this.txtOutputPathYS.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnSelFolderYS
            // 
            this.btnSelFolderYS.AdaptImage = true;
            this.btnSelFolderYS.BaseColor = System.Drawing.Color.White;
            this.btnSelFolderYS.ButtonBorderColor = System.Drawing.Color.Silver;
            this.btnSelFolderYS.ButtonBorderWidth = 1;
            this.btnSelFolderYS.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelFolderYS.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSelFolderYS.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnSelFolderYS.HoverColor = System.Drawing.Color.FromArgb(249, 249, 249);
            this.btnSelFolderYS.HoverImage = null;
            this.btnSelFolderYS.Image = BBDown.Properties.Resources.bt;
            this.btnSelFolderYS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelFolderYS.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnSelFolderYS.ImageSize = new System.Drawing.Size(25, 25);
            this.btnSelFolderYS.IsPureColor = true;
            this.btnSelFolderYS.Location = new System.Drawing.Point(178, 0);
            this.btnSelFolderYS.Name = "btnSelFolderYS";
            this.btnSelFolderYS.NormalImage = null;
            this.btnSelFolderYS.PressColor = System.Drawing.Color.Empty;
            this.btnSelFolderYS.PressedImage = null;
            this.btnSelFolderYS.Radius = 0;
            this.btnSelFolderYS.ShowButtonBorder = true;
            this.btnSelFolderYS.Size = new System.Drawing.Size(41, 34);
            this.btnSelFolderYS.TabIndex = 39;
            this.btnSelFolderYS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelFolderYS.TextPadding = 0;
            this.btnSelFolderYS.Click += new System.EventHandler(this.btnSelFolderYS_Click);
            // 
            // dSkinLabel2
            // 
            this.dSkinLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel2.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel2.Location = new System.Drawing.Point(229, 370);
            this.dSkinLabel2.Name = "dSkinLabel2";
            this.dSkinLabel2.Size = new System.Drawing.Size(88, 24);
            this.dSkinLabel2.TabIndex = 45;
            this.dSkinLabel2.Text = "输出目录：";
            // 
            // dSkinLabel1
            // 
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinLabel1.ForeColor = System.Drawing.Color.Gray;
            this.dSkinLabel1.Location = new System.Drawing.Point(10, 370);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(88, 24);
            this.dSkinLabel1.TabIndex = 44;
            this.dSkinLabel1.Text = "压缩比例：";
            // 
            // CBoxYSBL
            // 
            this.CBoxYSBL.AdaptImage = true;
            this.CBoxYSBL.AutoDrawSelecedItem = true;
            this.CBoxYSBL.BaseColor = System.Drawing.Color.White;
            this.CBoxYSBL.ButtonBorderColor = System.Drawing.Color.LightGray;
            this.CBoxYSBL.ButtonBorderWidth = 1;
            this.CBoxYSBL.DialogResult = System.Windows.Forms.DialogResult.None;
            this.CBoxYSBL.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CBoxYSBL.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.CBoxYSBL.HoverColor = System.Drawing.Color.Empty;
            this.CBoxYSBL.HoverImage = null;
            // 
            // 
            // 
            this.CBoxYSBL.InnerListBox.BackColor = System.Drawing.Color.Transparent;
            this.CBoxYSBL.InnerListBox.Items.Add(this.duiLabel4);
            this.CBoxYSBL.InnerListBox.Items.Add(this.duiLabel5);
            this.CBoxYSBL.InnerListBox.Items.Add(this.duiLabel6);
            this.CBoxYSBL.InnerListBox.Items.Add(this.duiLabel7);
            this.CBoxYSBL.InnerListBox.Items.Add(this.duiLabel8);
            this.CBoxYSBL.InnerListBox.Location = new System.Drawing.Point(0, 0);
            this.CBoxYSBL.InnerListBox.Name = "";
            this.CBoxYSBL.InnerListBox.ScrollBarWidth = 12;
            this.CBoxYSBL.InnerListBox.TabIndex = 0;
            this.CBoxYSBL.InnerListBox.Value = 0D;
            this.CBoxYSBL.IsDrawText = false;
            this.CBoxYSBL.IsPureColor = true;
            this.CBoxYSBL.ItemHoverBackColor = System.Drawing.Color.FromArgb(51, 153, 255);
            this.CBoxYSBL.Items.Add(this.duiLabel4);
            this.CBoxYSBL.Items.Add(this.duiLabel5);
            this.CBoxYSBL.Items.Add(this.duiLabel6);
            this.CBoxYSBL.Items.Add(this.duiLabel7);
            this.CBoxYSBL.Items.Add(this.duiLabel8);
            this.CBoxYSBL.Location = new System.Drawing.Point(104, 367);
            this.CBoxYSBL.Name = "CBoxYSBL";
            this.CBoxYSBL.NormalImage = null;
            this.CBoxYSBL.PaddingLeft = 2;
            this.CBoxYSBL.PressColor = System.Drawing.Color.Empty;
            this.CBoxYSBL.PressedImage = null;
            this.CBoxYSBL.Radius = 10;
            this.CBoxYSBL.SelectedIndex = -1;
            this.CBoxYSBL.ShowArrow = true;
            this.CBoxYSBL.ShowButtonBorder = true;
            this.CBoxYSBL.Size = new System.Drawing.Size(111, 31);
            this.CBoxYSBL.TabIndex = 43;
            this.CBoxYSBL.Text = "dSkinComboBox1";
            this.CBoxYSBL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CBoxYSBL.TextPadding = 3;
            // 
            // 
            // 
            this.CBoxYSBL.ToolStripDropDown.BorderColor = System.Drawing.Color.DarkGray;
            this.CBoxYSBL.ToolStripDropDown.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.CBoxYSBL.ToolStripDropDown.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.CBoxYSBL.ToolStripDropDown.MinimumSize = new System.Drawing.Size(18, 18);
            this.CBoxYSBL.ToolStripDropDown.Name = "";
            this.CBoxYSBL.ToolStripDropDown.Padding = new System.Windows.Forms.Padding(0);
            this.CBoxYSBL.ToolStripDropDown.Resizable = false;
            this.CBoxYSBL.ToolStripDropDown.ResizeGridColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.CBoxYSBL.ToolStripDropDown.ResizeGridSize = new System.Drawing.Size(16, 16);
            this.CBoxYSBL.ToolStripDropDown.Size = new System.Drawing.Size(18, 18);
            this.CBoxYSBL.ToolStripDropDown.WhereIsResizeGrid = (DSkin.ResizeGridLocation)3;
            // 
            // duiLabel4
            // 
            this.duiLabel4.AutoSize = true;
            this.duiLabel4.DesignModeCanResize = false;
            this.duiLabel4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel4.IsMoveParentPaint = false;
            this.duiLabel4.Location = new System.Drawing.Point(0, 0);
            this.duiLabel4.Name = "duiLabel4";
            this.duiLabel4.Size = new System.Drawing.Size(17, 14);
            this.duiLabel4.Text = "90";
            // 
            // duiLabel5
            // 
            this.duiLabel5.AutoSize = true;
            this.duiLabel5.DesignModeCanResize = false;
            this.duiLabel5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel5.IsMoveParentPaint = false;
            this.duiLabel5.Location = new System.Drawing.Point(0, 14);
            this.duiLabel5.Name = "duiLabel5";
            this.duiLabel5.Size = new System.Drawing.Size(17, 14);
            this.duiLabel5.Text = "80";
            // 
            // duiLabel6
            // 
            this.duiLabel6.AutoSize = true;
            this.duiLabel6.DesignModeCanResize = false;
            this.duiLabel6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel6.IsMoveParentPaint = false;
            this.duiLabel6.Location = new System.Drawing.Point(0, 28);
            this.duiLabel6.Name = "duiLabel6";
            this.duiLabel6.Size = new System.Drawing.Size(66, 16);
            this.duiLabel6.Text = "70推荐比例";
            // 
            // duiLabel7
            // 
            this.duiLabel7.AutoSize = true;
            this.duiLabel7.DesignModeCanResize = false;
            this.duiLabel7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel7.IsMoveParentPaint = false;
            this.duiLabel7.Location = new System.Drawing.Point(0, 44);
            this.duiLabel7.Name = "duiLabel7";
            this.duiLabel7.Size = new System.Drawing.Size(17, 14);
            this.duiLabel7.Text = "60";
            // 
            // duiLabel8
            // 
            this.duiLabel8.AutoSize = true;
            this.duiLabel8.DesignModeCanResize = false;
            this.duiLabel8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel8.IsMoveParentPaint = false;
            this.duiLabel8.Location = new System.Drawing.Point(0, 58);
            this.duiLabel8.Name = "duiLabel8";
            this.duiLabel8.Size = new System.Drawing.Size(17, 14);
            this.duiLabel8.Text = "50";
            // 
            // dSkinHtmlLabel2
            // 
            this.dSkinHtmlLabel2.AutoSize = false;
            this.dSkinHtmlLabel2.BaseStylesheet = null;
            this.dSkinHtmlLabel2.IsContextMenuEnabled = false;
            this.dSkinHtmlLabel2.IsSelectionEnabled = false;
            this.dSkinHtmlLabel2.Location = new System.Drawing.Point(10, 21);
            this.dSkinHtmlLabel2.Name = "dSkinHtmlLabel2";
            this.dSkinHtmlLabel2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.dSkinHtmlLabel2.Size = new System.Drawing.Size(247, 23);
            this.dSkinHtmlLabel2.TabIndex = 42;
            this.dSkinHtmlLabel2.Text = "<span style=\"color:#878A90;\">目前只支持<b style=\"color:red;\"> PNG </b>图片批量压缩</span>";
            this.dSkinHtmlLabel2.TextRenderMode = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // btnYaSuo
            // 
            this.btnYaSuo.AdaptImage = true;
            this.btnYaSuo.BaseColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnYaSuo.ButtonBorderColor = System.Drawing.Color.FromArgb(57, 155, 255);
            this.btnYaSuo.ButtonBorderWidth = 1;
            this.btnYaSuo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnYaSuo.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnYaSuo.ForeColor = System.Drawing.Color.White;
            this.btnYaSuo.HoverColor = System.Drawing.Color.FromArgb(77, 165, 255);
            this.btnYaSuo.HoverImage = null;
            this.btnYaSuo.Image = BBDown.Properties.Resources.bt;
            this.btnYaSuo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYaSuo.ImageOffset = new System.Drawing.Point(8, 0);
            this.btnYaSuo.ImageSize = new System.Drawing.Size(25, 25);
            this.btnYaSuo.IsPureColor = true;
            this.btnYaSuo.Location = new System.Drawing.Point(731, 362);
            this.btnYaSuo.Name = "btnYaSuo";
            this.btnYaSuo.NormalImage = null;
            this.btnYaSuo.PressColor = System.Drawing.Color.FromArgb(32, 142, 255);
            this.btnYaSuo.PressedImage = null;
            this.btnYaSuo.Radius = 10;
            this.btnYaSuo.ShowButtonBorder = true;
            this.btnYaSuo.Size = new System.Drawing.Size(109, 36);
            this.btnYaSuo.TabIndex = 38;
            this.btnYaSuo.Text = "开始压缩";
            this.btnYaSuo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYaSuo.TextInnerPadding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.btnYaSuo.TextPadding = 0;
            this.btnYaSuo.Click += new System.EventHandler(this.btnYaSuo_Click);
            // 
            // dSkinBaseControl2
            // 
            this.dSkinBaseControl2.Borders.BottomColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dSkinBaseControl2.Location = new System.Drawing.Point(10, 50);
            this.dSkinBaseControl2.Name = "dSkinBaseControl2";
            this.dSkinBaseControl2.Size = new System.Drawing.Size(830, 1);
            this.dSkinBaseControl2.TabIndex = 37;
            this.dSkinBaseControl2.Text = "dSkinBaseControl2";
            // 
            // dSkinBaseControl1
            // 
            this.dSkinBaseControl1.Borders.BottomColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dSkinBaseControl1.Location = new System.Drawing.Point(10, 355);
            this.dSkinBaseControl1.Name = "dSkinBaseControl1";
            this.dSkinBaseControl1.Size = new System.Drawing.Size(830, 1);
            this.dSkinBaseControl1.TabIndex = 36;
            this.dSkinBaseControl1.Text = "dSkinBaseControl1";
            // 
            // dSkinTabPage4
            // 
            this.dSkinTabPage4.BackColor = System.Drawing.Color.Transparent;
            this.dSkinTabPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinTabPage4.Location = new System.Drawing.Point(0, 1);
            this.dSkinTabPage4.Name = "dSkinTabPage4";
            this.dSkinTabPage4.Size = new System.Drawing.Size(850, 414);
            this.dSkinTabPage4.TabIndex = 1;
            this.dSkinTabPage4.TabItemImage = null;
            this.dSkinTabPage4.Visible = false;
            // 
            // dSkinTabBar2
            // 
            this.dSkinTabBar2.EnabledLayoutContent = true;
            this.dSkinTabBar2.Items.AddRange(new DSkin.DirectUI.DuiBaseControl[] {
            this.dSkinTabItem5,
            this.dSkinTabItem3,
            this.dSkinTabItem4});
            this.dSkinTabBar2.Location = new System.Drawing.Point(0, -1);
            this.dSkinTabBar2.Margin = new System.Windows.Forms.Padding(0);
            this.dSkinTabBar2.Name = "dSkinTabBar2";
            this.dSkinTabBar2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dSkinTabBar2.Size = new System.Drawing.Size(850, 45);
            this.dSkinTabBar2.TabControl = this.dSkinTabControl2;
            this.dSkinTabBar2.TabIndex = 0;
            this.dSkinTabBar2.Text = "dSkinTabBar2";
            // 
            // dSkinTabItem5
            // 
            this.dSkinTabItem5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinTabItem5.HoverColor = System.Drawing.Color.Empty;
            this.dSkinTabItem5.HoverImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem5.HoverImage")));
            this.dSkinTabItem5.Location = new System.Drawing.Point(0, 0);
            this.dSkinTabItem5.Name = "dSkinTabItem5";
            this.dSkinTabItem5.NormalImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem5.NormalImage")));
            this.dSkinTabItem5.PressColor = System.Drawing.Color.Empty;
            this.dSkinTabItem5.PressedImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem5.PressedImage")));
            this.dSkinTabItem5.Size = new System.Drawing.Size(120, 45);
            this.dSkinTabItem5.TabPage = null;
            this.dSkinTabItem5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dSkinTabItem3
            // 
            this.dSkinTabItem3.BackColor = System.Drawing.Color.FromArgb(215, 225, 246);
            this.dSkinTabItem3.ButtonBorderColor = System.Drawing.Color.Transparent;
            this.dSkinTabItem3.ButtonBorderWidth = 0;
            this.dSkinTabItem3.ButtonStyle = (DSkin.DirectUI.ButtonStyles)2;
            this.dSkinTabItem3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinTabItem3.ForeColor = System.Drawing.Color.FromArgb(82, 83, 83);
            this.dSkinTabItem3.HoverColor = System.Drawing.Color.FromArgb(215, 225, 246);
            this.dSkinTabItem3.HoverImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem3.HoverImage")));
            this.dSkinTabItem3.Location = new System.Drawing.Point(120, 0);
            this.dSkinTabItem3.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.dSkinTabItem3.Name = "dSkinTabItem3";
            this.dSkinTabItem3.NormalImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem3.NormalImage")));
            this.dSkinTabItem3.PressColor = System.Drawing.Color.Empty;
            this.dSkinTabItem3.PressedImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem3.PressedImage")));
            this.dSkinTabItem3.Radius = 0;
            this.dSkinTabItem3.Size = new System.Drawing.Size(120, 45);
            this.dSkinTabItem3.TabPage = null;
            this.dSkinTabItem3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dSkinTabItem4
            // 
            this.dSkinTabItem4.ButtonBorderWidth = 0;
            this.dSkinTabItem4.ButtonStyle = (DSkin.DirectUI.ButtonStyles)2;
            this.dSkinTabItem4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dSkinTabItem4.ForeColor = System.Drawing.Color.FromArgb(82, 83, 83);
            this.dSkinTabItem4.HoverColor = System.Drawing.Color.Empty;
            this.dSkinTabItem4.HoverImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem4.HoverImage")));
            this.dSkinTabItem4.Location = new System.Drawing.Point(241, 0);
            this.dSkinTabItem4.Name = "dSkinTabItem4";
            this.dSkinTabItem4.NormalImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem4.NormalImage")));
            this.dSkinTabItem4.PressColor = System.Drawing.Color.Empty;
            this.dSkinTabItem4.PressedImage = ((System.Drawing.Image)(resources.GetObject("dSkinTabItem4.PressedImage")));
            this.dSkinTabItem4.Radius = 0;
            this.dSkinTabItem4.Size = new System.Drawing.Size(120, 45);
            this.dSkinTabItem4.TabPage = null;
            this.dSkinTabItem4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dSkinTabItem4.Visible = false;
            // 
            // duiLabel1
            // 
            this.duiLabel1.AutoSize = true;
            this.duiLabel1.DesignModeCanResize = false;
            this.duiLabel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel1.IsMoveParentPaint = false;
            this.duiLabel1.Location = new System.Drawing.Point(0, 0);
            this.duiLabel1.Name = "duiLabel1";
            this.duiLabel1.Size = new System.Drawing.Size(79, 16);
            this.duiLabel1.Text = "70(推荐比例)";
            // 
            // duiLabel2
            // 
            this.duiLabel2.AutoSize = true;
            this.duiLabel2.DesignModeCanResize = false;
            this.duiLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel2.IsMoveParentPaint = false;
            this.duiLabel2.Location = new System.Drawing.Point(0, 0);
            this.duiLabel2.Name = "duiLabel2";
            this.duiLabel2.Size = new System.Drawing.Size(17, 14);
            this.duiLabel2.Text = "60";
            // 
            // duiLabel3
            // 
            this.duiLabel3.AutoSize = true;
            this.duiLabel3.DesignModeCanResize = false;
            this.duiLabel3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.duiLabel3.IsMoveParentPaint = false;
            this.duiLabel3.Location = new System.Drawing.Point(0, 0);
            this.duiLabel3.Name = "duiLabel3";
            this.duiLabel3.Size = new System.Drawing.Size(17, 14);
            this.duiLabel3.Text = "50";
            // 
            // lblLogin
            // 
            this.lblLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLogin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLogin.ForeColor = System.Drawing.Color.White;
            this.lblLogin.Location = new System.Drawing.Point(661, 6);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(38, 21);
            this.lblLogin.TabIndex = 38;
            this.lblLogin.Text = "登 陆";
            this.lblLogin.Click += new System.EventHandler(this.lblLogin_Click);
            // 
            // lblregister
            // 
            this.lblregister.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblregister.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblregister.ForeColor = System.Drawing.Color.White;
            this.lblregister.Location = new System.Drawing.Point(706, 6);
            this.lblregister.Name = "lblregister";
            this.lblregister.Size = new System.Drawing.Size(38, 21);
            this.lblregister.TabIndex = 39;
            this.lblregister.Text = "注 册";
            this.lblregister.Click += new System.EventHandler(this.lblregister_Click);
            // 
            // backMain
            // 
            this.backMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backMain_DoWork);
            // 
            // NFIcon
            // 
            this.NFIcon.ContextMenuStrip = this.NFMenuStrp;
            this.NFIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NFIcon.Icon")));
            this.NFIcon.Text = "图图助手V3.1.8.1";
            this.NFIcon.Visible = true;
            this.NFIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.NFIcon_MouseDoubleClick);
            // 
            // NFMenuStrp
            // 
            this.NFMenuStrp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NFMenuItemExit});
            this.NFMenuStrp.Name = "NFMenuStrp";
            this.NFMenuStrp.Size = new System.Drawing.Size(101, 26);
            // 
            // NFMenuItemExit
            // 
            this.NFMenuItemExit.Name = "NFMenuItemExit";
            this.NFMenuItemExit.Size = new System.Drawing.Size(100, 22);
            this.NFMenuItemExit.Text = "退出";
            this.NFMenuItemExit.Click += new System.EventHandler(this.NFMenuItemExit_Click);
            // 
            // colorEditorManager
            // 
            this.colorEditorManager.ColorEditor = this.colorEditor;
            this.colorEditorManager.ColorWheel = this.colorWheel;
            this.colorEditorManager.ScreenColorPicker = this.screenColorPicker;
            this.colorEditorManager.ColorChanged += new System.EventHandler(this.colorEditorManager_ColorChanged);
            // 
            // toolTips
            // 
            this.toolTips.AutoPopDelay = 5000;
            this.toolTips.InitialDelay = 500;
            this.toolTips.OwnerDraw = true;
            this.toolTips.ReshowDelay = 800;
            this.toolTips.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CaptionHeight = 50;
            this.CaptionOffset = new System.Drawing.Point(10, 4);
            this.CaptionShowMode = (DSkin.TextShowModes)0;
            this.ClientSize = new System.Drawing.Size(850, 520);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.PressBackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Controls.Add(this.lblregister);
            this.Controls.Add(this.lblLogin);
            this.Controls.Add(this.dSkinTabControl1);
            this.Controls.Add(this.dSkinTabBar1);
            this.DoubleClickMaximized = false;
            this.DrawIcon = false;
            this.DUIControls.Add(this.duiBaseControl2);
            this.DUIControls.Add(this.duiPictureBox1);
            this.DUIControls.Add(this.duiBaseControlMenu);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconRectangle = new System.Drawing.Rectangle(12, 7, 16, 16);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaxBox.HoverBackColor = System.Drawing.Color.FromArgb(40, 200, 200, 200);
            this.MaxBox.NormalColor = System.Drawing.Color.White;
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(850, 520);
            this.MinBox.HoverBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.MinimumSize = new System.Drawing.Size(850, 520);
            this.Name = "FrmMain";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(40, 200, 200, 200);
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(0, 122, 204);
            this.NormalBox.Size = new System.Drawing.Size(0, 0);
            this.ShadowColor = System.Drawing.Color.Gray;
            this.ShowShadow = true;
            this.SudokuPartitionWidth = new System.Windows.Forms.Padding(15, 65, 15, 76);
            systemButton1.HoverImage = ((System.Drawing.Image)(resources.GetObject("systemButton1.HoverImage")));
            systemButton1.Name = "btnSysSetting";
            systemButton1.NormalBackColor = System.Drawing.Color.FromArgb(50, 100, 100, 100);
            systemButton1.NormalImage = ((System.Drawing.Image)(resources.GetObject("systemButton1.NormalImage")));
            systemButton1.PressImage = ((System.Drawing.Image)(resources.GetObject("systemButton1.PressImage")));
            systemButton1.ToolTip = "配置";
            this.SystemButtons.Add(systemButton1);
            this.SystemButtonsGap = 5;
            this.Text = "图图助手V3.1.8.1";
            this.SystemButtonMouseClick += new System.EventHandler<DSkin.Forms.SystemButtonMouseClickEventArgs>(this.FrmMain_SystemButtonMouseClick);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.dSkinTabControl1.ResumeLayout(false);
            this.dSkinTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LbDown)).EndInit();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel2.ResumeLayout(false);
            this.dSkinPanel2.PerformLayout();
            this.dSkinTabPage2.ResumeLayout(false);
            this.dSkinTabControl2.ResumeLayout(false);
            this.dSkinTabPage5.ResumeLayout(false);
            this.controlHost1.ResumeLayout(false);
            this.dSkinTabPage3.ResumeLayout(false);
            this.dSkinTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListPicYaSuo)).EndInit();
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CBoxYSBL.InnerListBox)).EndInit();
            this.NFMenuStrp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
