using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;

namespace BBDown
{
    public class FrmLogin : DSkinForm
    {
        private DSkin.Controls.DSkinButton btnLogin;
        private CookieHelper ck;
        private System.ComponentModel.IContainer components = null;
        public HandlerConnect conn;
        private DuiBaseControl duiBaseControl2;
        private DuiIcon duiIcon1;
        private DuiIcon duiIcon2;
        private DSkinPanel dSkinPanel1;
        private DSkinPanel dSkinPanel3;
        private DSkinLabel dSkinLabel3;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinTextBox txtPass;
        private DSkinTextBox txtUserQQ;

        public FrmLogin(HandlerConnect _conn, CookieHelper _ck)
        {
            this.InitializeComponent();
            this.conn = _conn;
            this.ck = _ck;
        }

        /// <summary>
        /// Both the empty checks and the values sent use trimmed text, so surrounding spaces never
        /// reach the login.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.txtUserQQ.Text.Trim() == "")
            {
                MessageBox.Show("用户名不能为空");
            }
            else if (this.txtPass.Text.Trim() == "")
            {
                MessageBox.Show("密码不能为空");
            }
            else
            {
                // The form closes as soon as LoginBB returns; its outcome is not checked here.
                new HandlerServiceLogin(this.conn).LoginBB(this.txtUserQQ.Text.Trim(), this.txtPass.Text.Trim());
                base.Close();
            }
        }

