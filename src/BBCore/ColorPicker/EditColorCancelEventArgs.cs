using System.ComponentModel;
using System.Drawing;

namespace BBCore.ColorPicker
{
    /// <summary>
    /// 编辑颜色前的可取消事件参数
    /// </summary>
    public class EditColorCancelEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Color is read-only after construction. Handlers can only set the inherited Cancel.
        /// </summary>
        public EditColorCancelEventArgs(Color color)
        {
            this.Color = color;
        }

        public Color Color { get; private set; }
    }
}
