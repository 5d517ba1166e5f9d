// Stands in for the DSkin UI library's DirectUI elements (no registry serves it). Here each element is a real
// Windows Forms control, so rows derived from DuiBaseControl show with their children; a host's DUIControls
// (form, panel, button) are painted by the host instead.
using System;
using System.Drawing;
using System.Windows.Forms;
using DSkin.Common;

namespace DSkin.DirectUI
{
    public enum ButtonStyles { Style1, Style2, Style3, Round }

    public class DuiBaseControl : System.Windows.Forms.Control
    {
        /// <summary>The control that paints this element when it sits in a DUIControls list.</summary>
        internal System.Windows.Forms.Control Host;

        public DuiBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
        }

        public bool Virtualization { get; set; }
        public bool DesignModeCanResize { get; set; }
        public bool IsMoveParentPaint { get; set; }

        /// <summary>Paints background and content at the origin of g (used by a DUI host).</summary>
        internal void PaintTo(Graphics g)
        {
            Draw.Fill(g, BackColor, new Rectangle(0, 0, Width, Height));
            PaintContent(g);
        }

        internal void RaiseClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void PaintContent(Graphics g)
        {
        }

        protected void Repaint()
        {
            if (Host != null)
            {
                Host.Invalidate(Bounds);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintContent(e.Graphics);
        }
    }

    public class DuiLabel : DuiBaseControl
    {
        private ContentAlignment textAlign = ContentAlignment.TopLeft;

        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; Repaint(); }
        }

        public override string ToString()
        {
            return Text;
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            return TextRenderer.MeasureText(Text, Font);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (AutoSize)
            {
                Size = GetPreferredSize(Size.Empty);
            }
            Repaint();
        }

        protected override void PaintContent(Graphics g)
        {
            TextRenderer.DrawText(g, Text, Font, new Rectangle(0, 0, Width, Height), ForeColor, Draw.Flags(textAlign));
        }
    }

    /// <summary>A font icon; the icon font is not part of the stand-in, so it draws nothing.</summary>
    public class DuiIcon : DuiBaseControl
    {
        public DuiIcon()
        {
            IconSize = 12f;
        }

        public FontAwesomeChars Icon { get; set; }
        public float IconSize { get; set; }
    }

    public class DuiPictureBox : DuiBaseControl
    {
        private Image image;

        public Image Image
        {
            get { return image; }
            set { image = value; Repaint(); }
        }
        public Image[] Images { get; set; }
        public PictureBoxSizeMode SizeMode { get; set; }

        protected override void PaintContent(Graphics g)
        {
            if (image == null)
            {
                return;
            }
            Rectangle r = new Rectangle(0, 0, Width, Height);
            if (SizeMode == PictureBoxSizeMode.Zoom)
            {
                float k = Math.Min((float)Width / image.Width, (float)Height / image.Height);
                Size s = new Size((int)(image.Width * k), (int)(image.Height * k));
                r = new Rectangle((Width - s.Width) / 2, (Height - s.Height) / 2, s.Width, s.Height);
            }
            else if (SizeMode != PictureBoxSizeMode.StretchImage)
            {
                r.Size = image.Size;
            }
            g.DrawImage(image, r);
        }
    }
}
