using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;
using DSkin.Forms;

namespace BBDown
{
    public class FrmBase : DSkinForm
    {
        public string FileSavePath = Application.StartupPath + "\\FileDown";
        public HandlerConnect conn;
        /// <summary>
        /// Field initializers run before the constructor, so the cookies are loaded when conn
        /// receives ck.
        /// </summary>
        public CookieHelper ck = new CookieHelper(Application.StartupPath + "//DBData.dll");
        public HandlerService hand;
        private System.ComponentModel.IContainer components = null;

        public FrmBase()
        {
            this.InitializeComponent();
            // Server address and port come from environment variables, with defaults. int.Parse
            // throws on a non-numeric port, which aborts construction of every form derived from
            // this one.
            this.conn = new HandlerConnect(Environment.GetEnvironmentVariable("BBDOWN_SERVER_IP") ?? "203.0.113.10", int.Parse(Environment.GetEnvironmentVariable("BBDOWN_SERVER_PORT") ?? "2040"), this.ck);
            this.hand = new HandlerService(this.conn);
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
            base.SuspendLayout();
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            base.ClientSize = new System.Drawing.Size(0x2fc, 0x1cd);
            base.CloseBox.HoverBackColor = Color.FromArgb(40, 200, 200, 200);
            base.CloseBox.NormalColor = Color.White;
            base.CloseBox.PressBackColor = Color.FromArgb(0, 0x7a, 0xcc);
            base.MaxBox.HoverBackColor = Color.FromArgb(40, 200, 200, 200);
            base.MaxBox.NormalColor = Color.White;
            base.MaxBox.PressBackColor = Color.FromArgb(0, 0x7a, 0xcc);
            base.MinBox.HoverBackColor = Color.FromArgb(40, 200, 200, 200);
            base.MinBox.NormalColor = Color.White;
            base.MinBox.PressBackColor = Color.FromArgb(0, 0x7a, 0xcc);
            base.Name = "FrmBase";
            base.NormalBox.HoverBackColor = Color.FromArgb(40, 200, 200, 200);
            base.NormalBox.NormalColor = Color.White;
            base.NormalBox.PressBackColor = Color.FromArgb(0, 0x7a, 0xcc);
            this.Text = "FrmBase";
            base.ResumeLayout(false);
        }
    }
}
