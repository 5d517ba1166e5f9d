/*
 * Lets the user view and change the download folder, kept under the FileSavePath key through the
 * CookieHelper passed in. The path is loaded into the text box when the form loads, can be picked
 * with a folder browser, and is written back trimmed on save, which also closes the form.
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
    public class FrmSetting : DSkinForm
    {
        private CookieHelper ck;
        private System.ComponentModel.IContainer components = null;
        private DuiBaseControl duiBaseControl2;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinLabel dSkinLabel1;
        private DSkinPanel dSkinPanel1;
        private DSkinTextBox txtSavePath;
        private DSkinButton btnSelFolder;
        private DSkinButton btnSave;

        public FrmSetting(CookieHelper _ck)
        {
            // InitializeComponent only wires the Load handler; ck is assigned here before Load can
            // fire, which happens when the form is shown.
            this.InitializeComponent();
            this.ck = _ck;
        }

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            this.txtSavePath.Text = this.ck.GetCookie("FileSavePath");
        }

        private void btnSelFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBD = new FolderBrowserDialog();
            folderBD.Description = "请选择资源下载保存路径";
            folderBD.SelectedPath = this.txtSavePath.Text;
            // Cancelling leaves the text box as it was; the dialog opens at that same path.
            if (folderBD.ShowDialog() == DialogResult.OK)
            {
                this.txtSavePath.Text = folderBD.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stored as entered after trimming, including an empty string.
            this.ck.SetCookie("FileSavePath", this.txtSavePath.Text.Trim());
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.duiBaseControl2 = new DuiBaseControl();
            this.dSkinPictureBox1 = new DSkinPictureBox();
            this.dSkinLabel1 = new DSkinLabel();
            this.dSkinPanel1 = new DSkinPanel();
            this.txtSavePath = new DSkinTextBox();
            this.btnSelFolder = new DSkinButton();
            this.btnSave = new DSkinButton();
            this.dSkinPanel1.SuspendLayout();
            base.SuspendLayout();
            this.duiBaseControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = Color.FromArgb(250, 250, 250);
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiBaseControl2.Location = new Point(0, 0x2d);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(0x1c2, 0x9b);
            this.duiBaseControl2.Virtualization = true;
            this.dSkinPictureBox1.Image = BBDown.Properties.Resources.frmPeiZhiTitle;
            this.dSkinPictureBox1.Images = new Image[] { BBDown.Properties.Resources.frmPeiZhiTitle };
            this.dSkinPictureBox1.Location = new Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(120, 0x2d);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.dSkinLabel1.ForeColor = Color.FromArgb(64, 64, 64);
            this.dSkinLabel1.Location = new Point(20, 0x4a);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(77, 21);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "下载目录：";
            this.dSkinPanel1.BackColor = Color.White;
            this.dSkinPanel1.Controls.Add(this.txtSavePath);
            this.dSkinPanel1.DuiBackgroundRender.BorderColor = Color.LightGray;
            this.dSkinPanel1.DuiBackgroundRender.Radius = 10;
            this.dSkinPanel1.DuiBackgroundRender.RenderBorders = true;
            this.dSkinPanel1.Location = new Point(20, 0x64);
            this.dSkinPanel1.Name = "dSkinPanel1";
            this.dSkinPanel1.Size = new System.Drawing.Size(0x136, 0x22);
            this.dSkinPanel1.TabIndex = 2;
            this.dSkinPanel1.Text = "dSkinPanel1";
            this.txtSavePath.BitmapCache = false;
            this.txtSavePath.BorderStyle = BorderStyle.None;
            this.txtSavePath.Font = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtSavePath.ForeColor = SystemColors.ControlDarkDark;
            this.txtSavePath.Location = new Point(12, 8);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(0x11e, 0x13);
            this.txtSavePath.TabIndex = 0;
            this.txtSavePath.TransparencyKey = Color.Empty;
            this.txtSavePath.WaterFont = new System.Drawing.Font("微软雅黑", 14f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.txtSavePath.WaterText = "请选择下载目录";
            this.txtSavePath.WaterTextOffset = new Point(0, 0);
            this.btnSelFolder.BaseColor = Color.FromArgb(236, 240, 249);
            this.btnSelFolder.ButtonBorderWidth = 0;
            this.btnSelFolder.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSelFolder.ForeColor = Color.FromArgb(64, 64, 64);
            this.btnSelFolder.HoverColor = Color.FromArgb(220, 228, 245);
            this.btnSelFolder.IsPureColor = true;
            this.btnSelFolder.Location = new Point(0x156, 0x64);
            this.btnSelFolder.Name = "btnSelFolder";
            this.btnSelFolder.Radius = 0;
            this.btnSelFolder.Size = new System.Drawing.Size(0x5a, 0x22);
            this.btnSelFolder.TabIndex = 3;
            this.btnSelFolder.Text = "浏 览";
            this.btnSelFolder.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSelFolder.Click += new EventHandler(this.btnSelFolder_Click);
            this.btnSave.BackColor = Color.FromArgb(5, 0xa5, 240);
            this.btnSave.BaseColor = Color.Transparent;
            this.btnSave.ButtonBorderColor = Color.Transparent;
            this.btnSave.ButtonBorderWidth = 0;
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.btnSave.ForeColor = Color.White;
            this.btnSave.HoverColor = Color.FromArgb(0x34, 160, 0xf9);
            this.btnSave.IsPureColor = true;
            this.btnSave.Location = new Point(0x89, 0x92);
            this.btnSave.Name = "btnSave";
            this.btnSave.PressColor = Color.FromArgb(1, 0x7a, 0xc7);
            this.btnSave.Radius = 0;
            this.btnSave.Size = new System.Drawing.Size(0xaf, 40);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保 存";
            this.btnSave.TextAlign = ContentAlignment.MiddleCenter;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(5, 0xa5, 240);
            base.ClientSize = new System.Drawing.Size(450, 200);
            base.CloseBox.HoverBackColor = Color.FromArgb(0xc0, 0, 0);
            base.CloseBox.NormalColor = Color.White;
            base.CloseBox.PressBackColor = Color.FromArgb(0xc0, 0, 0);
            base.Controls.Add(this.dSkinPictureBox1);
            base.Controls.Add(this.dSkinLabel1);
            base.Controls.Add(this.dSkinPanel1);
            base.Controls.Add(this.btnSelFolder);
            base.Controls.Add(this.btnSave);
            base.DoubleClickMaximized = false;
            this.DUIControls.Add(this.duiBaseControl2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmSetting";
            base.ShadowColor = Color.Silver;
            base.ShowShadow = true;
            this.Text = "";
            base.Load += new EventHandler(this.FrmSetting_Load);
            this.dSkinPanel1.ResumeLayout(false);
            this.dSkinPanel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
