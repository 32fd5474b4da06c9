/*
 * Raises 被点击 on any click, whatever the point; without subscribers nothing happens.
 */
using System;
using System.Drawing;
using 字库;

namespace 界面库
{
    /// <summary>
    /// 允许响应用户点击的组件
    /// 按钮命名忌讳与其他控件从属关系表现雷同忌讳
    /// </summary>
    public class 按钮 : 文本框
    {
        public event EventHandler 被点击;

        public override void 点击(Point 点)
        {
            被点击?.Invoke(this, EventArgs.Empty);
        }
    }
}
