/*
 * Derives from 窗口控制按钮 and overrides 本控件最后绘图 with a pen built from 字体颜色 and 线条宽度.
 */
using System.Drawing;

namespace 界面库
{
    //基础控件组成
    //该控件表现出来的视觉效果, 由基础控件组成

    internal class 置顶按钮 : 窗口控制按钮
    {
        public override void 本控件最后绘图(Graphics 绘图器, Rectangle rect)
        {
            using (Pen p = new Pen(字体颜色, 线条宽度))
            {
            }
        }
    }
}
