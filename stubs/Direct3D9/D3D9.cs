// STAND-IN: the engine's Direct3D 9 device. The renderer is not part of this tree, so this device
// draws nothing: it keeps the window it was created on and its back-buffer size, and accepts the
// scene, state, effect, texture, mesh and draw calls the engine makes without drawing or loading
// anything. Named in README.md under "Stand-ins (stubs/)".
using System;
using System.Windows.Forms;

namespace Iron
{
    public static unsafe class D3D9
    {
        static IntPtr window;

        public static bool IsCreated
        {
            get { return window != IntPtr.Zero; }
        }

        public static int BackBufferWidth { get; private set; }
        public static int BackBufferHeight { get; private set; }

        /// <summary>
        /// Fails, as device creation does, when the handle is not a window of this program.
        /// </summary>
        public static bool Create( IntPtr hwnd, int width, int height )
        {
            if ( Control.FromHandle( hwnd ) == null )
                return false;
            window = hwnd;
            Reset( width, height );
            return true;
        }

        public static void Reset( int width, int height )
        {
            BackBufferWidth = width;
            BackBufferHeight = height;
        }

        public static void Release()
        {
            window = IntPtr.Zero;
        }

        public static void BeginScene() { }
        public static void Clear() { }
        public static void EndScene() { }
        public static void Present() { }
        public static void SetViewport( Viewport viewport ) { }
        public static void SetTransform( Matrix44 transform ) { }
        public static void SetTexture( Texture* texture ) { }
        public static void DrawPrimitives( int primitiveCount ) { }
        public static void DrawText( string text ) { }

        public static void CreateEffectFromFile( PipelineEffect* effect, string fileName ) { }
        public static void SetEffectParam( PipelineEffect* effect, int param, object value ) { }
        public static void CommitEffectParams( PipelineEffect* effect ) { }
        public static void BeginEffect( PipelineEffect* effect ) { }
        public static void EndEffect( PipelineEffect* effect ) { }
        public static int GetEffectPassCount( PipelineEffect* effect ) { return 1; }
        public static void BeginPass( PipelineEffect* effect, int pass ) { }
        public static void EndPass( PipelineEffect* effect ) { }

        public static void CreateTextureFromFile( string fileName, bool useTextureQualitySetting ) { }
        public static void LoadMesh( Mesh* mesh, string fileName ) { }
        public static void DrawMesh( Mesh* mesh, PipelineEffect* effect, int pass ) { }
    }
}
