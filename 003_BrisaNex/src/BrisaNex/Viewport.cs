/*
 * Wraps a native viewport so it can be passed around by pointer. Only a viewport built from
 * numbers allocates its own memory and frees it when finalized.
 */
namespace BrisaNex
{
    /// <summary>
    /// A viewport in native memory: its own, or a camera's.
    /// </summary>
    public class Viewport
    {
        unsafe Iron.Viewport* m_UnmanagedViewport;
        bool m_Owned;

        public unsafe Viewport(int x, int y, int width, int height, float minZ, float maxZ)
        {
            m_UnmanagedViewport = Iron.Native.Alloc<Iron.Viewport>();
            *m_UnmanagedViewport = new Iron.Viewport { X = x, Y = y, Width = width, Height = height, MinZ = minZ, MaxZ = maxZ };
            m_Owned = true;
        }

        /// <summary>
        /// Borrows the pointer without owning it, so the viewport it points at must outlive this
        /// object.
        /// </summary>
        public unsafe Viewport(Iron.Viewport* unmanagedViewport)
        {
            m_UnmanagedViewport = unmanagedViewport;
        }

        unsafe ~Viewport()
        {
            if (m_Owned)
                Iron.Native.Free(m_UnmanagedViewport);
        }

        public unsafe Iron.Viewport* UnmanagedViewport
        {
            get { return m_UnmanagedViewport; }
        }
    }
}
