/*
 * P/Invoke declarations from user32. One marks the process as DPI-aware, one animates a window,
 * and two let a borderless form be dragged: capture is released, then a window message is sent to
 * the form.
 */
using System;
using System.Runtime.InteropServices;

namespace PrireFen
{
    /// <summary>
    /// 让进程按系统DPI绘制
    /// </summary>
    class SelfAdaptiveDPI
    {
        [DllImport("user32.dll")]
        private static extern bool SetProcessDPIAware();

        public static void AutoDpi()
        {
            // DPI awareness only affects windows created after this call, so it belongs before the
            // first form is shown.
            SetProcessDPIAware();
        }
    }

    /// <summary>
    /// 窗体显示、隐藏的动画
    /// </summary>
    class Animate
    {
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }

    /// <summary>
    /// 无边框窗体的拖动
    /// </summary>
    class MobileForm
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
    }
}
