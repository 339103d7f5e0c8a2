using System;
using System.Diagnostics;

namespace BrisaNex
{
    /// <summary>
    /// Starts and stops the engine's parts, and holds the handlers the frame loop calls.
    /// </summary>
    public class Core
    {
        public class StartUpParams
        {
            public StartUpParams(bool setAll, int width, int height)
            {
                Direct3D = FontSystem = Settings = PipelineEffectSystem = Prim2D = Prim3D = TextureSystem = setAll;
                Width = width;
                Height = height;
            }

            public bool Direct3D, FontSystem, Settings, PipelineEffectSystem, Prim2D, Prim3D, TextureSystem;
            public int Width, Height;
        }

        public delegate void RenderDelegate();
        public delegate void ResizeDelegate();

        public static RenderDelegate RenderHandler;
        public static ResizeDelegate ResizeHandler;

        static StartUpParams started;
        static readonly Stopwatch fpsClock = new Stopwatch();
        static int fpsFrames;
        static float fps;

        /// <summary>
        /// Starts each part the parameters ask for, Direct3D first; the parts after it draw or load
        /// through its device. Stops at the first part that fails and returns false.
        /// </summary>
        public static bool StartUp(StartUpParams p, IntPtr hwnd)
        {
            started = p;
            bool ok = !p.Direct3D || BrisaNex.Direct3D.StartUp(hwnd, p.Width, p.Height);
            ok = ok && (!p.TextureSystem || Iron.TextureSystem.StartUp());
            ok = ok && (!p.PipelineEffectSystem || Iron.PipelineEffectSystem.StartUp());
            ok = ok && (!(p.FontSystem || p.Prim2D || p.Prim3D) || Iron.D3D9.IsCreated);
            fpsClock.Restart();
            return ok;
        }

        public static void ShutDown()
        {
            if (started.PipelineEffectSystem)
                Iron.PipelineEffectSystem.ShutDown();
            if (started.TextureSystem)
                Iron.TextureSystem.ShutDown();
            if (started.Direct3D)
                BrisaNex.Direct3D.ShutDown();
        }

        /// <summary>
        /// Counts a rendered frame; the rate is measured over each second.
        /// </summary>
        internal static void CountFrame()
        {
            fpsFrames++;
            if (fpsClock.Elapsed.TotalSeconds >= 1)
            {
                fps = (float)(fpsFrames / fpsClock.Elapsed.TotalSeconds);
                fpsFrames = 0;
                fpsClock.Restart();
            }
        }

        public static void RenderFPS()
        {
            if (started.FontSystem)
                Iron.D3D9.DrawText(string.Format("{0:0.0} fps", fps));
        }
    }
}
