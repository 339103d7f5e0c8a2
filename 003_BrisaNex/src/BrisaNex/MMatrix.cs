/*
 * Managed wrappers over native matrix, mesh, mesh-data and material objects, each holding a raw
 * pointer into engine memory. Matrix44 is the only type that frees what it points at, and only
 * when it allocated the matrix itself. The other wrappers are views: Mesh hands out MeshMaterial
 * and MeshData objects that keep the same native mesh pointer and read from it on each property
 * access. Texture names come back as MeshTexture holders, with a null loaded name when the native
 * side has no file texture.
 */
using Iron;

namespace BrisaNex
{
    public class Matrix44
    {
        unsafe Iron.Matrix44* m_UnmanagedMatrix44;
        /// <summary>
        /// Set only by the parameterless constructor, and it decides whether the finalizer frees.
        /// </summary>
        bool m_Owned;

        /// <summary>
        /// The native matrix comes from IronConstructs and is freed with this object.
        /// </summary>
        public unsafe Matrix44()
        {
            m_UnmanagedMatrix44 = IronConstructs.ConstructMatrix44();
            m_Owned = true;
        }

        /// <summary>
        /// A view of a native matrix that this class does not own.
        /// </summary>
        public unsafe Matrix44(Iron.Matrix44* unmanagedMatrix44)
        {
            // m_Owned stays false here, so the finalizer leaves this memory to whoever owns it.
            m_UnmanagedMatrix44 = unmanagedMatrix44;
        }

        unsafe ~Matrix44()
        {
            // Unowned views skip the free, so memory that belongs to a camera or other native
            // object is not released twice.
            if (m_Owned)
                Iron.Native.Free(m_UnmanagedMatrix44);
        }

        public unsafe Iron.Matrix44* UnmanagedMatrix44
        {
            get { return m_UnmanagedMatrix44; }
        }
    }

    public class MeshData
    {
        unsafe Iron.Mesh.Data* m_UnmanagedMeshData;

        /// <summary>
        /// Keeps the pointer as given and neither copies nor frees it.
        /// </summary>
        public unsafe MeshData(Iron.Mesh.Data* unamangedMeshData)
        {
            m_UnmanagedMeshData = unamangedMeshData;
        }

        public unsafe int PointCount
        {
            get { return m_UnmanagedMeshData->PointCount(); }
        }

        public unsafe string GetPointName(int pointIndex)
        {
            // pointIndex is passed to the native GetPoint as is.
            Iron.Mesh.Data.Point *pPoint = m_UnmanagedMeshData->GetPoint(pointIndex);

            // The native name is read as a null-terminated char string.
            return new string( pPoint->m_Name);
        }
    }

    /// <summary>
    /// Holds both names: the design name from the material data, and the loaded name, which is null
    /// when no file texture is loaded.
    /// </summary>
    public class MeshTexture
    {
        string designFileName;
        string loadedFileName;

        public MeshTexture(string designFileName, string loadedFileName)
        {
            this.designFileName = designFileName;
            this.loadedFileName = loadedFileName;
        }

        public string DesignFileName
        {
            get { return designFileName; }
        }

        public string LoadedFileName
        {
            get { return loadedFileName; }
        }
    }

    public class MeshMaterial
    {
        unsafe Iron.Mesh* unmanagedMesh;
        int materialIndex;

        /// <summary>
        /// Reads nothing here; every property reads the material at materialIndex fresh from the
        /// native mesh.
        /// </summary>
        public unsafe MeshMaterial(Iron.Mesh* unmanagedMesh, int materialIndex)
        {
            this.unmanagedMesh = unmanagedMesh;
            this.materialIndex = materialIndex;
        }

