// Stands in for the DSkin UI library's controls (no registry serves it), on plain Windows Forms: panels, labels,
// buttons, text boxes, picture boxes, the HTML label, tool tip, list box and combo box. Skin painting (radii,
// gradients, shadows) is not rebuilt: those properties only hold their values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public enum ePageImagePosition { Left, Right, Top, Bottom }

    public class DSkinLinearGradientBrush
    {
    }

    /// <summary>A transparent control that draws its borders and the DUI items it carries.</summary>
    public class DSkinBaseControl : System.Windows.Forms.Control
    {
        public DSkinBaseControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.Transparent;
            Borders = new Borders();
            DUIControls = new ItemCollection<DuiBaseControl>(d => { d.Host = this; Invalidate(); }, d => { d.Host = null; Invalidate(); });
        }

        public bool BitmapCache { get; set; }
        public Borders Borders { get; private set; }
        public ItemCollection<DuiBaseControl> DUIControls { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Borders.Paint(e.Graphics, ClientRectangle);
            Draw.Items(e.Graphics, DUIControls);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Draw.Click(DUIControls, e.Location);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }
    }

    public class DuiBackgroundRender
    {
        public Color BorderColor { get; set; }
        public int Radius { get; set; }
        public bool RenderBorders { get; set; }
    }

    public class DSkinPanel : DSkinBaseControl
    {
        public DSkinPanel()
        {
            DuiBackgroundRender = new DuiBackgroundRender();
        }

        public DuiBackgroundRender DuiBackgroundRender { get; private set; }
        public Image RightBottom { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DuiBackgroundRender.RenderBorders && DuiBackgroundRender.BorderColor.A > 0)
            {
                using (Pen p = new Pen(DuiBackgroundRender.BorderColor))
                {
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }

    public class ControlHost : DSkinBaseControl
    {
        public Color TransparencyKey { get; set; }
    }

    public class DSkinLabel : Label
    {
        public DSkinLabel()
        {
            BackColor = Color.Transparent;
        }
    }

    public class DSkinButton : DSkinBaseControl, IButtonControl
    {
        private bool hover;
        private bool pressed;

        public DSkinButton()
        {
            ImageSize = new Size(16, 16);
            ImageAlign = ContentAlignment.MiddleLeft;
            TextAlign = ContentAlignment.MiddleCenter;
            ShowButtonBorder = true;
            ButtonBorderWidth = 1;
        }

        public bool AdaptImage { get; set; }
        public bool IsPureColor { get; set; }
        public bool ShowButtonBorder { get; set; }
        public Color BaseColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public int Radius { get; set; }
        public int TextPadding { get; set; }
        public ButtonStyles ButtonStyle { get; set; }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public Point ImageOffset { get; set; }
        public Size ImageSize { get; set; }
        public ContentAlignment TextAlign { get; set; }
        public Padding TextInnerPadding { get; set; }
        public DialogResult DialogResult { get; set; }

        public void NotifyDefault(bool value)
        {
        }

        public void PerformClick()
        {
            if (Enabled)
            {
                OnClick(EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Form form = FindForm();
            if (form != null && DialogResult != DialogResult.None)
            {
                form.DialogResult = DialogResult;
            }
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            pressed = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            Color fill = pressed && !PressColor.IsEmpty ? PressColor : hover && !HoverColor.IsEmpty ? HoverColor : BaseColor;
            Draw.Fill(g, fill, r);
            Image back = (pressed ? PressedImage : null) ?? (hover ? HoverImage : null) ?? NormalImage;
            if (back != null)
            {
                g.DrawImage(back, r);
            }
            if (Image != null)
            {
                int x = ImageOffset.X;
                if (((int)ImageAlign & 0x222) != 0) x += (Width - ImageSize.Width) / 2;
                if (((int)ImageAlign & 0x444) != 0) x = Width - ImageSize.Width - ImageOffset.X;
                g.DrawImage(Image, new Rectangle(x, (Height - ImageSize.Height) / 2 + ImageOffset.Y, ImageSize.Width, ImageSize.Height));
            }
            if (ShowButtonBorder && ButtonBorderWidth > 0 && ButtonBorderColor.A > 0)
            {
                using (Pen p = new Pen(ButtonBorderColor, ButtonBorderWidth))
                {
                    p.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                    g.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
                }
            }
            Rectangle tr = new Rectangle(r.X + TextInnerPadding.Left, r.Y + TextInnerPadding.Top,
                r.Width - TextInnerPadding.Horizontal, r.Height - TextInnerPadding.Vertical);
            TextRenderer.DrawText(g, Text, Font, tr, Enabled ? ForeColor : SystemColors.GrayText, Draw.Flags(TextAlign));
            base.OnPaint(e);
        }
    }

    public class DSkinToolStripDropDown
    {
        public Color BorderColor { get; set; }
        public Size ImageScalingSize { get; set; }
        public ToolStripLayoutStyle LayoutStyle { get; set; }
        public Size MinimumSize { get; set; }
        public string Name { get; set; }
        public Padding Padding { get; set; }
        public bool Resizable { get; set; }
        public Color ResizeGridColor { get; set; }
        public Size ResizeGridSize { get; set; }
        public Size Size { get; set; }
        public ResizeGridLocation WhereIsResizeGrid { get; set; }
    }

    /// <summary>A drop-down list of DuiLabel items on a real ComboBox; Text is the selected item's text.</summary>
    public class DSkinComboBox : DSkinButton
    {
        private readonly ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private int selected = -1;

        public DSkinComboBox()
        {
            InnerListBox = new DSkinListBox();
            ToolStripDropDown = new DSkinToolStripDropDown();
            Items = new ItemCollection<DuiBaseControl>(d => box.Items.Add(d), d => box.Items.Remove(d));
            box.SelectedIndexChanged += (s, e) => selected = box.SelectedIndex;
            Controls.Add(box);
        }

        public ItemCollection<DuiBaseControl> Items { get; private set; }
        public DSkinListBox InnerListBox { get; private set; }
        public DSkinToolStripDropDown ToolStripDropDown { get; private set; }
        public bool AutoDrawSelecedItem { get; set; }
        public bool IsDrawText { get; set; }
        public bool ShowArrow { get; set; }
        public Color ItemHoverBackColor { get; set; }
        public int PaddingLeft { get; set; }

        public int SelectedIndex
        {
            get { return selected; }
            set { box.SelectedIndex = value; selected = value; }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            box.SetBounds(0, (Height - box.Height) / 2, Width, box.Height);
        }

        public override string Text
        {
            get { return selected >= 0 && selected < Items.Count ? Items[selected].Text : base.Text; }
            set { base.Text = value; }
        }
    }

    /// <summary>A text box; WaterText is drawn as a cue while it is empty and not focused.</summary>
    public class DSkinTextBox : TextBox
    {
        private string waterText;

        public bool BitmapCache { get; set; }
        public Color TransparencyKey { get; set; }
        public Font WaterFont { get; set; }
        public Point WaterTextOffset { get; set; }

        public string WaterText
        {
            get { return waterText; }
            set { waterText = value; Invalidate(); }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && TextLength == 0 && !Focused && !string.IsNullOrEmpty(waterText))
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, waterText, WaterFont ?? Font, WaterTextOffset, SystemColors.GrayText, TextFormatFlags.NoPrefix);
                }
            }
        }
    }

    public class DSkinPictureBox : PictureBox
    {
        public DSkinPictureBox()
        {
            BackColor = Color.Transparent;
            SizeMode = PictureBoxSizeMode.StretchImage;
        }

        public Image[] Images { get; set; }
    }

    /// <summary>Shows its HTML text with the tags left out; Text keeps what was set.</summary>
    public class DSkinHtmlLabel : DSkinBaseControl
    {
        public string BaseStylesheet { get; set; }
        public bool IsContextMenuEnabled { get; set; }
        public bool IsSelectionEnabled { get; set; }
        public TextRenderingHint TextRenderMode { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            string plain = Regex.Replace(Text ?? "", @"\r?\n", "");
            plain = Regex.Replace(plain, @"<br\s*/?>", "\n", RegexOptions.IgnoreCase);
            plain = System.Net.WebUtility.HtmlDecode(Regex.Replace(plain, "<[^>]*>", ""));
            Rectangle r = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            TextRenderer.DrawText(e.Graphics, plain, Font, r, ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            base.OnPaint(e);
        }
    }

    public class DSkinToolTip : ToolTip
    {
        public DSkinToolTip(IContainer container) : base(container)
        {
        }

        /// <summary>Held only: the tip is drawn by the ordinary ToolTip.</summary>
        public new bool OwnerDraw { get; set; }
        public TextRenderingHint TextRenderingHint { get; set; }
    }

    public class DSkinScrollBar
    {
        public bool Fillet { get; set; }
        public Color ScrollBarNormalColor { get; set; }
        public Color ScrollBarHoverColor { get; set; }
        public Color ScrollBarPressColor { get; set; }
        public int Width { get; set; }
        public bool ShowArrow { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>Shows its Items (rows) stacked top-down, each as wide as the list, and scrolls.</summary>
    public class DSkinListBox : Panel, ISupportInitialize
    {
        public DSkinListBox()
        {
            Borders = new Borders();
            InnerScrollBar = new DSkinScrollBar();
            Items = new ItemCollection<DuiBaseControl>(d => { d.Margin = Padding.Empty; Controls.Add(d); PerformLayout(); },
                d => { Controls.Remove(d); PerformLayout(); });
            AutoScroll = true;
        }

        public ItemCollection<DuiBaseControl> Items { get; private set; }
        public Borders Borders { get; private set; }
        public DSkinScrollBar InnerScrollBar { get; private set; }
        public bool ContainerAutoSize { get; set; }
        public int ScrollBarWidth { get; set; }
        public bool SmoothScroll { get; set; }
        public double Value { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            PlaceItems();
            base.OnLayout(levent);
            PlaceItems();
        }

        private void PlaceItems()
        {
            // Mono's ClientSize still counts the vertical scroll bar
            int w = Math.Min(ClientSize.Width, Width - (VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0));
            int y = AutoScrollPosition.Y;
            foreach (DuiBaseControl item in Items)
            {
                item.SetBounds(AutoScrollPosition.X, y, w, item.Height);
                y += item.Height;
            }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
        }
    }
}
