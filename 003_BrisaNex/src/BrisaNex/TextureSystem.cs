/*
 * Static, write-only switches and queries over the native texture system, each a single forwarding
 * call.
 */
namespace BrisaNex
{
    /// <summary>
    /// The texture files the engine has loaded.
    /// </summary>
    public class TextureSystem
    {
        public TextureSystem()
        {
        }

        public static bool CheckFullFileNamePathFirst
        {
            // Write-only; the flag is kept on the native texture system.
            set { Iron.TextureSystem.CheckFullFileNamePathFirst = value; }
        }

        public static bool UseTextureQualitySetting
        {
            set { Iron.TextureSystem.UseTextureQualitySetting = value; }
        }

        public static void ReloadTextures()
        {
            Iron.TextureSystem.ReloadAll();
        }

        public static int GetTextureCount()
        {
            return Iron.TextureSystem.GetCount();
        }

        public static string GetTextureFileName(int index)
        {
            // index is passed as is to the native system; GetTextureCount gives the count.
            return Iron.TextureSystem.GetFileName(index);
        }
    }
}
