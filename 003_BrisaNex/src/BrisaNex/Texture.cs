namespace BrisaNex
{
    /// <summary>
    /// Wraps a native texture that it does not own.
    /// </summary>
    public class Texture
    {
        unsafe Iron.Texture* m_UnmanagedTexture;

        public unsafe Texture(Iron.Texture* unmanagedTexture)
        {
            m_UnmanagedTexture = unmanagedTexture;
        }

        public unsafe Iron.Texture* UnmanagedTexture
        {
            get { return m_UnmanagedTexture; }
        }
    }
}
