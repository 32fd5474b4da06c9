/*
 * Base of every control: 绘图 fills 区域 with 背景色 and then calls the virtual hook with that same
 * rectangle, so subclasses draw on top of the fill; 点击 is an empty virtual for input.
 */
using System.Drawing;

namespace 界面库
{
    //所有控件的基类
    //先以背景色铺满区域, 再由本控件最后绘图

    public class 控件
    {
        public Rectangle 区域 { get; set; } // 所在区域, 子元素只用其大小
        public Color 背景色 { get; set; } = Color.White;

        /// <summary>
        /// A subclass that overrides only the hook keeps the background fill, while overriding 绘图
        /// itself skips the fill unless it calls base.
        /// </summary>
        public virtual void 绘图(Graphics 绘图器)
        {
            using (Brush 刷 = new SolidBrush(背景色))
            {
                绘图器.FillRectangle(刷, 区域);
            }
            本控件最后绘图(绘图器, 区域);
        }

        public virtual void 本控件最后绘图(Graphics 绘图器, Rectangle rect)
        {
        }

        public virtual void 点击(Point 点)
        {
        }
    }
}
