using System;
using System.ComponentModel;
using System.Drawing;

namespace BBCore.ColorPicker
{
    /// <summary>
    /// 让色环、颜色编辑器、屏幕取色三者的颜色保持一致：任一个改变即推给其余两个，并引发 ColorChanged
    /// </summary>
    public class ColorEditorManager : Component
    {
        private Color _color = Color.Black;
        private ColorEditor _colorEditor;
        private ColorWheel _colorWheel;
        private ScreenColorPicker _screenColorPicker;
        /// <summary>
        /// Set while Synchronize pushes the colour out. ColorChanged events raised by those pushes
        /// are ignored, so members do not set Color back.
        /// </summary>
        private bool _updating;

        public event EventHandler ColorChanged;

        public Color Color
        {
            get { return _color; }
            set
            {
                // An equal colour does nothing: no push and no event.
                if (_color == value)
                    return;
                _color = value;
                // Members are updated before ColorChanged is raised.
                this.Synchronize();
                this.OnColorChanged(EventArgs.Empty);
            }
        }

        public ColorEditor ColorEditor
        {
            get { return _colorEditor; }
            set
            {
                // Unhook the old editor first so it no longer drives this manager. The new one
                // receives the manager's current colour, not the other way round.
                if (_colorEditor != null)
                    _colorEditor.ColorChanged -= this.Member_ColorChanged;
                _colorEditor = value;
                if (value != null)
                    value.ColorChanged += this.Member_ColorChanged;
                this.Synchronize();
            }
        }

        public ColorWheel ColorWheel
        {
            get { return _colorWheel; }
            set
            {
                // Same swap rule as ColorEditor: unhook the old wheel, hook the new one, then push
                // the current colour.
                if (_colorWheel != null)
                    _colorWheel.ColorChanged -= this.Member_ColorChanged;
                _colorWheel = value;
                if (value != null)
                    value.ColorChanged += this.Member_ColorChanged;
                this.Synchronize();
            }
        }

        public ScreenColorPicker ScreenColorPicker
        {
            get { return _screenColorPicker; }
            set
            {
                // Same swap rule as ColorEditor: unhook the old picker, hook the new one, then
                // push the current colour.
                if (_screenColorPicker != null)
                    _screenColorPicker.ColorChanged -= this.Member_ColorChanged;
                _screenColorPicker = value;
                if (value != null)
                    value.ColorChanged += this.Member_ColorChanged;
                this.Synchronize();
            }
        }

        protected virtual void OnColorChanged(EventArgs e)
        {
            EventHandler handler = this.ColorChanged;
            if (handler != null)
                handler(this, e);
        }

        private void Member_ColorChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            // The sender's colour becomes the manager's colour. The setter then pushes it to all
            // members, and the sender ignores it because its setter returns on an equal colour.
            if (sender == _colorEditor)
                this.Color = _colorEditor.Color;
            else if (sender == _colorWheel)
                this.Color = _colorWheel.Color;
            else if (sender == _screenColorPicker)
                this.Color = _screenColorPicker.Color;
        }

        /// <summary>
        /// 把当前颜色推给各控件；推送期间各控件的 ColorChanged 不再回推
        /// </summary>
        private void Synchronize()
        {
            // Guards against a member handler setting Color again while the push is in progress.
            if (_updating)
                return;
            _updating = true;
            try
            {
                if (_colorEditor != null)
                    _colorEditor.Color = _color;
                if (_colorWheel != null)
                    _colorWheel.Color = _color;
                if (_screenColorPicker != null)
                    _screenColorPicker.Color = _color;
            }
            finally
            {
                _updating = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Setting each member to null unhooks this manager from its ColorChanged event.
                this.ColorEditor = null;
                this.ColorWheel = null;
                this.ScreenColorPicker = null;
            }
            base.Dispose(disposing);
        }
    }
}
