using System;
using System.Drawing;
using System.Windows.Forms;

namespace BBCore.ColorPicker
{
    /// <summary>
    /// 屏幕取色：按住左键从本控件拖出，取鼠标下屏幕像素的颜色
    /// </summary>
    public class ScreenColorPicker : Control
    {
        /// <summary>
        /// Starts Empty, so OnPaint fills nothing until a colour is picked or set.
        /// </summary>
        private Color _color = Color.Empty;
        private Image _image;
        /// <summary>
        /// True from left-button down until the button is released or capture is lost.
        /// </summary>
        private bool _picking;

        public event EventHandler ColorChanged;

        public ScreenColorPicker()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
        }

        public Color Color
        {
            get { return _color; }
            set
            {
                if (_color == value)
                    return;
                _color = value;
                this.Invalidate();
                this.OnColorChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// 控件上显示的图片（吸管）
        /// </summary>
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                this.Invalidate();
            }
        }

        protected virtual void OnColorChanged(EventArgs e)
        {
            EventHandler handler = this.ColorChanged;
            if (handler != null)
                handler(this, e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            _picking = true;
            // Capture keeps mouse messages coming to this control while the pointer is over other
            // windows.
            this.Capture = true;
            this.Cursor = Cursors.Cross;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // 还在控件内时取到的是控件自身，离开后才取屏幕
            if (_picking && !this.ClientRectangle.Contains(e.Location))
                this.Color = GetScreenPixel(this.PointToScreen(e.Location));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.StopPicking();
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.OnMouseCaptureChanged(e);
            // Losing capture ends picking, so the cross cursor is not left behind.
            if (!this.Capture)
                this.StopPicking();
        }

        private void StopPicking()
        {
            // Both MouseUp and capture loss call this. Clearing Capture below raises
            // CaptureChanged again, and this check stops that second pass.
            if (!_picking)
                return;
            _picking = false;
            this.Capture = false;
            this.Cursor = Cursors.Default;
        }

        private static Color GetScreenPixel(Point screenPoint)
        {
            // A one-pixel bitmap is copied on every mouse move outside the control.
            using (Bitmap bmp = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(screenPoint, Point.Empty, new Size(1, 1));
                // The returned colour is always fully opaque.
                return Color.FromArgb(255, bmp.GetPixel(0, 0));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = this.ClientRectangle;
            if (!_color.IsEmpty)
            {
                using (Brush b = new SolidBrush(_color))
                    e.Graphics.FillRectangle(b, bounds);
            }
            if (_image != null)
                e.Graphics.DrawImage(_image, (bounds.Width - _image.Width) / 2, (bounds.Height - _image.Height) / 2, _image.Width, _image.Height);
            // Width-1 and Height-1 because DrawRectangle draws one pixel past the given size.
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, bounds.Width - 1, bounds.Height - 1);
        }
    }
}