        public unsafe MeshTexture DiffuseMap
        {
            get 
            {
                // A null result means no loaded texture, which leaves loadedFileName null below.
                FileTexture* diffuseMap = unmanagedMesh->GetDiffuseMap( materialIndex );

                // The design name comes from the material data itself, so it is present even when
                // no texture is loaded.
                char *pDesignFileName = unmanagedMesh->m_Materials.GetHandle(materialIndex).GetData().m_DiffuseMap.GetDesignFilename();
                
                string loadedFileName = null;
                if( diffuseMap != null )
                {
                    loadedFileName = new string( diffuseMap->GetFilename() );
                }

                return new MeshTexture( new string(pDesignFileName), loadedFileName );
            }
        }
        public unsafe MeshTexture SelfIllumMap
        {
            get 
            {
                FileTexture* selfIllumMap = unmanagedMesh->GetSelfIllumMap(materialIndex);

                char* pDesignFileName = unmanagedMesh->m_Materials.GetHandle(materialIndex).GetData().m_SelfIllumMap.GetDesignFilename();

                string loadedFileName = null;
                if (selfIllumMap != null)
                {
                    loadedFileName = new string(selfIllumMap->GetFilename());
                }

                return new MeshTexture(new string(pDesignFileName), loadedFileName);
            }
        }
        public unsafe MeshTexture NormalMap
        {
            get
            {
                FileTexture* normalMap = unmanagedMesh->GetNormalMap(materialIndex);

                char* pDesignFileName = unmanagedMesh->m_Materials.GetHandle(materialIndex).GetData().m_NormalMap.GetDesignFilename();

                string loadedFileName = null;
                if (normalMap != null)
                {
                    loadedFileName = new string(normalMap->GetFilename());
                }

                return new MeshTexture(new string(pDesignFileName), loadedFileName);
            }
        }

        unsafe MeshTexture GetMap(char *designFileName, FileTexture *texture)
        {
            string loadedFileName = null;
            if( texture != null )
            {
                loadedFileName = new string( texture->GetFilename() );
            }

            return new MeshTexture(new string(designFileName), loadedFileName);
        }
    }

    public class Mesh
    {
        unsafe Iron.Mesh* m_UnmanagedMesh;

        public unsafe Mesh(Iron.Mesh* unamangedMesh)
        {
            m_UnmanagedMesh = unamangedMesh;
        }


        public unsafe void Render( PipelineEffect pipelineEffect )
        {
            // The effect's native pointer goes straight to the native Render call.
            m_UnmanagedMesh->Render(pipelineEffect.GetUnmanagedPtr(), 0);
        }

        public unsafe string FileName
        {
            // A new managed string is built on each read.
            get { return new string(m_UnmanagedMesh->m_Wrapper.m_Filename); }
        }

        public unsafe float BoundingRadius
        {
            get { return m_UnmanagedMesh->m_Wrapper.m_Data.m_BoundingSphereRadius; }
        }

        public unsafe int VertexCount
        {
            get { return m_UnmanagedMesh->m_Wrapper.m_Data.m_RenderData.m_Vertices.VertexCount(); }
        }

        public unsafe int MaterialCount
        {
            get { return m_UnmanagedMesh->m_Wrapper.m_Data.m_Materials.MaterialCount(); }
        }

        public unsafe MeshMaterial GetMaterial(int materialIndex)
        {
            // Each call returns a new wrapper that shares this mesh's pointer.
            return new MeshMaterial(m_UnmanagedMesh, materialIndex);            
        }

        public unsafe int TriangleCount
        {
            get { return m_UnmanagedMesh->m_Wrapper.m_Data.m_RenderData.m_Indices.TriangleCount(); }
        }

        /// <summary>
        /// Browsable(false) hides this from a PropertyGrid, as it also hides UnmanagedMesh.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public unsafe MeshData MeshData
        {
            get 
            {
                // A new MeshData view is made on each read.
                return new MeshData(m_UnmanagedMesh->m_Wrapper.m_Data.GetData());
            }
        }

        [System.ComponentModel.Browsable(false)]       
        public unsafe Iron.Mesh* UnmanagedMesh 
        {    
            get 
            {
                return m_UnmanagedMesh;
            }
        }
    }
}
