/*
 * Draws the maximize glyph inside rect, inset on every side by 边距比 of the rect size plus 线条宽度.
 * When IsMaximized is false it draws one square. When IsMaximized is true it draws two squares
 * offset diagonally and paints part of one over with 背景色 so they appear layered. IsMaximized is
 * read on each draw, so it must be set before the button is repainted.
 */
using System.Drawing;

namespace 界面库
{
    internal class MaximizeButton : 窗口控制按钮
    {
        public bool IsMaximized { get; set; }

        public override void 本控件最后绘图(Graphics 绘图器, Rectangle rect)
        {
            // Example: rect 0,0,30,30 with 边距比 0.25 and 线条宽度 1 gives left and top 8.5 and width
            // and height 13.
            float left = rect.X + rect.Width * 边距比 + 线条宽度;
            float top = rect.Y + rect.Height * 边距比 + 线条宽度;
            float width = rect.Width - (线条宽度 + rect.Width * 边距比) * 2;
            float height = rect.Height - (线条宽度 + rect.Height * 边距比) * 2;

            using (Pen pen = new Pen(字体颜色, 线条宽度))
            {
                if (IsMaximized)
                {
                    // 1. 左下角浮块
                    float shift = width * 0.3f;
                    // A 13-wide box gives a shift of 3.9. A 5-wide box would give 1.5, which is
                    // raised to 2 so the two squares never sit closer than 2 units.
                    if (shift < 2.0f) shift = 2.0f;

                    // Both squares shrink by the shift so that, once offset, together they still
                    // fit the original box.
                    width -= shift;
                    height -= shift;

                    绘图器.DrawRectangle(pen, left, top + shift, width, height);

                    // 2. 右上角浮块
                    绘图器.DrawRectangle(pen, left + shift, top, width, height);

                    // 3. 清除两浮块重叠部分
                    using (Pen bgPen = new Pen(背景色, 线条宽度))
                    {
                        // Painting over with the background colour hides the second square's lines
                        // inside the first one, so the second square appears to sit behind.
                        绘图器.DrawRectangle(bgPen, left + shift, top + shift + 线条宽度, width - shift - 线条宽度, height - shift - 线条宽度);
                    }
                }
                else
                {
                    绘图器.DrawRectangle(pen, left, top, width, height);
                }
            }
        }

        internal void Invalidate()
        {
        }
    }
}
