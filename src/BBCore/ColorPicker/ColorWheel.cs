using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BBCore.ColorPicker
{
    /// <summary>
    /// 色环：角度为色相，半径为饱和度；单击或拖动选取鼠标下的颜色
    /// </summary>
    public class ColorWheel : Control
    {
        private Color _color = Color.Black;
        /// <summary>
        /// Kept apart from _color so the marker can stay exactly where the mouse was (see PickAt).
        /// </summary>
        private double _hue;
        private double _saturation;
        private Bitmap _wheel;

        public event EventHandler ColorChanged;

        public ColorWheel()
        {
            // Selectable lets Focus work on click. ResizeRedraw repaints after OnResize has
            // dropped the cached wheel.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
        }

        public Color Color
        {
            get { return _color; }
            set
            {
                if (_color == value)
                    return;
                _color = value;
                // An outside colour moves the marker to its hue and saturation. Lightness is not
                // shown on the wheel.
                _hue = value.GetHue();
                _saturation = value.GetSaturation();
                this.Invalidate();
                this.OnColorChanged(EventArgs.Empty);
            }
        }

        private PointF Center
        {
            get { return new PointF(this.ClientSize.Width / 2f, this.ClientSize.Height / 2f); }
        }

        private float Radius
        {
            // A 4 pixel margin keeps the 8 pixel marker at the rim from being clipped. The minimum
            // of 1 keeps the divisions in PickAt and CreateWheel from dividing by zero.
            get { return Math.Max(1, Math.Min(this.ClientSize.Width, this.ClientSize.Height) / 2f - 4); }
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
            if (e.Button == MouseButtons.Left)
            {
                this.Focus();
                this.PickAt(e.Location);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Picks only while the left button is held.
            if (e.Button == MouseButtons.Left)
                this.PickAt(e.Location);
        }

        /// <summary>
        /// 取点所在的色相与饱和度（环外的点取环边），亮度 0.5，保留原透明度
        /// </summary>
        private void PickAt(Point pt)
        {
            PointF c = this.Center;
            // Screen Y grows downward, so dy is flipped. This way 0° points right and 90° points
            // up, matching CreateWheel.
            double dx = pt.X - c.X, dy = c.Y - pt.Y;
            // Atan2 gives -180..180, which this maps to 0..360. A point straight below the centre
            // gives -90, which becomes 270.
            double hue = (Math.Atan2(dy, dx) * 180 / Math.PI + 360) % 360;
            // The clamp means points outside the ring pick the rim colour.
            double sat = Math.Min(1, Math.Sqrt(dx * dx + dy * dy) / this.Radius);
            // An Empty colour has never been set, so it is treated as opaque.
            int alpha = _color.IsEmpty ? 255 : _color.A;
            // The setter recomputes _hue and _saturation from the rounded colour. The next lines
            // overwrite them.
            this.Color = ColorMath.FromHsl(alpha, hue, sat, 0.5);
            // 取整后的颜色算出的色相可能略有偏差，标记仍停在鼠标处
            _hue = hue;
            _saturation = sat;
        }

        protected override void OnResize(EventArgs e)
        {
            // The cached bitmap was built for the old radius. Dropping it makes the next OnPaint
            // rebuild it.
            if (_wheel != null)
            {
                _wheel.Dispose();
                _wheel = null;
            }
            base.OnResize(e);
        }

        private Bitmap CreateWheel()
        {
            // One extra pixel so index 2r fits. A radius of 46 gives 93 pixels.
            int size = (int)Math.Ceiling(this.Radius * 2) + 1;
            float r = this.Radius;
            Bitmap bmp = new Bitmap(size, size, PixelFormat.Format32bppArgb);
            int[] pixels = new int[size * size];
            for (int y = 0; y < size; y++)
            {
                for (int x = 0; x < size; x++)
                {
                    double dx = x - r, dy = r - y;
                    double dist = Math.Sqrt(dx * dx + dy * dy);
                    // Pixels outside the circle stay 0, which is transparent in 32bppArgb.
                    if (dist > r)
                        continue;
                    double hue = (Math.Atan2(dy, dx) * 180 / Math.PI + 360) % 360;
                    pixels[y * size + x] = ColorMath.FromHsl(255, hue, dist / r, 0.5).ToArgb();
                }
            }
            // Copies row by row because Stride may differ from size*4.
            BitmapData data = bmp.LockBits(new Rectangle(0, 0, size, size), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < size; y++)
                Marshal.Copy(pixels, y * size, data.Scan0 + y * data.Stride, size);
            bmp.UnlockBits(data);
            return bmp;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_wheel == null)
                _wheel = this.CreateWheel();
            PointF c = this.Center;
            float r = this.Radius;
            // The top-left corner is the centre minus the radius, so the wheel's centre lands on
            // the control's centre.
            e.Graphics.DrawImage(_wheel, c.X - r, c.Y - r);
            if (_color.IsEmpty)
                return;
            // The marker sits at angle _hue and distance _saturation*r, with Y negated for screen
            // coordinates.
            double a = _hue * Math.PI / 180;
            float mx = c.X + (float)(Math.Cos(a) * _saturation * r);
            float my = c.Y - (float)(Math.Sin(a) * _saturation * r);
            // A black ring with a white ring inside keeps the marker visible on any colour.
            e.Graphics.DrawEllipse(Pens.Black, mx - 4, my - 4, 8, 8);
            e.Graphics.DrawEllipse(Pens.White, mx - 3, my - 3, 6, 6);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _wheel != null)
            {
                _wheel.Dispose();
                _wheel = null;
            }
            base.Dispose(disposing);
        }
    }
}
