/*
 * Builds one row of the download list as an 810×50 white control with an icon, name, price, size,
 * progress bar, percentage text, and a status icon with a hint. Properties store their value in a
 * backing field and write it into the matching child control, some adding a fixed prefix or
 * clamping first. The static NewLabel helper makes the uniform labels used both here and by the
 * compression-list row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace BBDown.Control
{
    /// <summary>
    /// 下载列表的一行：图标、名称、价格、大小、进度条、百分比、状态
    /// </summary>
    public class SourceLayout : DuiBaseControl
    {
        private DuiPictureBox picIco = new DuiPictureBox();
        private DuiLabel lblName = NewLabel(52, 6, 300, 10.5f);
        private DuiLabel lblPrice = NewLabel(52, 28, 100, 9f);
        private DuiLabel lblSize = NewLabel(160, 28, 180, 9f);
        private ProgressBar progressBar = new ProgressBar();
        private DuiLabel lblBFB = NewLabel(570, 16, 50, 9f);
        private DuiPictureBox picStatus = new DuiPictureBox();
        private DuiLabel lblStatusTips = NewLabel(652, 16, 150, 9f);
        private Image sourceIco;
        private string sourceName, sourcePrice, sourceSize, sourceBFB, statusTips;
        private int sourceProgressBarValue;
        private bool status;

        public SourceLayout()
        {
            this.AutoSize = false;
            this.BackColor = Color.White;
            this.Size = new Size(810, 50);
            this.picIco.Location = new Point(10, 9);
            this.picIco.Size = new Size(32, 32);
            this.picIco.SizeMode = PictureBoxSizeMode.Zoom;
            this.progressBar.Location = new Point(360, 17);
            this.progressBar.Size = new Size(200, 16);
            this.picStatus.Location = new Point(630, 17);
            this.picStatus.Size = new Size(16, 16);
            this.picStatus.SizeMode = PictureBoxSizeMode.Zoom;
            // Runs the setter so the wait icon is shown from the start instead of an empty picture
            // box.
            this.Status = false;
            this.Controls.Add(this.picIco);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.lblBFB);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.lblStatusTips);
        }

        /// <summary>
        /// Creates a non-autosizing label 18 pixels high at the given position and width; because
        /// AutoSize is off, longer text is clipped rather than widening the label.
        /// </summary>
        internal static DuiLabel NewLabel(int x, int y, int width, float fontSize)
        {
            DuiLabel lbl = new DuiLabel();
            lbl.AutoSize = false;
            lbl.Font = new Font("微软雅黑", fontSize, FontStyle.Regular, GraphicsUnit.Point, 134);
            lbl.ForeColor = Color.FromArgb(64, 64, 64);
            lbl.Location = new Point(x, y);
            lbl.Size = new Size(width, 18);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            return lbl;
        }

        /// <summary>
        /// Identifier carried with the row; nothing in this class reads it.
        /// </summary>
        public string GUID { get; set; }

        public Image SourceIco
        {
            get { return sourceIco; }
            set { sourceIco = value; picIco.Image = value; }
        }

        public string SourceName
        {
            get { return sourceName; }
            set { sourceName = value; lblName.Text = value; }
        }

        public string SourcePrice
        {
            get { return sourcePrice; }
            // Only the label gets the prefix and the TB suffix; the getter returns the raw value,
            // so setting "5" shows 价格：5TB while SourcePrice stays "5".
            set { sourcePrice = value; lblPrice.Text = "价格：" + value + "TB"; }
        }

        public string SourceSize
        {
            get { return sourceSize; }
            set { sourceSize = value; lblSize.Text = "大小：" + value; }
        }

        public int SourceProgressBarValue
        {
            get { return sourceProgressBarValue; }
            // ProgressBar.Value throws when set outside Minimum..Maximum, here the default 0..100,
            // so the value is clamped: 130 shows as 100 and -5 as 0, while the getter still
            // returns the unclamped number.
            set { sourceProgressBarValue = value; progressBar.Value = Math.Max(0, Math.Min(100, value)); }
        }

        public string SourceBFB
        {
            get { return sourceBFB; }
            set { sourceBFB = value; lblBFB.Text = value; }
        }

        public bool Status
        {
            get { return status; }
            set { status = value; picStatus.Image = value ? BBDown.Properties.Resources.success : BBDown.Properties.Resources.wait; }
        }

        public string StatusTips
        {
            get { return statusTips; }
            set { statusTips = value; lblStatusTips.Text = value; }
        }
    }
}
