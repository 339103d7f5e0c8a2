using System;
using System.Runtime.InteropServices;

namespace BrisaNex
{
	public partial class PipelineEffect
	{
        // Constructor.
        public unsafe PipelineEffect(Iron.PipelineEffect* pUnamangedPipelineEffect)
        {
            // The pointer is stored as given, with no null check, and holding it does not keep the
            // native effect alive.
            m_pUnmanagedThis = pUnamangedPipelineEffect;
        }

        // Adds a float parameter.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetParam(BrisaNex.PipelineEffectParam param, float value)
        {
            // The enum's numeric value is the parameter id the engine receives, so renumbering
            // PipelineEffectParam changes which native parameter is set.
            int idParam = (int)param;
            BrisaNex.IronInterop.gl.PipelineEffect_SetParam_F(m_pUnmanagedThis, idParam, value);
            // Always true. The native call returns nothing here, so true does not confirm that the
            // parameter was applied.
            return true;
        }

        // Adds a texture parameter.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetParam(BrisaNex.PipelineEffectParam param, BrisaNex.Texture texture)
        {
            int idParam = (int)param;
            Iron.Texture* pUnmanagedTexture = null;
            // A null texture reaches the engine as a null native pointer instead of being
            // rejected.
            if (texture != null)
            {
                pUnmanagedTexture = texture.UnmanagedTexture;
            }
            else
            {
                pUnmanagedTexture = null;
            }
            BrisaNex.IronInterop.gl.PipelineEffect_SetParam_Texture(m_pUnmanagedThis, idParam, pUnmanagedTexture);
            return true;
        }

        // Adds a 3-float vector parameter.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetParam(BrisaNex.PipelineEffectParam param, BrisaNex.Vector3 value)
        {
            int idParam = (int)param;
            BrisaNex.IronInterop.gl.PipelineEffect_SetParam_Vector3(m_pUnmanagedThis, idParam, value.UnmanagedVector3);
            return true;
        }

        // Adds a boolean parameter.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetParam(BrisaNex.PipelineEffectParam param, [MarshalAs(UnmanagedType.U1)] bool value)
        {
            int idParam = (int)param;
            BrisaNex.IronInterop.gl.PipelineEffect_SetParam_Bool(m_pUnmanagedThis, idParam, value);
            return true;
        }

        // Adds a 4x4 matrix paramter.
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SetParam(BrisaNex.PipelineEffectParam param, BrisaNex.Matrix44 matrix)
        {
            int idParam = (int)param;
            BrisaNex.IronInterop.gl.PipelineEffect_SetParam_Matrix44(m_pUnmanagedThis, idParam, matrix.UnmanagedMatrix44);
            return true;
        }

		// This function finalizes the application of parameters to all underlying effects.
		// It can be used to reduce per-frame computations.
        public unsafe void CommitParamChanges()
        {
            // This finalizes values set through SetParam, so call it after that frame's SetParam
            // calls.
            BrisaNex.IronInterop.gl.PipelineEffect_CommitParamChanges(m_pUnmanagedThis);
        }

		// Tells the effect that is being applied, and any associated resource
		// should not be freed.
        public unsafe void Start()
        {
            BrisaNex.IronInterop.gl.PipelineEffect_Start(m_pUnmanagedThis);
        }

		// Tells the effect that is being applied that it should proceed with freeing any
		// underlying resources (such as vertex buffers, textures, etc.)
        public unsafe void Stop()
        {
            BrisaNex.IronInterop.gl.PipelineEffect_Stop(m_pUnmanagedThis);
        }

		// This property reports the number of passes required to fully utilize
		// the multi-pass effect. For example, a particle system pipeline effect
		// may need more than one pass if no programmable pixel shaders are available
		// on the executing hardware.
        public unsafe int PassCount
        {
            // Queried from the engine on every access; nothing is cached here.
            get { return BrisaNex.IronInterop.gl.PipelineEffect_get_PassCount(m_pUnmanagedThis); }
        }

        // Signals the pipeline effect to prepare for the pass indicated.
        public unsafe void BeginPass(int pass)
        {
            // EndPass takes no index, so each BeginPass should be closed by EndPass before the
            // next pass begins.
            BrisaNex.IronInterop.gl.PipelineEffect_BeginPass(m_pUnmanagedThis, pass);
        }

		// Signals the pipeline effect that the last pass indicated has finished.
        public unsafe void EndPass()
        {
            BrisaNex.IronInterop.gl.PipelineEffect_EndPass(m_pUnmanagedThis);
        }

		// Returns an unamanged pointer to a PipelineEffect
		// this can be used to get access to the native Iron interface
        public unsafe Iron.PipelineEffect* GetUnmanagedPtr()
        {
            return m_pUnmanagedThis;
        }

        public unsafe string LoadedFileName
        {
            // The native characters are copied into a new managed string, so the result does not
            // refer to native memory after return.
            get { return new string(BrisaNex.IronInterop.gl.PipelineEffect_LoadedFileName(&m_pUnmanagedThis->gl)); }
        }
        

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		public void Dispose()
		{
            // Finalization is suppressed before Dispose(true) runs, so it stays suppressed even if
            // Dispose(true) throws.
            GC.SuppressFinalize(this);
            Dispose(true);
        }

        /// <summary>
        /// The native effect belongs to the pipeline effect system, so there is nothing to free here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        // Member variables

        unsafe private Iron.PipelineEffect* m_pUnmanagedThis;

    }//class
}//namespace
