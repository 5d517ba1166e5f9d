// Stands in for the DSkin UI library's tab bar, tab items, tab control and pages (no registry serves it).
// Clicking an item selects it and shows the linked page of the bar's TabControl (the item's TabPage, else the
// page at the item's position), then raises the bar's Click; SetSelect() selects without raising Click.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinTabPage : DSkinBaseControl
    {
        public Image TabItemImage { get; set; }
    }

    /// <summary>Holds DSkinTabPage children and shows only the selected one.</summary>
    public class DSkinTabControl : DSkinBaseControl
    {
        private DSkinTabPage selected;

        public Color[] HoverBackColors { get; set; }
        public Color[] NormalBackColors { get; set; }
        public Color[] SelectedBackColors { get; set; }
        public Image ItemBackgroundImage { get; set; }
        public Image ItemBackgroundImageHover { get; set; }
        public Image ItemBackgroundImageSelected { get; set; }
        public Size ItemSize { get; set; }
        public Size ImgSize { get; set; }
        public new Point Padding { get; set; }
        public ePageImagePosition PageImagePosition { get; set; }
        public TabSizeMode SizeMode { get; set; }
        public Color UpdownBtnArrowNormalColor { get; set; }
        public Color UpdownBtnArrowPressColor { get; set; }
        public Color UpdownBtnBackColor { get; set; }
        public Color UpdownBtnBorderColor { get; set; }

        internal List<DSkinTabPage> Pages
        {
            get { return Controls.OfType<DSkinTabPage>().ToList(); }
        }

        public int SelectedIndex
        {
            get { return Pages.IndexOf(selected); }
            set { ShowPage(value >= 0 && value < Pages.Count ? Pages[value] : null); }
        }

        internal void ShowPage(DSkinTabPage page)
        {
            selected = page;
            foreach (DSkinTabPage p in Pages)
            {
                p.Visible = p == page;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selected == null && Pages.Count > 0)
            {
                ShowPage(Pages[0]);
            }
        }
    }

    public class DSkinTabItem : DuiBaseControl
    {
        internal DSkinTabBar Bar;
        private bool hover;

        public DSkinTabItem()
        {
            Borders = new Borders();
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public DSkinTabPage TabPage { get; set; }
        public string ToolTip { get; set; }
        public Borders Borders { get; private set; }
        public bool DrawButtonSudoku { get; set; }
        public bool ShowBorder { get; set; }
        public Color EffectColor { get; set; }
        public Color HoverColor { get; set; }
        public Color PressColor { get; set; }
        public Color ButtonBorderColor { get; set; }
        public int ButtonBorderWidth { get; set; }
        public int Radius { get; set; }
        public ButtonStyles ButtonStyle { get; set; }
        public Image NormalImage { get; set; }
        public Image HoverImage { get; set; }
        public Image PressedImage { get; set; }
        public ContentAlignment TextAlign { get; set; }

        internal bool Selected
        {
            get { return Bar != null && Bar.SelectedItem == this; }
        }

        /// <summary>Selects this item and shows its page, without raising the bar's Click.</summary>
        public void SetSelect()
        {
            if (Bar != null)
            {
                Bar.SelectItem(this, false);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Bar != null)
            {
                Bar.SelectItem(this, true);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void PaintContent(Graphics g)
        {
            Rectangle r = new Rectangle(0, 0, Width, Height);
            Image img = (Selected ? PressedImage : null) ?? (hover ? HoverImage : null) ?? NormalImage;
            if (img != null)
            {
                g.DrawImage(img, r);
            }
            // an item without text shows its tool tip, so that image-only items can still be told apart
            string text = string.IsNullOrEmpty(Text) ? ToolTip : Text;
            TextRenderer.DrawText(g, text, Font, r, ForeColor, Draw.Flags(TextAlign) | TextFormatFlags.WordBreak);
            if (Selected)
            {
                // a plain selection mark, since the skin's images are not rebuilt
                Draw.Fill(g, ForeColor, new Rectangle(0, Height - 3, Width, 3));
            }
        }
    }

    /// <summary>A row of tab items (shown at their own locations) linked to a DSkinTabControl.</summary>
    public class DSkinTabBar : DSkinBaseControl
    {
        public DSkinTabBar()
        {
            Items = new ItemCollection<DuiBaseControl>(AddItem, d => Controls.Remove(d));
        }

        public ItemCollection<DuiBaseControl> Items { get; private set; }
        public DSkinTabControl TabControl { get; set; }
        public bool EnabledLayoutContent { get; set; }
        public Orientation Orientation { get; set; }
        internal DSkinTabItem SelectedItem { get; private set; }

        public int SelectedIndex
        {
            get { return SelectedItem == null ? -1 : Items.IndexOf(SelectedItem); }
        }

        internal void SelectItem(DSkinTabItem item, bool raiseClick)
        {
            SelectedItem = item;
            if (TabControl != null)
            {
                int index = Items.IndexOf(item);
                List<DSkinTabPage> pages = TabControl.Pages;
                TabControl.ShowPage(item.TabPage ?? (index < pages.Count ? pages[index] : null));
            }
            foreach (DuiBaseControl d in Items)
            {
                d.Invalidate();
            }
            if (raiseClick)
            {
                OnClick(EventArgs.Empty);
            }
        }

        private void AddItem(DuiBaseControl d)
        {
            DSkinTabItem item = d as DSkinTabItem;
            if (item != null)
            {
                item.Bar = this;
            }
            Controls.Add(d);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            DSkinTabItem first = Items.OfType<DSkinTabItem>().FirstOrDefault();
            if (SelectedItem == null && first != null)
            {
                SelectItem(first, false);
            }
        }
    }
}
