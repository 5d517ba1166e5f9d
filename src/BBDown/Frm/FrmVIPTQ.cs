/*
 * Displays a borderless dialog listing VIP benefits as static labels under a title image; it has
 * no logic beyond building its controls and disposing them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using DSkin.Forms;

namespace BBDown.Frm
{
    /// <summary>
    /// VIP特权
    /// </summary>
    public class FrmVIPTQ : DSkinForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Added to DUIControls, starting at the title image's height so it fills the area below it
        /// as a light background.
        /// </summary>
        private DuiBaseControl duiBaseControl2;
        private DSkinPictureBox dSkinPictureBox1;
        private DSkinLabel dSkinLabel1;
        private DSkinLabel lblTQDown;
        private DSkinLabel lblTQYaSuo;

        public FrmVIPTQ()
        {
            this.InitializeComponent();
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
            this.lblTQDown = new DSkinLabel();
            this.lblTQYaSuo = new DSkinLabel();
            base.SuspendLayout();
            this.duiBaseControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.duiBaseControl2.AutoSize = false;
            this.duiBaseControl2.BackColor = Color.FromArgb(250, 250, 250);
            this.duiBaseControl2.Font = new System.Drawing.Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.duiBaseControl2.Location = new Point(0, 0x2d);
            this.duiBaseControl2.Name = "duiBaseControl2";
            this.duiBaseControl2.Size = new System.Drawing.Size(400, 0x9b);
            this.duiBaseControl2.Virtualization = true;
            this.dSkinPictureBox1.Image = BBDown.Properties.Resources.TitleVIPTQ;
            this.dSkinPictureBox1.Images = new Image[] { BBDown.Properties.Resources.TitleVIPTQ };
            this.dSkinPictureBox1.Location = new Point(0, 0);
            this.dSkinPictureBox1.Name = "dSkinPictureBox1";
            this.dSkinPictureBox1.Size = new System.Drawing.Size(120, 0x2d);
            this.dSkinPictureBox1.TabIndex = 0;
            this.dSkinPictureBox1.Text = "dSkinPictureBox1";
            this.dSkinLabel1.Font = new System.Drawing.Font("微软雅黑", 12f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.dSkinLabel1.ForeColor = Color.FromArgb(64, 64, 64);
            this.dSkinLabel1.Location = new Point(30, 0x44);
            this.dSkinLabel1.Name = "dSkinLabel1";
            this.dSkinLabel1.Size = new System.Drawing.Size(340, 24);
            this.dSkinLabel1.TabIndex = 1;
            this.dSkinLabel1.Text = "开通VIP会员，即可享受以下特权：";
            this.lblTQDown.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblTQDown.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblTQDown.Location = new Point(30, 0x6c);
            this.lblTQDown.Name = "lblTQDown";
            this.lblTQDown.Size = new System.Drawing.Size(340, 21);
            this.lblTQDown.TabIndex = 2;
            this.lblTQDown.Text = "1. 下载资源不扣图币，无需账户余额";
            this.lblTQYaSuo.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblTQYaSuo.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblTQYaSuo.Location = new Point(30, 0x8a);
            this.lblTQYaSuo.Name = "lblTQYaSuo";
            this.lblTQYaSuo.Size = new System.Drawing.Size(340, 21);
            this.lblTQYaSuo.TabIndex = 3;
            this.lblTQYaSuo.Text = "2. 图片压缩免费使用（非会员每张扣0.1图币）";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(5, 0xa5, 240);
            base.ClientSize = new System.Drawing.Size(400, 200);
            base.CloseBox.HoverBackColor = Color.FromArgb(0xc0, 0, 0);
            base.CloseBox.NormalColor = Color.White;
            base.CloseBox.PressBackColor = Color.FromArgb(0xc0, 0, 0);
            base.Controls.Add(this.dSkinPictureBox1);
            base.Controls.Add(this.dSkinLabel1);
            base.Controls.Add(this.lblTQDown);
            base.Controls.Add(this.lblTQYaSuo);
            base.DoubleClickMaximized = false;
            this.DUIControls.Add(this.duiBaseControl2);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FrmVIPTQ";
            base.ShadowColor = Color.Silver;
            base.ShowShadow = true;
            this.Text = "";
            base.ResumeLayout(false);
        }
    }
}
