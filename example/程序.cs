/*
 * Opens a 400 by 260 window that shows the image whose path is the first command-line argument,
 * plus a button whose text counts its clicks.
 */
using System.Drawing;
using System.Windows.Forms;
using 界面库;

//示例: 窗口中显示命令行所给的图片, 和一个计数点击的按钮
static class 程序
{
    static void Main(string[] 参数)
    {
        var 窗 = new 窗口 { Text = "界面库", ClientSize = new Size(400, 260) };
        var 钮 = new 按钮 { 文本 = "点我", 区域 = new Rectangle(0, 0, 120, 40) };
        int 次数 = 0;
        // The prefix ++ increments before concatenation, so the first click shows "点击了 1 次".
        钮.被点击 += (s, e) => 钮.文本 = "点击了 " + ++次数 + " 次";
        窗.内容.子元素.Add(new 图像框(new Bitmap(参数[0])) { 区域 = new Rectangle(0, 0, 200, 200) });
        窗.内容.子元素.Add(钮);
        Application.Run(窗);
    }
}
