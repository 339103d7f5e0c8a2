namespace BrisaNex
{
    /// <summary>
    /// Has no members; construction does nothing.
    /// </summary>
    public class TextureSystem
    {
        public TextureSystem()
        {

        }
    }
}
