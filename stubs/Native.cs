// Stand-in for SyleTec.Native, the program's calls into Windows' user32 and winmm, which do not
// exist here: the timer calls use the system tick count, and the window calls go through
// Windows Forms and System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SyleTec
{
    public class Native
    {
        [Flags]
        public enum WindowPosFlags : uint
        {
            SWP_NOSIZE = 1,
            SWP_NOMOVE = 2,
            SWP_NOZORDER = 4,
        }

        // The Graphics behind each device context that GetDC handed out, until ReleaseDC.
        private static Dictionary<IntPtr, Graphics> graphicsOfDC = new Dictionary<IntPtr, Graphics>();

        public static uint timeBeginPeriod(uint period)
        {
            return 0;
        }

        public static uint timeEndPeriod(uint period)
        {
            return 0;
        }

        /// <summary>
        /// Milliseconds since the system started; wraps at 2^32.
        /// </summary>
        public static uint timeGetTime()
        {
            return (uint)Environment.TickCount;
        }

        public static bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int x, int y, int cx, int cy, uint flags)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null)
            {
                return false;
            }
            if ((flags & (uint)WindowPosFlags.SWP_NOSIZE) == 0)
            {
                control.Size = new Size(cx, cy);
            }
            if ((flags & (uint)WindowPosFlags.SWP_NOMOVE) == 0)
            {
                control.Location = new Point(x, y);
            }
            return true;
        }

        public static IntPtr GetDC(IntPtr hWnd)
        {
            Graphics graphics = Graphics.FromHwnd(hWnd);
            IntPtr hDC = graphics.GetHdc();
            graphicsOfDC[hDC] = graphics;
            return hDC;
        }

        public static int ReleaseDC(IntPtr hWnd, IntPtr hDC)
        {
            Graphics graphics;
            if (!graphicsOfDC.TryGetValue(hDC, out graphics))
            {
                return 0;
            }
            graphicsOfDC.Remove(hDC);
            graphics.ReleaseHdc(hDC);
            graphics.Dispose();
            return 1;
        }
    }
}
