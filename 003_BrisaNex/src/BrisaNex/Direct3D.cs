using System;
using System.Windows.Forms;

namespace BrisaNex
{
    /// <summary>
    /// The device on the window the engine was started on: renders a frame through
    /// Core.RenderHandler, and follows the window's size.
    /// </summary>
    public class Direct3D
    {
        const int WM_SIZE = 0x0005;
        const int WM_WINDOWPOSCHANGED = 0x0047;

        static IntPtr window;
        static bool rendering;

        internal static bool StartUp(IntPtr hwnd, int width, int height)
        {
            if (!Iron.D3D9.Create(hwnd, width, height))
                return false;
            window = hwnd;
            rendering = true;
            Resize();
            return true;
        }

        internal static void ShutDown()
        {
            Iron.D3D9.Release();
            window = IntPtr.Zero;
            rendering = false;
        }

        /// <summary>
        /// Renders one frame, until StopRendering.
        /// </summary>
        public static void Render()
        {
            if (!rendering)
                return;
            if (Core.RenderHandler != null)
                Core.RenderHandler();
            Iron.D3D9.Present();
            Core.CountFrame();
        }

        public static void StopRendering()
        {
            rendering = false;
        }

        /// <summary>
        /// Follows size changes of the engine's window (Mono reports them only as
        /// WM_WINDOWPOSCHANGED, which moves send too); no message is consumed here.
        /// </summary>
        public static bool WndProc(ref Message m)
        {
            if ((m.Msg == WM_SIZE || m.Msg == WM_WINDOWPOSCHANGED) && m.HWnd == window && window != IntPtr.Zero
                && Control.FromHandle(window).ClientSize != new System.Drawing.Size(ViewportWidth, ViewportHeight))
                Resize();
            return false;
        }

        /// <summary>
        /// Sizes the back buffer to the window's client area, then tells Core.ResizeHandler.
        /// </summary>
        static void Resize()
        {
            System.Drawing.Size size = Control.FromHandle(window).ClientSize;
            Iron.D3D9.Reset(size.Width, size.Height);
            if (Core.ResizeHandler != null)
                Core.ResizeHandler();
        }

        public static void BeginScene() { Iron.D3D9.BeginScene(); }
        public static void Clear() { Iron.D3D9.Clear(); }
        public static void EndScene() { Iron.D3D9.EndScene(); }

        public static unsafe void SetViewport(Viewport viewport)
        {
            Iron.D3D9.SetViewport(*viewport.UnmanagedViewport);
        }

        public static int ViewportWidth
        {
            get { return Iron.D3D9.BackBufferWidth; }
        }

        public static int ViewportHeight
        {
            get { return Iron.D3D9.BackBufferHeight; }
        }
    }
}
