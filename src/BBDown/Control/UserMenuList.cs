/*
 * Shows a borderless popup with the user's name above four stacked buttons. A click raises
 * SendMsgEvent carrying the button's text in a MyEventArg and hides the popup, and losing focus
 * hides it too. Because it hides rather than closes, the same form can be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Controls;

namespace BBDown.Control
{
    /// <summary>
    /// 头像按钮下的用户菜单
    /// </summary>
    public class UserMenuList : Form
    {
        /// <summary>
        /// 点了菜单项：参数为 MyEventArg，Text 为菜单项文字
        /// </summary>
        public event EventHandler SendMsgEvent;
        private CookieHelper ck;
        private System.ComponentModel.IContainer components = null;
        private DSkinLabel lblUserName;

        public UserMenuList(FrmMain _owner, string userName, CookieHelper _ck)
        {
            this.InitializeComponent();
            base.Owner = _owner;
            this.ck = _ck;
            this.lblUserName.Text = userName;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            if (this.SendMsgEvent != null)
            {
                // Subscribers receive plain EventArgs and must cast to MyEventArg; they can tell
                // items apart only by Text, so renaming a button changes what they see.
                this.SendMsgEvent(this, new MyEventArg { Text = ((DSkinButton)sender).Text });
            }
            base.Hide();
        }

        private void UserMenuList_Deactivate(object sender, EventArgs e)
        {
            base.Hide();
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
            string[] texts = new string[] { "开通会员", "在线充值", "办理终身VIP", "退 出" };
            this.lblUserName = new DSkinLabel();
            base.SuspendLayout();
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.lblUserName.ForeColor = Color.FromArgb(5, 0xa5, 240);
            this.lblUserName.Location = new Point(10, 6);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(100, 21);
            this.lblUserName.TabIndex = 0;
            base.Controls.Add(this.lblUserName);
            for (int i = 0; i < texts.Length; i++)
            {
                DSkinButton item = new DSkinButton();
                item.BaseColor = Color.White;
                item.ButtonBorderWidth = 0;
                item.Cursor = Cursors.Hand;
                item.Font = new System.Drawing.Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
                item.ForeColor = Color.FromArgb(64, 64, 64);
                item.HoverColor = Color.FromArgb(236, 240, 249);
                item.IsPureColor = true;
                item.Location = new Point(0, 32 + i * 30);
                item.Name = "item" + i;
                item.Radius = 0;
                item.Size = new System.Drawing.Size(120, 30);
                item.TabIndex = i + 1;
                item.Text = texts[i];
                item.TextAlign = ContentAlignment.MiddleCenter;
                item.Click += new EventHandler(this.Item_Click);
                base.Controls.Add(item);
            }
            this.BackColor = Color.White;
            base.ClientSize = new System.Drawing.Size(120, 32 + texts.Length * 30);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "UserMenuList";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            base.Deactivate += new EventHandler(this.UserMenuList_Deactivate);
            base.ResumeLayout(false);
        }
    }
}
