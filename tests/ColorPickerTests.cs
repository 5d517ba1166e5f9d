/*
 * Checks that FrmMain keeps its colour wheel, colour editor, preview panel and Color property in
 * step. Both a click on the wheel and a hex value typed in the editor must update all of them and
 * raise PreviewColorChanged exactly once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using BBCore.ColorPicker;
using BBDown;
using Xunit;

namespace Tests
{
    public class ColorPickerTests
    {
        /// <summary>
        /// Reads a private instance field through reflection; a wrong name makes GetField return
        /// null and the call throw.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// The panel is rendered into a bitmap and its centre pixel sampled, so the check covers
        /// the colour actually drawn.
        /// </summary>
        private static Color PreviewPixel(Panel preview)
        {
            using (var bmp = new Bitmap(preview.Width, preview.Height))
            {
                preview.DrawToBitmap(bmp, new Rectangle(Point.Empty, preview.Size));
                return bmp.GetPixel(preview.Width / 2, preview.Height / 2);
            }
        }

        [Fact]
        public void WheelAndEditor_AreKeptInStepWithFrmMainColorAndPreview()
        {
            // The server variables point at a port that was free a moment ago and that nothing
            // listens on.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            Environment.SetEnvironmentVariable("BBDOWN_SERVER_IP", "127.0.0.1");
            Environment.SetEnvironmentVariable("BBDOWN_SERVER_PORT", port.ToString());
            using (var frm = new FrmMain())
            {
                var wheel = Field<ColorWheel>(frm, "colorWheel");
                var editor = Field<ColorEditor>(frm, "colorEditor");
                var preview = Field<Panel>(frm, "previewPanel");
                int previews = 0;
                frm.PreviewColorChanged += (s, e) => previews++;

                // 单击色环最右端：色相 0、饱和度满，即红色
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wheel,
                    new object[] { new MouseEventArgs(MouseButtons.Left, 1, wheel.Width / 2 + wheel.Height / 2 - 5, wheel.Height / 2, 0) });
                // OnMouseDown is protected on Control, hence the reflection call; the click lands
                // at x = centre + half the height − 5, so a 200 by 150 wheel gives x = 170, y =
                // 75.
                Color picked = frm.Color;
                Assert.True(picked.R > 230 && picked.G < 30 && picked.B < 30, picked.ToString());
                Assert.Equal(picked, editor.Color);
                Assert.Equal(picked.R, editor.Controls.OfType<NumericUpDown>().First().Value);
                Assert.Equal(picked.ToArgb(), PreviewPixel(preview).ToArgb());
                Assert.Equal(1, previews);

                // 编辑器里输入十六进制
                editor.Controls.OfType<TextBox>().Single().Text = "#3366CC";
                // "#3366CC" must become opaque 51, 102, 204, and the wheel must follow the editor.
                Assert.Equal(Color.FromArgb(255, 0x33, 0x66, 0xCC), frm.Color);
                Assert.Equal(frm.Color, wheel.Color);
                Assert.Equal(frm.Color.ToArgb(), PreviewPixel(preview).ToArgb());
                Assert.Equal(2, previews);
            }
        }
    }
}
