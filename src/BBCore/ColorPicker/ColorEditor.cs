using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BBCore.ColorPicker
{
    /// <summary>
    /// 以数字编辑颜色：RGB、HSL、十六进制，ShowAlphaChannel 时另有透明度
    /// </summary>
    public class ColorEditor : UserControl
    {
        /// <summary>
        /// Row pitch. Editors are 20 pixels high, so rows are 6 pixels apart.
        /// </summary>
        private const int RowHeight = 26;
        /// <summary>
        /// Column pitch for horizontal layout. The editor starts 34 pixels in and is 70 wide, so it
        /// ends at 104 and leaves a 6 pixel gap.
        /// </summary>
        private const int ColumnWidth = 110;

        /// <summary>
        /// _a sits in the RGB group, but HSL edits also read it, so alpha is shared by both.
        /// </summary>
        private readonly NumericUpDown _r, _g, _b, _a, _h, _s, _l;
        private readonly TextBox _hex;
        /// <summary>
        /// Each entry is {label, editor}. LayoutRows places them in list order, so the order of
        /// construction is the display order.
        /// </summary>
        private readonly List<Control[]> _rgbRows = new List<Control[]>();
        private readonly List<Control[]> _hslRows = new List<Control[]>();
        private Color _color = Color.Black;
        private Orientation _orientation = Orientation.Vertical;
        private bool _showAlphaChannel = true;
        /// <summary>
        /// True while UpdateFields writes values, so the ValueChanged and TextChanged events from
        /// those writes are ignored instead of calling SetColor again.
        /// </summary>
        private bool _updating;

        public event EventHandler ColorChanged;

        public ColorEditor()
        {
            // H stops at 359 because UpdateFields wraps 360 to 0. S and L are percentages.
            _r = this.AddNumber("R", 255, _rgbRows);
            _g = this.AddNumber("G", 255, _rgbRows);
            _b = this.AddNumber("B", 255, _rgbRows);
            _a = this.AddNumber("A", 255, _rgbRows);
            _h = this.AddNumber("H", 359, _hslRows);
            _s = this.AddNumber("S", 100, _hslRows);
            _l = this.AddNumber("L", 100, _hslRows);
            // Nine characters allow a '#' plus eight digits (AARRGGBB).
            _hex = new TextBox { Size = new Size(70, 20), MaxLength = 9 };
            _hex.TextChanged += this.Hex_TextChanged;
            // On leaving the box, the text is rewritten from the current colour, so partial or
            // invalid input does not stay on screen.
            _hex.Leave += (s, e) => this.UpdateFields(null);
            // Hex is the last row of the HSL group, so in horizontal layout it shares the second
            // column.
            this.AddRow("Hex", _hex, _hslRows);
            // Fills the fields from the initial black before the first layout.
            this.UpdateFields(null);
            this.LayoutRows();
        }

        public Color Color
        {
            get { return _color; }
            set { this.SetColor(value, null); }
        }

        public Orientation Orientation
        {
            get { return _orientation; }
            set
            {
                _orientation = value;
                this.LayoutRows();
            }
        }

        public bool ShowAlphaChannel
        {
            get { return _showAlphaChannel; }
            set
            {
                _showAlphaChannel = value;
                // The hex text switches between 6 and 8 digits with this flag, so the fields are
                // refreshed.
                this.UpdateFields(null);
                this.LayoutRows();
            }
        }

        protected virtual void OnColorChanged(EventArgs e)
        {
            EventHandler handler = this.ColorChanged;
            if (handler != null)
                handler(this, e);
        }

        private NumericUpDown AddNumber(string caption, int max, List<Control[]> rows)
        {
            NumericUpDown num = new NumericUpDown { Maximum = max, Size = new Size(70, 20) };
            num.ValueChanged += this.Number_ValueChanged;
            this.AddRow(caption, num, rows);
            return num;
        }

        private void AddRow(string caption, Control editor, List<Control[]> rows)
        {
            Label label = new Label { Text = caption, Size = new Size(32, 20), TextAlign = ContentAlignment.MiddleLeft };
            this.Controls.Add(label);
            this.Controls.Add(editor);
            rows.Add(new Control[] { label, editor });
        }

        /// <summary>
        /// 横向：RGB 一列、HSL 与十六进制一列；纵向：全部排成一列
        /// </summary>
        private void LayoutRows()
        {
            int col = 0, row = 0;
            foreach (List<Control[]> group in new[] { _rgbRows, _hslRows })
            {
                foreach (Control[] pair in group)
                {
                    // Only the alpha row can hide. Its label and editor hide together and are
                    // skipped, so later rows close the gap.
                    bool visible = pair[1] != _a || _showAlphaChannel;
                    pair[0].Visible = pair[1].Visible = visible;
                    if (!visible)
                        continue;
                    // The label sits 2 pixels lower than its editor so the two texts line up.
                    pair[0].Location = new Point(3 + col * ColumnWidth, 3 + row * RowHeight + 2);
                    pair[1].Location = new Point(3 + col * ColumnWidth + 34, 3 + row * RowHeight);
                    row++;
                }
                // Vertical layout keeps counting rows, so HSL follows RGB in one column.
                if (_orientation == Orientation.Horizontal)
                {
                    col++;
                    row = 0;
                }
            }
        }

        private void Number_ValueChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            Color c;
            // An H, S or L edit builds the colour from HSL plus the current alpha. R, G, B or A
            // edits rebuild it from the RGB fields.
            if (sender == _h || sender == _s || sender == _l)
                c = ColorMath.FromHsl((int)_a.Value, (double)_h.Value, (double)_s.Value / 100, (double)_l.Value / 100);
            else
                c = Color.FromArgb((int)_a.Value, (int)_r.Value, (int)_g.Value, (int)_b.Value);
            // Passing the sender lets UpdateFields skip rewriting the HSL fields while one of them
            // is being typed in.
            this.SetColor(c, (Control)sender);
        }

        private void Hex_TextChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            // A leading '#' and surrounding spaces are accepted. Other lengths or non-hex text are
            // ignored, and the colour stays unchanged until the text becomes valid.
            string text = _hex.Text.Trim().TrimStart('#');
            int argb;
            if ((text.Length != 6 && text.Length != 8)
                || !int.TryParse(text, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out argb))
                return;
            // Eight digits are AARRGGBB; "80FF0000" is red at alpha 128. Values above 7FFFFFFF
            // parse as negative ints with the same bits. Six digits keep the alpha from _a.
            Color c = text.Length == 8 ? Color.FromArgb(argb) : Color.FromArgb((int)_a.Value, Color.FromArgb(argb));
            this.SetColor(c, _hex);
        }

        private void SetColor(Color value, Control source)
        {
            // An equal colour does nothing: no field refresh and no event. Color equality also
            // compares known-colour names, so Color.Red and FromArgb(255,255,0,0) count as
            // different.
            if (_color == value)
                return;
            _color = value;
            // Fields are refreshed before the event, so handlers reading the fields see the new
            // colour.
            this.UpdateFields(source);
            this.OnColorChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 以当前颜色刷新各字段；正在编辑的一组（HSL 或十六进制）不回写，免得取整打断输入
        /// </summary>
        private void UpdateFields(Control source)
        {
            // try/finally clears the flag even if a setter throws. NumericUpDown.Value throws
            // outside Minimum..Maximum.
            _updating = true;
            try
            {
                _r.Value = _color.R;
                _g.Value = _color.G;
                _b.Value = _color.B;
                _a.Value = _color.A;
                if (source != _h && source != _s && source != _l)
                {
                    // GetHue returns 0-360, and a value like 359.6 rounds to 360. The % 360 turns
                    // that into 0, which fits Maximum 359.
                    _h.Value = (int)Math.Round(_color.GetHue()) % 360;
                    // GetSaturation and GetBrightness are 0-1 HSL values, scaled here to the 0-100
                    // fields.
                    _s.Value = (int)Math.Round(_color.GetSaturation() * 100);
                    _l.Value = (int)Math.Round(_color.GetBrightness() * 100);
                }
                if (source != _hex)
                {
                    // The format follows ShowAlphaChannel. An opaque red shows as "FFFF0000" or as
                    // "FF0000".
                    _hex.Text = _showAlphaChannel
                        ? string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", _color.A, _color.R, _color.G, _color.B)
                        : string.Format("{0:X2}{1:X2}{2:X2}", _color.R, _color.G, _color.B);
                }
            }
            finally
            {
                _updating = false;
            }
        }
    }
}
