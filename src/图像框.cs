/*
 * A control holding an Image that, when drawn, scales it uniformly to fit rect and centres it;
 * while 图像 is null nothing is drawn.
 */
using System;
using System.Drawing;

namespace 界面库
{
    public class 图像框 : 控件
    {
        public Image 图像
        {
            get; set;
        } // 用来显示的图片对象

        public override void 本控件最后绘图(Graphics 绘图器, Rectangle rect)
        {
            if (图像 == null) return;

            // 计算缩放比例，保持图片宽高比不变
            float scale = Math.Min((float)rect.Width / 图像.Width, (float)rect.Height / 图像.Height);

            // 计算缩放后尺寸
            int drawWidth = (int)(图像.Width * scale);
            // Example: a 200x100 image in a 100x100 rect gets scale 0.5, is drawn 100x50, offset
            // 25 down.
            int drawHeight = (int)(图像.Height * scale);

            // 计算居中位置
            Rectangle drawRect = new Rectangle(
                rect.X + (rect.Width - drawWidth) / 2,
                rect.Y + (rect.Height - drawHeight) / 2,
                drawWidth,
                drawHeight);

            // 绘制图片（拉伸绘制）
            绘图器.DrawImage(图像, drawRect);
        }
        //居中缩放绘制，保持比例，保证图片不变形。

        public 图像框(Bitmap 图)
        {
            // The bitmap is stored as passed; a null bitmap only makes drawing a no-op.
            图像 = 图;
        }
    }
}
