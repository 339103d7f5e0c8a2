using Iron;


namespace BrisaNex
{
    /// <summary>
    /// Has no members; construction does nothing.
    /// </summary>
    public class Prim3D
    {
        public Prim3D()
        {
        }
    }
}
