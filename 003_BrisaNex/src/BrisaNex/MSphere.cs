/*
 * Wraps a native sphere so a PropertyGrid can expand it into Position and Radius, through the
 * empty ExpandableObjectConverter subclass.
 */
using Iron;
using System.ComponentModel;

namespace BrisaNex
{
    public class SphereConverter : ExpandableObjectConverter
    {


    }


    [TypeConverter(typeof(SphereConverter))]
    public class Sphere
    {
        unsafe Iron.Sphere *m_pUnmanagedThis;

        public unsafe Sphere(Iron.Sphere* unmanagedSphere)
        {
            m_pUnmanagedThis = unmanagedSphere;
        }

        public unsafe Vector3 Position
        {
            // A view of the native position, not a copy.
            get { return new Vector3(&(*m_pUnmanagedThis).m_Position); }
        }

        public unsafe float Radius
        {
            // The radius is copied at the time of the read.
            get { return (*m_pUnmanagedThis).m_Radius; }
        }
    }
}
