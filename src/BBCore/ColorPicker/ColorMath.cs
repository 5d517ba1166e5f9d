using System;
using System.Drawing;

namespace BBCore.ColorPicker
{
    /// <summary>
    /// HSL 与 RGB 换算（色相 0-360，饱和度、亮度 0-1）
    /// </summary>
    internal static class ColorMath
    {
        /// <summary>
        /// alpha is 0-255. hue is in degrees, and any value is wrapped. saturation and lightness
        /// are 0-1. Example: hue 120, s 1, l 0.5 gives c=1, h=2, x=0, which is (0,255,0).
        /// </summary>
        public static Color FromHsl(int alpha, double hue, double saturation, double lightness)
        {
            double c = (1 - Math.Abs(2 * lightness - 1)) * saturation;
            // The double wrap also maps negatives: -30 becomes 330, so h=5.5.
            double h = ((hue % 360) + 360) % 360 / 60;
            double x = c * (1 - Math.Abs(h % 2 - 1));
            double r = 0, g = 0, b = 0;
            // (int)h is 0..5. The default case handles sector 5.
            switch ((int)h)
            {
                case 0: r = c; g = x; break;
                case 1: r = x; g = c; break;
                case 2: g = c; b = x; break;
                case 3: g = x; b = c; break;
                case 4: r = x; b = c; break;
                default: r = c; b = x; break;
            }
            double m = lightness - c / 2;
            return Color.FromArgb(alpha, ToByte(r + m), ToByte(g + m), ToByte(b + m));
        }

        private static int ToByte(double v)
        {
            // Rounding can land slightly outside 0..255, so the result is clamped.
            return Math.Max(0, Math.Min(255, (int)Math.Round(v * 255)));
        }
    }
}
