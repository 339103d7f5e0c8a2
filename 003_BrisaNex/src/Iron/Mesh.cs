/*
 * Loading allocates a native mesh, names it by file and lets the device fill it. Release frees the
 * name and then the mesh. Materials are read through the list as handles to native items, so each
 * texture getter copies the material and returns the chosen map's texture pointer.
 */
namespace Iron
{
    /// <summary>
    /// A mesh resource kept by file name. Its geometry and materials belong to the device; a mesh
    /// the device has not filled holds none.
    /// </summary>
    public unsafe struct Mesh
    {
        public Resource _device;
        public Wrapper m_Wrapper;
        public MaterialList m_Materials;

        public static Mesh* Load( string fileName )
        {
            Mesh* mesh = Native.Alloc<Mesh>();
            mesh->_device.m_Name.Set( fileName );
            // The wrapper's filename shares the name's buffer instead of copying it, so it is
            // valid only until Release frees the name.
            mesh->m_Wrapper.m_Filename = mesh->_device.GetResourceName();
            D3D9.LoadMesh( mesh, fileName );
            return mesh;
        }

        public static void Release( Mesh* mesh )
        {
            // The name is a field of the mesh, so it is freed while the mesh memory is still
            // valid.
            mesh->_device.m_Name.Free();
            Native.Free( mesh );
        }

        /// <summary>
        /// The handle is plain pointer arithmetic from m_Items, so material must be from 0 to
        /// MaterialCount() - 1.
        /// </summary>
        public FileTexture* GetDiffuseMap( int material ) { return m_Materials.GetHandle( material ).GetData().m_DiffuseMap.m_Texture; }
        public FileTexture* GetSelfIllumMap( int material ) { return m_Materials.GetHandle( material ).GetData().m_SelfIllumMap.m_Texture; }
        public FileTexture* GetNormalMap( int material ) { return m_Materials.GetHandle( material ).GetData().m_NormalMap.m_Texture; }

        public void Render( PipelineEffect* effect, int pass )
        {
            // A struct method cannot take the address of this directly, and fixed yields the
            // pointer the device call needs.
            fixed ( Mesh* self = &this )
                D3D9.DrawMesh( self, effect, pass );
        }

        public struct Resource
        {
            public gl m_Name;
            public sbyte* GetResourceName() { return m_Name.GetBuffer(); }
        }

        public struct Wrapper
        {
            public sbyte* m_Filename;
            public WrapperData m_Data;
        }

        public struct WrapperData
        {
            public float m_BoundingSphereRadius;
            public RenderData m_RenderData;
            public MaterialList m_Materials;
            public Data* m_MeshData;
            public Data* GetData() { return m_MeshData; }
        }

        public struct RenderData
        {
            public VertexBuffer m_Vertices;
            public IndexBuffer m_Indices;
        }

        public struct VertexBuffer
        {
            public int m_Count;
            public int VertexCount() { return m_Count; }
        }

        public struct IndexBuffer
        {
            public int m_Count;
            /// <summary>
            /// A triangle takes three indices: 300 indices give 100 triangles, and integer division
            /// drops any remainder.
            /// </summary>
            public int TriangleCount() { return m_Count / 3; }
        }

        public struct MaterialList
        {
            public int m_Count;
            public Material* m_Items;
            public int MaterialCount() { return m_Count; }
            public MaterialHandle GetHandle( int index ) { return new MaterialHandle { m_Material = m_Items + index }; }
        }

        public struct MaterialHandle
        {
            public Material* m_Material;
            /// <summary>
            /// Returns a copy, so changing the result leaves the native material unchanged.
            /// </summary>
            public Material GetData() { return *m_Material; }
        }

        public struct Material
        {
            public MaterialMap m_DiffuseMap, m_SelfIllumMap, m_NormalMap;
        }

        public struct MaterialMap
        {
            public char* m_DesignFilename;
            public FileTexture* m_Texture;
            public char* GetDesignFilename() { return m_DesignFilename; }
        }

        public struct Data
        {
            public int m_PointCount;
            public Point* m_Points;
            public int PointCount() { return m_PointCount; }
            /// <summary>
            /// Like GetHandle, this is plain pointer arithmetic, so index must be below
            /// PointCount().
            /// </summary>
            public Point* GetPoint( int index ) { return m_Points + index; }

            public struct Point
            {
                public sbyte* m_Name;
            }
        }
    }
}
