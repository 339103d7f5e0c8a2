/*
 * Holds two native meshes, stars and detail, each loaded from a file name and drawn with the
 * skybox effect. Both start null. Setting a file name releases the current mesh before loading the
 * new one, and reloading reloads each mesh from its own resource name.
 */
namespace BrisaNex
{
    public partial class Skybox
    {
        #region Variables
        #endregion

        #region Helper Functions
        private unsafe static string GetMeshFileName(Iron.Mesh* mesh)
        {
            string retval = null;
            // A null mesh gives a null name rather than an empty one.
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
            // Stars and detail are reloaded independently; a null mesh is skipped.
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

        /// Loads the mesh again from its file
        private unsafe static void ReloadMesh( ref Iron.Mesh* mesh )
        {
            // The name is read as the call's argument, before SetMeshFileName releases the mesh,
            // so the mesh still exists when it is asked for the name.
            if( mesh != null )
                SetMeshFileName( ref mesh, GetMeshFileName( mesh ) );
        }

        /// Replaces the mesh with the one in the named file; an empty name leaves no mesh
        private unsafe static void SetMeshFileName( ref Iron.Mesh* mesh, string fileName )
        {
            if( mesh != null )
                Iron.Mesh.Release( mesh );
            // A null or empty name leaves the field null, which the getters report as a null name
            // and Render skips.
            mesh = string.IsNullOrEmpty( fileName ) ? null : Iron.Mesh.Load( fileName );
        }

        #endregion

        #region Rendering

        ///Draws the stars, then the detail, with the skybox effect (or its bloom form)
        public unsafe void Render( bool forBloom )
        {
            // The bloom flag picks between two effects. Both meshes are drawn with that effect and
            // pass 0, stars first.
            Iron.PipelineEffect* effect = Iron.PipelineEffectSystem.Get( (int)( forBloom ? Iron.PipelineEffect.ID.GsSkyboxBloom : Iron.PipelineEffect.ID.GsSkybox ) );
            if( starsMesh != null )
                starsMesh->Render( effect, 0 );
            if( detailMesh != null )
                detailMesh->Render( effect, 0 );
        }

        #endregion

        #region Unmanaged Structures
        unsafe Iron.Mesh* starsMesh;
        unsafe Iron.Mesh* detailMesh;
        #endregion
    }
}
