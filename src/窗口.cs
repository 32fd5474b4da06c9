/*
 * A Form that lays out two 容器 on each paint: a 90 by 30 title strip at the top right holding the
 * top-most, minimize and maximize buttons, and the content area below it. Paint and click go to
 * the strip first and then to the content. Every click invalidates the form so changed state is
 * repainted. Size changes pass the maximized state to the maximize button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace 界面库
{
    //窗口: 顶行右侧为标题栏按钮, 其下为程序的内容容器

    public class 窗口 : Form
    {
        /// <summary>
        /// Public so callers can add their controls, but OnPaint overwrites its area on every
        /// paint.
        /// </summary>
        public 容器 内容 { get; } = new 容器();
        readonly 容器 标题栏 = new 容器();
        readonly MaximizeButton 最大化按钮 = new MaximizeButton { 区域 = new Rectangle(0, 0, 30, 30) };

        public 窗口()
        {
            // All three buttons share one 30 by 30 size; the window tests click them at x 225, 255
            // and 285 of a 300-wide client, in AddRange order.
            var 置顶 = new 置顶按钮 { 区域 = 最大化按钮.区域 };
            var 最小化 = new MinimizeButton { 区域 = 最大化按钮.区域 };
            置顶.被点击 += (s, e) => TopMost = !TopMost;
            最小化.被点击 += (s, e) => WindowState = FormWindowState.Minimized;
            最大化按钮.被点击 += (s, e) => WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            标题栏.子元素.AddRange(new 控件[] { 置顶, 最小化, 最大化按钮 });
            // Repaints the whole client on resize, so OnPaint recomputes both areas.
            ResizeRedraw = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Until OnPaint runs, both areas keep their defaults, which is why 测试窗口 paints before
            // each click; for a 400-wide client the strip starts at x 310 and the content is 400
            // by 230 from y 30.
            标题栏.区域 = new Rectangle(ClientSize.Width - 90, 0, 90, 30);
            内容.区域 = new Rectangle(0, 30, ClientSize.Width, ClientSize.Height - 30);
            标题栏.绘图(e.Graphics);
            内容.绘图(e.Graphics);
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Both containers get the same form-relative point; 容器 decides which child reacts.
            标题栏.点击(e.Location);
            内容.点击(e.Location);
            Invalidate();
            base.OnMouseClick(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // Runs on size changes such as maximize and restore, so the button's flag follows
            // WindowState.
            最大化按钮.IsMaximized = WindowState == FormWindowState.Maximized;
            最大化按钮.Invalidate();
            base.OnSizeChanged(e);
        }
    }
}
