/*
 * Collects user name, password, email and QQ in a fixed-size dialog and passes them to
 * HandlerServiceLogin.RegisterBB through the HandlerConnect given to the constructor. The four
 * inputs share one layout through InitField, which nests each text box in a white rounded panel.
 * The register button checks the fields in order and stops at the first empty one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;

namespace BBDown
{
    public class FrmRegister : DSkinForm
    {
        private DSkin.Controls.DSkinButton btnRegister;
        private CookieHelper ck;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public and set by the constructor; a new HandlerServiceLogin is built on it for each
        /// registration attempt.
        /// </summary>
        public HandlerConnect conn;
        private DuiBaseControl duiBaseControl2;
        private DSkinPanel panUserName;
        private DSkinPanel panPass;
        private DSkinPanel panEmail;
        private DSkinPanel panQQ;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinTextBox txtUserName;
        private DSkinTextBox txtPass;
        private DSkinTextBox txtEmail;
        private DSkinTextBox txtQQ;

        public FrmRegister(HandlerConnect _conn, CookieHelper _ck)
        {
            this.InitializeComponent();
            this.conn = _conn;
            this.ck = _ck;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Trim makes whitespace-only input count as empty; only the first empty field is
            // reported, in the order name, password, email, QQ.
            if (this.txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("用户名不能为空");
            }
            else if (this.txtPass.Text.Trim() == "")
            {
                MessageBox.Show("密码不能为空");
            }
            else if (this.txtEmail.Text.Trim() == "")
            {
                MessageBox.Show("邮箱不能为空");
            }
            else if (this.txtQQ.Text.Trim() == "")
            {
                MessageBox.Show("QQ不能为空");
            }
            else
            {
                // Values are trimmed again for the call, so leading or trailing spaces, even in
                // the password, are never sent; the dialog closes once RegisterBB returns.
                new HandlerServiceLogin(this.conn).RegisterBB(this.txtUserName.Text.Trim(), this.txtPass.Text.Trim(), this.txtEmail.Text.Trim(), this.txtQQ.Text.Trim());
                base.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 一个输入框：白底圆角面板里放文本框
        private void InitField(DSkinPanel pan, DSkinTextBox txt, string name, int top, string waterText)
        {
            // The text box becomes a child of the panel, so its location (12,8) is relative to the
            // panel, not the form.
            pan.BackColor = Color.White;
            pan.Controls.Add(txt);
            pan.DuiBackgroundRender.BorderColor = Color.LightGray;
            pan.DuiBackgroundRender.Radius = 10;
            pan.DuiBackgroundRender.RenderBorders = true;
            pan.Location = new Point(0x36, top);
            // The name argument only supplies the suffix for the pan and txt control names.
            pan.Name = "pan" + name;
            pan.Size = new System.Drawing.Size(0x124, 0x22);
            txt.BitmapCache = false;
            txt.BorderStyle = BorderStyle.None;
            txt.Font = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            txt.ForeColor = SystemColors.ControlDarkDark;
            txt.Location = new Point(12, 8);
            txt.Name = "txt" + name;
            txt.Size = new System.Drawing.Size(0x10c, 0x13);
            txt.TabIndex = 0;
            txt.TransparencyKey = Color.Empty;
            txt.WaterFont = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            txt.WaterText = waterText;
            txt.WaterTextOffset = new Point(0, 0);
        }

        private void InitializeComponent()
        {
            this.duiBaseControl2 = new DuiBaseControl();
            this.panUserName = new DSkinPanel();
            this.panPass = new DSkinPanel();
            this.panEmail = new DSkinPanel();
            this.panQQ = new DSkinPanel();
            this.txtUserName = new DSkinTextBox();
            this.txtPass = new DSkinTextBox();
            this.txtEmail = new DSkinTextBox();
            this.txtQQ = new DSkinTextBox();
            this.btnRegister = new DSkinButton();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            base.SuspendLayout();
            this.duiBaseControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = Color.FromArgb(250, 250, 250);
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiBaseControl2.Location = new Point(0, 0x2d);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(0x190, 0x11d);
            this.duiBaseControl2.Virtualization = true;
            this.InitField(this.panUserName, this.txtUserName, "UserName", 0x40, "请输入用户名");
            this.InitField(this.panPass, this.txtPass, "Pass", 0x6c, "请输入密码(6-20个字符)");
            this.txtPass.PasswordChar = '*';
            this.InitField(this.panEmail, this.txtEmail, "Email", 0x98, "请输入邮箱");
            this.InitField(this.panQQ, this.txtQQ, "QQ", 0xc4, "请输入QQ号");
            this.panUserName.TabIndex = 0x24;
            this.panPass.TabIndex = 0x25;
            this.panEmail.TabIndex = 0x26;
            this.panQQ.TabIndex = 0x27;
            this.btnRegister.AdaptImage = true;
            this.btnRegister.BackColor = Color.FromArgb(5, 0xa5, 240);
            this.btnRegister.BaseColor = Color.Transparent;
            this.btnRegister.ButtonBorderColor = Color.Transparent;
            this.btnRegister.ButtonBorderWidth = 0;
            this.btnRegister.ButtonStyle = ButtonStyles.Round;
            this.btnRegister.DialogResult = DialogResult.None;
            this.btnRegister.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnRegister.ForeColor = Color.White;
            this.btnRegister.HoverColor = Color.FromArgb(0x34, 160, 0xf9);
            this.btnRegister.IsPureColor = true;
            this.btnRegister.Location = new Point(0x68, 0xf4);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.PressColor = Color.FromArgb(1, 0x7a, 0xc7);
            this.btnRegister.Radius = 0;
            this.btnRegister.ShowButtonBorder = true;
            this.btnRegister.Size = new System.Drawing.Size(0xaf, 40);
            this.btnRegister.TabIndex = 0x28;
            this.btnRegister.Text = "立即注册";
            this.btnRegister.TextAlign = ContentAlignment.MiddleCenter;
            this.btnRegister.TextPadding = 0;
            this.btnRegister.Click += new EventHandler(this.btnRegister_Click);
            this.dSkinPictureBox1.Image = BBDown.Properties.Resources.frmZhuCeTitle;
            this.dSkinPictureBox1.Images = new Image[] { BBDown.Properties.Resources.frmZhuCeTitle };
            this.dSkinPictureBox1.Location = new Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(120, 0x2d);
            this.dSkinPictureBox1.TabIndex = 0x29;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(5, 0xa5, 240);
            this.BackgroundImageLayout = ImageLayout.None;
            base.ClientSize = new System.Drawing.Size(400, 330);
            base.CloseBox.HoverBackColor = Color.FromArgb(0xc0, 0, 0);
            base.CloseBox.NormalColor = Color.White;
            base.CloseBox.PressBackColor = Color.FromArgb(0xc0, 0, 0);
            base.Controls.Add(this.dSkinPictureBox1);
            base.Controls.Add(this.btnRegister);
            base.Controls.Add(this.panQQ);
            base.Controls.Add(this.panEmail);
            base.Controls.Add(this.panPass);
            base.Controls.Add(this.panUserName);
            base.DoubleClickMaximized = false;
            this.DUIControls.Add(this.duiBaseControl2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(400, 330);
            base.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 330);
            base.Name = "FrmRegister";
            base.ShadowColor = Color.Silver;
            base.ShowShadow = true;
            this.Text = "";
            base.ResumeLayout(false);
        }
    }
}
