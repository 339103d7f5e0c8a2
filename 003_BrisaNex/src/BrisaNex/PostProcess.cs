namespace BrisaNex
{
    ///<summary>
    /// The post process itself.
    ///</summary>
    public class PostProcess
    {
        #region variables

        unsafe Iron.PostProcess* postProcess;
        PostProcessRenderScene renderScene;

        #endregion

        #region Construction / Destruction

        public unsafe PostProcess( PostProcessRenderScene renderScene )
        {
            //Create post process object (heap allocated), and Create post process structures
            postProcess = Iron.PostProcess.Create();
            // Defaults are applied right after creation so a new post process starts out fully set
            // up.
            Iron.PostProcess.AfterRenderSceneAnimationUpdateDefaults( postProcess );

            this.renderScene = renderScene;
        }

        ///Release the postprocess memory and render definitions
        public unsafe void Release()
        {
            // The null check and the reset to null make a repeated Release call do nothing.
            if( postProcess != null )
            {
                // Releases the render resources first, then destroys the object itself.
                Iron.PostProcess.Release( postProcess );
                Iron.PostProcess.Destroy( postProcess );
                postProcess = null;
            }
        }

        #endregion
    }
}
