/*
 * An internal 按钮 subclass with no behavior of its own, only two settings defaulting to 0.3 and 1.
 */
namespace 界面库
{
    //窗口标题栏上的按钮, 图形由子类绘制

    internal class 窗口控制按钮 : 按钮
    {
        public float 边距比 { get; set; } = 0.3f; // 图形距边占宽高之比
        public float 线条宽度 { get; set; } = 1f;
    }
}