        /// <summary>
        /// Fields are prefilled from stored cookies, and missing keys leave them empty. The
        /// password uses the protected read, so plaintext entries still fill in.
        /// </summary>
        private void FrmLogin_Load(object sender, EventArgs e)
        {
            this.txtUserQQ.Text = this.ck.GetCookie("UserName");
            this.txtPass.Text = this.ck.GetProtectedCookie("UserPass");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The window is fixed at 400x260 (minimum equals maximum). The two 292x34 input panels sit
        /// at y = 74 and y = 128 under the 45 px title image.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogin));
            this.duiBaseControl2 = new DuiBaseControl();
            this.dSkinPanel3 = new DSkinPanel();
            this.dSkinLabel3 = new DSkinLabel();
            this.txtUserQQ = new DSkinTextBox();
            this.duiIcon1 = new DuiIcon();
            this.dSkinPanel1 = new DSkinPanel();
            this.txtPass = new DSkinTextBox();
            this.duiIcon2 = new DuiIcon();
            this.btnLogin = new DSkinButton();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.dSkinPanel3.SuspendLayout();
            this.dSkinPanel1.SuspendLayout();
            base.SuspendLayout();
            this.duiBaseControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = Color.FromArgb(250, 250, 250);
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiBaseControl2.Location = new Point(0, 0x2d);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(0x190, 0xd8);
            this.duiBaseControl2.Virtualization = true;
            this.dSkinPanel3.BackColor = Color.White;
            this.dSkinPanel3.Controls.Add(this.dSkinLabel3);
            this.dSkinPanel3.Controls.Add(this.txtUserQQ);
            this.dSkinPanel3.DuiBackgroundRender.BorderColor = Color.LightGray;
            this.dSkinPanel3.DuiBackgroundRender.Radius = 10;
            this.dSkinPanel3.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel3.DUIControls.Add(this.duiIcon1);
            this.dSkinPanel3.Location = new Point(0x36, 0x4a);
            this.dSkinPanel3.Name = "dSkinPanel3";
            this.dSkinPanel3.RightBottom = (Image)manager.GetObject("dSkinPanel3.RightBottom");
            this.dSkinPanel3.Size = new System.Drawing.Size(0x124, 0x22);
            this.dSkinPanel3.TabIndex = 0x24;
            this.dSkinPanel3.Text = "dSkinPanel1";
            this.dSkinLabel3.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel3.ForeColor = SystemColors.ControlDarkDark;
            this.dSkinLabel3.Location = new Point(0xc0, 3);
            this.dSkinLabel3.Name = "dSkinLabel3";
            this.dSkinLabel3.Size = new System.Drawing.Size(0x61, 0x1c);
            this.dSkinLabel3.TabIndex = 0x22;
            this.dSkinLabel3.Text = "@qq.com";
            this.txtUserQQ.BitmapCache = false;
            this.txtUserQQ.BorderStyle = BorderStyle.None;
            this.txtUserQQ.Font = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtUserQQ.ForeColor = SystemColors.ControlDarkDark;
            this.txtUserQQ.Location = new Point(0x22, 8);
            this.txtUserQQ.Name = "txtUserQQ";
            this.txtUserQQ.Size = new System.Drawing.Size(0x93, 0x13);
            this.txtUserQQ.TabIndex = 0;
            this.txtUserQQ.TransparencyKey = Color.Empty;
            this.txtUserQQ.WaterFont = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtUserQQ.WaterText = "请输入QQ号";
            this.txtUserQQ.WaterTextOffset = new Point(0, 0);
            this.duiIcon1.DesignModeCanResize = false;
            this.duiIcon1.ForeColor = Color.DimGray;
            this.duiIcon1.Icon = FontAwesomeChars.QQ;
            this.duiIcon1.Location = new Point(6, 9);
            this.duiIcon1.Name = "duiIcon1";
            this.duiIcon1.Size = new System.Drawing.Size(0x16, 0x12);
            this.dSkinPanel1.BackColor = Color.White;
            this.dSkinPanel1.Controls.Add(this.txtPass);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = Color.LightGray;
            this.dSkinPanel1.DuiBackgroundRender.Radius = 10;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.DUIControls.Add(this.duiIcon2);
            this.dSkinPanel1.Location = new Point(0x36, 0x80);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.RightBottom = (Image)manager.GetObject("dSkinPanel1.RightBottom");
            this.dSkinPanel1.Size = new System.Drawing.Size(0x124, 0x22);
            this.dSkinPanel1.TabIndex = 0x25;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.txtPass.BitmapCache = false;
            this.txtPass.BorderStyle = BorderStyle.None;
            this.txtPass.Font = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPass.ForeColor = SystemColors.ControlDarkDark;
            this.txtPass.Location = new Point(0x22, 8);
            this.txtPass.Name = "txtPass";
            this.txtPass.PasswordChar = '*';
            this.txtPass.Size = new System.Drawing.Size(0xff, 0x13);
            this.txtPass.TabIndex = 0;
            this.txtPass.TransparencyKey = Color.Empty;
            this.txtPass.WaterFont = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtPass.WaterText = "请输入密码(6-20个字符)";
            this.txtPass.WaterTextOffset = new Point(0, 0);
            this.duiIcon2.DesignModeCanResize = false;
            this.duiIcon2.ForeColor = Color.DimGray;
            this.duiIcon2.Icon = FontAwesomeChars.UNLOCK_ALT;
            this.duiIcon2.IconSize = 15f;
            this.duiIcon2.Location = new Point(6, 7);
            this.duiIcon2.Name = "duiIcon2";
            this.duiIcon2.Size = new System.Drawing.Size(20, 0x17);
            this.btnLogin.AdaptImage = true;
            this.btnLogin.BackColor = Color.FromArgb(5, 0xa5, 240);
            this.btnLogin.BaseColor = Color.Transparent;
            this.btnLogin.ButtonBorderColor = Color.Transparent;
            this.btnLogin.ButtonBorderWidth = 0;
            this.btnLogin.ButtonStyle = ButtonStyles.Round;
            this.btnLogin.DialogResult = DialogResult.None;
            this.btnLogin.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnLogin.ForeColor = Color.White;
            this.btnLogin.HoverColor = Color.FromArgb(0x34, 160, 0xf9);
            this.btnLogin.HoverImage = null;
            this.btnLogin.IsPureColor = true;
            this.btnLogin.Location = new Point(0x68, 0xc1);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.NormalImage = null;
            this.btnLogin.PressColor = Color.FromArgb(1, 0x7a, 0xc7);
            this.btnLogin.PressedImage = null;
            this.btnLogin.Radius = 0;
            this.btnLogin.ShowButtonBorder = true;
            this.btnLogin.Size = new System.Drawing.Size(0xaf, 40);
            this.btnLogin.TabIndex = 0x26;
            this.btnLogin.Text = "立即登陆";
            this.btnLogin.TextAlign = ContentAlignment.MiddleCenter;
            this.btnLogin.TextPadding = 0;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.dSkinPictureBox1.Image = BBDown.Properties.Resources.frmDengluTitle;
            this.dSkinPictureBox1.Images = new Image[] { BBDown.Properties.Resources.frmDengluTitle };
            this.dSkinPictureBox1.Location = new Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(120, 0x2d);
            this.dSkinPictureBox1.TabIndex = 0x27;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(5, 0xa5, 240);
            this.BackgroundImageLayout = ImageLayout.None;
            base.ClientSize = new System.Drawing.Size(400, 260);
            base.CloseBox.HoverBackColor = Color.FromArgb(0xc0, 0, 0);
            base.CloseBox.NormalColor = Color.White;
            base.CloseBox.PressBackColor = Color.FromArgb(0xc0, 0, 0);
            base.Controls.Add(this.dSkinPictureBox1);
            base.Controls.Add(this.btnLogin);
            base.Controls.Add(this.dSkinPanel1);
            base.Controls.Add(this.dSkinPanel3);
            base.DoubleClickMaximized = false;
            this.DUIControls.Add(this.duiBaseControl2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaxBox.HoverBackColor = Color.FromArgb(40, 200, 200, 200);
            base.MaxBox.NormalColor = Color.White;
            base.MaxBox.PressBackColor = Color.FromArgb(0, 0x7a, 0xcc);
            base.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 260);
            base.MinBox.HoverBackColor = Color.FromArgb(40, 200, 200, 200);
            base.MinBox.NormalColor = Color.White;
            base.MinBox.PressBackColor = Color.FromArgb(0, 0x7a, 0xcc);
            base.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 260);
            base.Name = "FrmLogin";
            base.NormalBox.HoverBackColor = Color.FromArgb(40, 200, 200, 200);
            base.NormalBox.NormalColor = Color.White;
            base.NormalBox.PressBackColor = Color.FromArgb(0, 0x7a, 0xcc);
            base.ShadowColor = Color.Silver;
            base.ShowShadow = true;
            this.Text = "";
            base.Load += new EventHandler(this.FrmLogin_Load);
            this.dSkinPanel3.ResumeLayout(false);
            this.dSkinPanel3.PerformLayout();
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
