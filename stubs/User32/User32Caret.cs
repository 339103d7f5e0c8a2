// STAND-IN: user32.dll's caret functions, which have no library under Mono. Named in README.md
// under "Stand-ins (stubs/)".
using System;
using System.Drawing;

namespace Forge
{
    /// <summary>
    /// Stand-in for the four user32.dll caret functions TextControl calls (CreateCaret,
    /// DestroyCaret, SetCaretPos, ShowCaret), which have no library under Mono. It keeps the one
    /// caret's owner window, size, position and visibility as Win32 would, returning nonzero on
    /// success, but it cannot draw a system caret: nothing blinks on screen.
    /// </summary>
    public static class User32Caret
    {
        public static IntPtr Owner { get; private set; }
        public static Size Size { get; private set; }
        public static Point Position { get; private set; }
        public static bool Visible { get; private set; }

        /// <summary>
        /// Replaces any existing caret; a new caret starts hidden at (0, 0).
        /// </summary>
        public static int CreateCaret(IntPtr hWnd, IntPtr hBitmap, int nWidth, int nHeight)
        {
            Owner = hWnd;
            Size = new Size(nWidth, nHeight);
            Position = Point.Empty;
            Visible = false;
            return 1;
        }

        public static int DestroyCaret()
        {
            if (Owner == IntPtr.Zero)
                return 0;
            Owner = IntPtr.Zero;
            Visible = false;
            return 1;
        }

        public static int SetCaretPos(int x, int y)
        {
            if (Owner == IntPtr.Zero)
                return 0;
            Position = new Point(x, y);
            return 1;
        }

        public static int ShowCaret(IntPtr hWnd)
        {
            if (Owner == IntPtr.Zero || Owner != hWnd)
                return 0;
            Visible = true;
            return 1;
        }
    }
}
