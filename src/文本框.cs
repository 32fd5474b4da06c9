/*
 * Text control in namespace 字库 that uses only the 控件 hook.
 */
using System.Drawing;
using 界面库;

namespace 字库
{
    //在区域内以字体颜色显示文本

    public class 文本框 : 控件
    {
        public string 文本 { get; set; } = "";
        public Color 字体颜色 { get; set; } = Color.Black;

        public override void 本控件最后绘图(Graphics 绘图器, Rectangle rect)
        {
            using (Brush 刷 = new SolidBrush(字体颜色))
            {
                // DrawString wraps the text inside rect and clips it there, using the default
                // system font.
                绘图器.DrawString(文本, SystemFonts.DefaultFont, 刷, rect);
            }
        }
    }
}
