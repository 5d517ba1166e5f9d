// Stands in for the DSkin UI library's borderless form (no registry serves it). The close box, the minimize box
// (when MinimizeBox) and the SystemButtons are small buttons at the top right; a SystemButton's click raises
// SystemButtonMouseClick. DUIControls are painted by the form. Shadow, caption and sudoku settings only hold values.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Forms
{
    public class SystemButton
    {
        public SystemButton()
        {
            Size = new Size(30, 24);
        }

        public string Name { get; set; }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressImage { get; set; }
        public Color NormalBackColor { get; set; }
        public string ToolTip { get; set; }
        public Size Size { get; set; }
    }

    public class SystemButtonMouseClickEventArgs : EventArgs
    {
        public SystemButtonMouseClickEventArgs(SystemButton button)
        {
            Button = button;
        }

        public SystemButton Button { get; private set; }
    }

    /// <summary>Colours of a caption box (close, max, min, normal).</summary>
    public class CaptionBox
    {
        public CaptionBox()
        {
            Size = new Size(30, 24);
        }

        public Color HoverBackColor { get; set; }
        public Color NormalColor { get; set; }
        public Color PressBackColor { get; set; }
        public Size Size { get; set; }
    }

    public class DSkinForm : Form
    {
        private readonly CaptionButton closeButton;
        private readonly CaptionButton minButton;
        private readonly List<CaptionButton> systemButtonControls = new List<CaptionButton>();
        private ToolTip tips;

        public DSkinForm()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            FormBorderStyle = FormBorderStyle.None;
            CloseBox = new CaptionBox();
            MaxBox = new CaptionBox();
            MinBox = new CaptionBox();
            NormalBox = new CaptionBox();
            DUIControls = new ItemCollection<DuiBaseControl>(d => { d.Host = this; Invalidate(); }, d => { d.Host = null; Invalidate(); });
            SystemButtons = new ItemCollection<SystemButton>(AddSystemButton, null);
            closeButton = new CaptionButton(CloseBox, 'x');
            closeButton.Click += (s, e) => Close();
            minButton = new CaptionButton(MinBox, '-');
            minButton.Click += (s, e) => WindowState = FormWindowState.Minimized;
            Controls.Add(closeButton);
            Controls.Add(minButton);
        }

        public event EventHandler<SystemButtonMouseClickEventArgs> SystemButtonMouseClick;

        public ItemCollection<DuiBaseControl> DUIControls { get; private set; }
        public ItemCollection<SystemButton> SystemButtons { get; private set; }
        public int SystemButtonsGap { get; set; }
        public CaptionBox CloseBox { get; private set; }
        public CaptionBox MaxBox { get; private set; }
        public CaptionBox MinBox { get; private set; }
        public CaptionBox NormalBox { get; private set; }
        public Font CaptionFont { get; set; }
        public int CaptionHeight { get; set; }
        public Point CaptionOffset { get; set; }
        public TextShowModes CaptionShowMode { get; set; }
        public Color CaptionColor { get; set; }
        public bool DoubleClickMaximized { get; set; }
        public bool DrawIcon { get; set; }
        public Rectangle IconRectangle { get; set; }
        public Color ShadowColor { get; set; }
        public bool ShowShadow { get; set; }
        public Padding SudokuPartitionWidth { get; set; }

        private void AddSystemButton(SystemButton button)
        {
            CaptionButton c = new CaptionButton(null, ' ') { Button = button };
            c.Click += (s, e) => SystemButtonMouseClick?.Invoke(this, new SystemButtonMouseClickEventArgs(button));
            if (!string.IsNullOrEmpty(button.ToolTip))
            {
                if (tips == null)
                {
                    tips = new ToolTip();
                }
                tips.SetToolTip(c, button.ToolTip);
            }
            systemButtonControls.Add(c);
            Controls.Add(c);
            c.BringToFront();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int x = ClientSize.Width - CloseBox.Size.Width;
            closeButton.SetBounds(x, 0, CloseBox.Size.Width, CloseBox.Size.Height);
            minButton.Visible = MinimizeBox;
            if (MinimizeBox)
            {
                x -= MinBox.Size.Width;
                minButton.SetBounds(x, 0, MinBox.Size.Width, MinBox.Size.Height);
            }
            foreach (CaptionButton b in systemButtonControls)
            {
                x -= b.Button.Size.Width + SystemButtonsGap;
                b.SetBounds(x, 0, b.Button.Size.Width, b.Button.Size.Height);
            }
        }

        /// <summary>A transparent ForeColor (it only colours the caption) is not handed on to the controls.</summary>
        public override Color ForeColor
        {
            get { return base.ForeColor.A == 0 ? DefaultForeColor : base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>No dialog frame on a borderless form (Mono adds one for ShowIcon = false).</summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (FormBorderStyle == FormBorderStyle.None)
                {
                    cp.ExStyle &= ~0x1;
                }
                return cp;
            }
        }

        /// <summary>Keeps the designer's pixel layout (Mono's font metrics would otherwise rescale it).</summary>
        protected override bool ScaleChildren
        {
            get { return false; }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw.Items(e.Graphics, DUIControls);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Draw.Click(DUIControls, e.Location);
        }

        /// <summary>A caption box (glyph 'x' or '-') or a SystemButton, drawn from its colours and images.</summary>
        private class CaptionButton : System.Windows.Forms.Control
        {
            private readonly char glyph;
            private bool hover;
            private bool pressed;
            public readonly CaptionBox Box;
            public SystemButton Button;

            public CaptionButton(CaptionBox box, char glyph)
            {
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                    | ControlStyles.AllPaintingInWmPaint, true);
                BackColor = Color.Transparent;
                Box = box;
                this.glyph = glyph;
            }

            protected override void OnMouseEnter(EventArgs e) { hover = true; Invalidate(); base.OnMouseEnter(e); }
            protected override void OnMouseLeave(EventArgs e) { hover = pressed = false; Invalidate(); base.OnMouseLeave(e); }
            protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
            protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                Rectangle r = ClientRectangle;
                if (Button != null)
                {
                    Draw.Fill(g, Button.NormalBackColor, r);
                    Image img = (pressed ? Button.PressImage : null) ?? (hover ? Button.HoverImage : null) ?? Button.NormalImage;
                    if (img != null)
                    {
                        g.DrawImage(img, r);
                    }
                    return;
                }
                Draw.Fill(g, pressed ? Box.PressBackColor : hover ? Box.HoverBackColor : Color.Empty, r);
                using (Pen p = new Pen(Box.NormalColor.IsEmpty ? ForeColor : Box.NormalColor, 1.5f))
                {
                    int cx = Width / 2, cy = Height / 2;
                    if (glyph == 'x')
                    {
                        g.DrawLine(p, cx - 5, cy - 5, cx + 5, cy + 5);
                        g.DrawLine(p, cx - 5, cy + 5, cx + 5, cy - 5);
                    }
                    else
                    {
                        g.DrawLine(p, cx - 5, cy, cx + 5, cy);
                    }
                }
            }
        }
    }
}
