namespace BrisaNex
{
    public partial class Skybox
    {
        #region Variables
        #endregion

        #region Helper Functions
        private unsafe static string GetMeshFileName(Iron.Mesh* mesh)
        {
            // Returns null when no mesh is loaded.
            string retval = null;
            if(mesh != null)
                retval = new string(mesh->_device.GetResourceName());
            return retval;
        }
        #endregion

        #region Construction / Destruction

        public unsafe Skybox()
        {
            //Initialize meshes
            starsMesh = null;
            detailMesh = null;
        }

        #endregion


        #region Mesh and Texture Manipulation

        ///Load mesh resources
        public unsafe void ReloadMeshes( )
        {
            // Both meshes are passed by reference so the native pointers can be replaced in place.
            ReloadMesh( ref starsMesh );
            ReloadMesh( ref detailMesh );
        }

        public unsafe string StarsMeshFileName
        {
            get { return GetMeshFileName(starsMesh); }
            set { SetMeshFileName(ref starsMesh, value); }
        }
        public unsafe string DetailMeshFileName
        {
            get { return GetMeshFileName(detailMesh); }
            set { SetMeshFileName(ref detailMesh, value); }
        }

        #endregion

        #region Unmanaged Structures
        unsafe Iron.Mesh* starsMesh;
        unsafe Iron.Mesh* detailMesh;
        #endregion
    }
}
