namespace BrisaNex
{
    /// <summary>
    /// An orientation in native memory: its own, or a field of a native object.
    /// </summary>
    public class Matrix33
    {
        unsafe Iron.Matrix33* m_UnmanagedMatrix33;
        bool m_Owned;

        public unsafe Matrix33()
        {
            m_UnmanagedMatrix33 = Iron.Native.Alloc<Iron.Matrix33>();
            m_Owned = true;
        }

        public unsafe Matrix33(Iron.Matrix33* unmanagedMatrix33)
        {
            m_UnmanagedMatrix33 = unmanagedMatrix33;
        }

        unsafe ~Matrix33()
        {
            if (m_Owned)
                Iron.Native.Free(m_UnmanagedMatrix33);
        }

        /// <summary>
        /// Makes this the identity and returns it.
        /// </summary>
        public unsafe Matrix33 BuildIdentity()
        {
            *m_UnmanagedMatrix33 = Iron.Matrix33.Identity();
            return this;
        }
    }
}
