/*
 * xUnit tests that render controls into a 100 by 100 bitmap and check exact pixel colors. They
 * drive 窗口 through a subclass that paints and then calls the protected click handler.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using 界面库;
using 字库;

public class 测试
{
    /// <summary>
    /// A new Bitmap starts transparent black, so pixels outside 区域 match no opaque color.
    /// </summary>
    static Bitmap 画(控件 件)
    {
        var 图 = new Bitmap(100, 100);
        using (Graphics g = Graphics.FromImage(图)) 件.绘图(g);
        return 图;
    }

    /// <summary>
    /// Scans Left to Right and Top to Bottom, excluding Right and Bottom, and stops at the first
    /// exact ARGB match; 范围 must lie inside the bitmap, or GetPixel throws.
    /// </summary>
    static bool 有色(Bitmap 图, Rectangle 范围, Color 色)
    {
        for (int x = 范围.Left; x < 范围.Right; x++)
            for (int y = 范围.Top; y < 范围.Bottom; y++)
                if (图.GetPixel(x, y).ToArgb() == 色.ToArgb()) return true;
        return false;
    }

    [Fact]
    public void 图像框居中缩放()
    {
        // A 40 by 20 image in a 100 square fits at scale 2.5 as 100 by 50, centered at y 25 to 75,
        // which matches red at y 50 and blue at y 20 and 80.
        var 原图 = new Bitmap(40, 20);
        using (Graphics g = Graphics.FromImage(原图)) g.Clear(Color.Red);
        var 图 = 画(new 图像框(原图) { 区域 = new Rectangle(0, 0, 100, 100), 背景色 = Color.Blue });
        Assert.Equal(Color.Blue.ToArgb(), 图.GetPixel(50, 20).ToArgb());
        Assert.Equal(Color.Red.ToArgb(), 图.GetPixel(50, 50).ToArgb());
        Assert.Equal(Color.Blue.ToArgb(), 图.GetPixel(50, 80).ToArgb());
    }

    [Fact]
    public void 文本框显示文本()
    {
        // The second check covers y 40 to 100, just below the box, so text drawn outside rect
        // would fail it.
        var 图 = 画(new 文本框 { 文本 = "WW", 字体颜色 = Color.Red, 区域 = new Rectangle(10, 10, 50, 30) });
        Assert.True(有色(图, new Rectangle(10, 10, 50, 30), Color.Red));
        Assert.False(有色(图, new Rectangle(0, 40, 100, 60), Color.Red));
    }

    [Fact]
    public void 控制按钮图形()
    {
        var 区域 = new Rectangle(0, 0, 30, 30);
        Assert.Equal(Color.Black.ToArgb(), 画(new MinimizeButton { 区域 = 区域 }).GetPixel(15, 14).ToArgb());
        var 一个 = 画(new MaximizeButton { 区域 = 区域 });
        var 两个 = 画(new MaximizeButton { 区域 = 区域, IsMaximized = true });
        // The same pixel is white for the normal icon and black when IsMaximized is true, so the
        // two states draw different shapes.
        Assert.Equal(Color.White.ToArgb(), 一个.GetPixel(12, 13).ToArgb());
        Assert.Equal(Color.Black.ToArgb(), 两个.GetPixel(12, 13).ToArgb());
    }

    [Fact]
    public void 容器分发点击()
    {
        string 记录 = "";
        var 甲 = new 按钮 { 区域 = new Rectangle(0, 0, 20, 20) };
        var 乙 = new 按钮 { 区域 = 甲.区域 };
        甲.被点击 += (s, e) => 记录 += "甲";
        乙.被点击 += (s, e) => 记录 += "乙";
        var 器 = new 容器 { 区域 = new Rectangle(10, 10, 80, 80) };
        器.子元素.AddRange(new[] { 甲, 乙 });
        // Paints first, as 窗口 does, before sending any clicks.
        画(器);
        器.点击(new Point(35, 15));
        器.点击(new Point(55, 15));
        // Exactly one 乙 and no 甲 is expected, so the point (35, 15) must reach neither child.
        Assert.Equal("乙", 记录);
    }

    class 测试窗口 : 窗口
    {
        public void 点(int x, int y)
        {
            // DrawToBitmap triggers OnPaint, which sets both container areas from ClientSize
            // before the click.
            DrawToBitmap(new Bitmap(Width, Height), ClientRectangle);
            // Sends a single left click at form coordinates x, y.
            OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }
    }

    [Fact]
    public void 标题栏按钮控制窗口()
    {
        var 窗 = new 测试窗口 { ClientSize = new Size(300, 200) };
        // With a 300-wide client, the strip spans x 210 to 300.
        窗.点(225, 15);
        Assert.True(窗.TopMost);
        窗.点(285, 15);
        Assert.Equal(FormWindowState.Maximized, 窗.WindowState);
        // A second click on the same point toggles back to Normal.
        窗.点(285, 15);
        Assert.Equal(FormWindowState.Normal, 窗.WindowState);
        窗.点(255, 15);
        Assert.Equal(FormWindowState.Minimized, 窗.WindowState);
    }

    [Fact]
    public void 内容区点击到达按钮()
    {
        var 窗 = new 测试窗口 { ClientSize = new Size(300, 200) };
        int 次数 = 0;
        var 钮 = new 按钮 { 区域 = new Rectangle(0, 0, 50, 20) };
        钮.被点击 += (s, e) => 次数++;
        窗.内容.子元素.Add(钮);
        // The point (10, 40) lies 10 below the content top at y 30, within the button's 50 by 20
        // size.
        窗.点(10, 40);
        Assert.Equal(1, 次数);
    }
}
