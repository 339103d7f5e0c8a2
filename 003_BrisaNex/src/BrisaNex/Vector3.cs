using System.ComponentModel;

namespace BrisaNex
{
    /// <summary>
    /// A vector in native memory: either its own, or a field of a native object that it edits in
    /// place (as the property grid does through X, Y and Z).
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Vector3
    {
        unsafe Iron.Vector3* m_UnmanagedVector3;
        bool m_Owned;

        public unsafe Vector3(float x, float y, float z)
        {
            m_UnmanagedVector3 = Iron.Native.Alloc<Iron.Vector3>();
            *m_UnmanagedVector3 = new Iron.Vector3(x, y, z);
            m_Owned = true;
        }

        public unsafe Vector3(Iron.Vector3* unmanagedVector3)
        {
            m_UnmanagedVector3 = unmanagedVector3;
        }

        unsafe ~Vector3()
        {
            if (m_Owned)
                Iron.Native.Free(m_UnmanagedVector3);
        }

        public unsafe float X
        {
            get { return m_UnmanagedVector3->x; }
            set { m_UnmanagedVector3->x = value; }
        }

        public unsafe float Y
        {
            get { return m_UnmanagedVector3->y; }
            set { m_UnmanagedVector3->y = value; }
        }

        public unsafe float Z
        {
            get { return m_UnmanagedVector3->z; }
            set { m_UnmanagedVector3->z = value; }
        }

        public override string ToString()
        {
            return X + ", " + Y + ", " + Z;
        }

        [Browsable(false)]
        public unsafe Iron.Vector3* UnmanagedVector3
        {
            get { return m_UnmanagedVector3; }
        }
    }
}
