using System;

namespace BBDown.Control
{
    /// <summary>
    /// 用户菜单点击的参数：Text 为所点菜单项的文字
    /// </summary>
    public class MyEventArg : EventArgs
    {
        public string Text { get; set; }
    }
}
