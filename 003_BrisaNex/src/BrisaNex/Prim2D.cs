namespace BrisaNex
{
    /// <summary>
    /// Has no members.
    /// </summary>
    public class Prim2D
    {
    }
}
