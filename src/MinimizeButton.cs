/*
 * Draws the minimize glyph as one horizontal line, inset by 边距比 on both sides and pen-coloured
 * with 字体颜色.
 */
using System.Drawing;

namespace 界面库
{
    internal class MinimizeButton : 窗口控制按钮
    {
        public override void 本控件最后绘图(Graphics 绘图器, Rectangle rect)
        {
            // 只绘制横线
            float left = rect.Left + rect.Width * 边距比;
            // Height / 2 is integer division; Top 0, Height 25, 线条宽度 1 gives y 11.
            float centerY = rect.Top + rect.Height / 2 - 线条宽度;
            float right = rect.Right - rect.Width * 边距比;

            using (Pen pen = new Pen(字体颜色, 线条宽度))
            {
                绘图器.DrawLine(pen, left, centerY, right, centerY);
            }
        }
    }
}
