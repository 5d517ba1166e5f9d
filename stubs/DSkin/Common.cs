// Stands in for the DSkin UI library (no registry serves it): its enums, border holder, item collections
// and the painting helpers the stand-in's controls share. Plain Windows Forms underneath.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin
{
    public enum TextShowModes { None, Left, Center }

    public enum ResizeGridLocation { TopLeft, TopRight, BottomLeft, BottomRight }

    /// <summary>Items of a list, bar, combo box or DUI host; tells its owner what was added or removed.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        private readonly Action<T> added;
        private readonly Action<T> removed;

        internal ItemCollection(Action<T> added, Action<T> removed)
        {
            this.added = added;
            this.removed = removed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            removed?.Invoke(item);
        }

        protected override void ClearItems()
        {
            List<T> old = new List<T>(this);
            base.ClearItems();
            if (removed != null)
            {
                foreach (T item in old)
                {
                    removed(item);
                }
            }
        }
    }

    /// <summary>Border colours of a control; a coloured side is drawn as a 1px line.</summary>
    public class Borders
    {
        public Borders()
        {
            RightWidth = 1;
        }

        public Color AllColor
        {
            get { return LeftColor; }
            set { LeftColor = TopColor = RightColor = BottomColor = value; }
        }
        public Color LeftColor { get; set; }
        public Color BottomColor { get; set; }
        internal Color TopColor { get; set; }
        internal Color RightColor { get; set; }
        public int RightWidth { get; set; }

        internal void Paint(Graphics g, Rectangle r)
        {
            Line(g, LeftColor, r.Left, r.Top, r.Left, r.Bottom - 1);
            Line(g, TopColor, r.Left, r.Top, r.Right - 1, r.Top);
            Line(g, RightColor, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            Line(g, BottomColor, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
        }

        private static void Line(Graphics g, Color c, int x1, int y1, int x2, int y2)
        {
            if (c.A == 0)
            {
                return;
            }
            using (Pen p = new Pen(c))
            {
                g.DrawLine(p, x1, y1, x2, y2);
            }
        }
    }

    internal static class Draw
    {
        /// <summary>TextRenderer flags for a ContentAlignment.</summary>
        public static TextFormatFlags Flags(ContentAlignment a)
        {
            int v = (int)a;
            TextFormatFlags f = TextFormatFlags.NoPrefix;
            if ((v & 0x222) != 0) f |= TextFormatFlags.HorizontalCenter;
            if ((v & 0x444) != 0) f |= TextFormatFlags.Right;
            if ((v & 0x070) != 0) f |= TextFormatFlags.VerticalCenter;
            if ((v & 0x700) != 0) f |= TextFormatFlags.Bottom;
            return f;
        }

        public static void Fill(Graphics g, Color c, Rectangle r)
        {
            if (c.A == 0)
            {
                return;
            }
            using (SolidBrush b = new SolidBrush(c))
            {
                g.FillRectangle(b, r);
            }
        }

        /// <summary>Draws the DUI items a host carries (they are not child controls) at their bounds.</summary>
        public static void Items(Graphics g, IList<DuiBaseControl> items)
        {
            foreach (DuiBaseControl d in items)
            {
                if (!d.Visible)
                {
                    continue;
                }
                System.Drawing.Drawing2D.GraphicsState state = g.Save();
                g.TranslateTransform(d.Left, d.Top);
                g.IntersectClip(new Rectangle(0, 0, d.Width, d.Height));
                d.PaintTo(g);
                g.Restore(state);
            }
        }

        /// <summary>Passes a click on a host to the topmost DUI item under the point.</summary>
        public static void Click(IList<DuiBaseControl> items, Point p)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                if (items[i].Visible && items[i].Bounds.Contains(p))
                {
                    items[i].RaiseClick();
                    return;
                }
            }
        }
    }
}

namespace DSkin.Common
{
    public enum FontAwesomeChars { UNLOCK_ALT = 0xf13e, QQ = 0xf1d6 }
}
