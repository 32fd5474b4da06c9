/*
 * Lays children out left to right and forwards a click to the first child under the point;
 * positions are set only while drawing, so hit-testing uses the last drawn layout.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace 界面库
{
    //容器
    //只负责对子元素布局和分发消息
    //而自己不渲染, 无子元素绘图

    public class 容器 : 控件
    {
        public List<控件> 子元素 { get; } = new List<控件>();

        //自左向右排列子元素, 各保持其大小
        public override void 绘图(Graphics 绘图器)
        {
            int x = 区域.X;
            foreach (控件 子 in 子元素)
            {
                // Example: at container X 10, children 30 and 20 wide land at X 10 and 40.
                子.区域 = new Rectangle(new Point(x, 区域.Y), 子.区域.Size);
                x += 子.区域.Width;
                子.绘图(绘图器);
            }
        }

        public override void 点击(Point 点)
        {
            子元素.FirstOrDefault(子 => 子.区域.Contains(点))?.点击(点);
        }
    }
}
