using System.Collections.Generic;
using System.IO;

namespace Iron
{
    /// <summary>
    /// A texture as the device holds it.
    /// </summary>
    public struct Texture
    {
    }

    /// <summary>
    /// A texture loaded from a file.
    /// </summary>
    public unsafe struct FileTexture
    {
        public Texture m_Texture;
        public gl m_FileName;

        public sbyte* GetFilename()
        {
            return m_FileName.GetBuffer();
        }
    }

    /// <summary>
    /// Keeps the texture files that were asked for, by full file name, each once.
    /// </summary>
    public static class TextureSystem
    {
        public static bool CheckFullFileNamePathFirst;
        public static bool UseTextureQualitySetting;

        static readonly List<string> fileNames = new List<string>();

        /// <summary>
        /// Textures live on the device, so the system needs one.
        /// </summary>
        public static bool StartUp()
        {
            return D3D9.IsCreated;
        }

        public static void ShutDown()
        {
            fileNames.Clear();
        }

        /// <summary>
        /// A name is looked up as given first when CheckFullFileNamePathFirst is set, else (or if
        /// there is no such file) under the Texture folder. An empty name loads nothing.
        /// </summary>
        public static void Load( string name )
        {
            if ( string.IsNullOrEmpty( name ) )
                return;
            string fileName = Resolve( name );
            if ( !fileNames.Contains( fileName ) )
            {
                fileNames.Add( fileName );
                D3D9.CreateTextureFromFile( fileName, UseTextureQualitySetting );
            }
        }

        public static void Release( string name )
        {
            if ( !string.IsNullOrEmpty( name ) )
                fileNames.Remove( Resolve( name ) );
        }

        public static int GetCount()
        {
            return fileNames.Count;
        }

        public static string GetFileName( int index )
        {
            return fileNames[ index ];
        }

        static string Resolve( string name )
        {
            return Path.GetFullPath( CheckFullFileNamePathFirst && File.Exists( name ) ? name : Path.Combine( "Texture", Path.GetFileName( name ) ) );
        }

        public static void ReloadAll()
        {
            foreach ( string fileName in fileNames )
                D3D9.CreateTextureFromFile( fileName, UseTextureQualitySetting );
        }
    }
}
