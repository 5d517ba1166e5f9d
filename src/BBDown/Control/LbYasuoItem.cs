/*
 * Represents one row of the compression list as an 810×50 white control with an icon, name, before
 * and after sizes, a status icon and a result label. Each display property keeps its value in a
 * backing field and writes it straight into its child control, so getters return what was set
 * rather than reading the controls back. FullFileName and TempFileName are plain data with no
 * on-screen part.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace BBDown.Control
{
    /// <summary>
    /// 压缩列表的一行：图标、文件名、压缩前后大小、状态
    /// </summary>
    public class LbYasuoItem : DuiBaseControl
    {
        private DuiPictureBox picIco = new DuiPictureBox();
        /// <summary>
        /// Labels come from SourceLayout.NewLabel, so they share font, colour, height and left
        /// alignment with the download rows.
        /// </summary>
        private DuiLabel lblName = SourceLayout.NewLabel(52, 6, 400, 10.5f);
        private DuiLabel lblQSize = SourceLayout.NewLabel(52, 28, 160, 9f);
        private DuiLabel lblHSize = SourceLayout.NewLabel(220, 28, 160, 9f);
        private DuiPictureBox picStatus = new DuiPictureBox();
        private DuiLabel lblSuccess = SourceLayout.NewLabel(652, 16, 150, 9f);
        private Image sourceIco;
        private string sourceName, qSourceSize, hSourceSize, sourcesSuccess;
        private bool status;

        public LbYasuoItem()
        {
            this.AutoSize = false;
            this.BackColor = Color.White;
            this.Size = new Size(810, 50);
            // A 32-pixel icon at y=9 leaves 9 pixels above and below in the 50-pixel row
            // (9+32+9=50), so it sits vertically centred; picStatus does the same with 17+16+17.
            this.picIco.Location = new Point(10, 9);
            this.picIco.Size = new Size(32, 32);
            this.picIco.SizeMode = PictureBoxSizeMode.Zoom;
            this.picStatus.Location = new Point(630, 17);
            this.picStatus.Size = new Size(16, 16);
            this.picStatus.SizeMode = PictureBoxSizeMode.Zoom;
            // Assigned through the property so the setter runs and the wait image shows at once;
            // the field's default false alone would leave picStatus empty.
            this.Status = false;
            this.Controls.Add(this.picIco);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblQSize);
            this.Controls.Add(this.lblHSize);
            this.Controls.Add(this.picStatus);
            this.Controls.Add(this.lblSuccess);
        }

        /// <summary>
        /// 源文件全路径
        /// </summary>
        public string FullFileName { get; set; }

        /// <summary>
        /// 压缩时的临时文件名
        /// </summary>
        public string TempFileName { get; set; }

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

        public string QSourceSize
        {
            get { return qSourceSize; }
            set { qSourceSize = value; lblQSize.Text = value; }
        }

        public string HSourceSize
        {
            get { return hSourceSize; }
            set { hSourceSize = value; lblHSize.Text = value; }
        }

        public bool Status
        {
            get { return status; }
            set { status = value; picStatus.Image = value ? BBDown.Properties.Resources.success : BBDown.Properties.Resources.wait; }
        }

        public string SourcesSuccess
        {
            get { return sourcesSuccess; }
            set { sourcesSuccess = value; lblSuccess.Text = value; }
        }
    }
}
