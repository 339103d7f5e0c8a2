/*
 * Forwards pipeline effect calls from engine code to Iron.D3D9. Each method passes its effect
 * pointer and arguments to the matching D3D9 call, except that texture pointers become IntPtr
 * handles and vector and matrix pointers are dereferenced. No state is kept here; the order of
 * calls is left to the caller.
 */
namespace BrisaNex.IronInterop
{
    /// <summary>
    /// Pipeline effect calls, passed on to the device that holds the compiled effects.
    /// </summary>
    public static class gl
    {
        public static unsafe void PipelineEffect_SetParam_F(Iron.PipelineEffect* effect, int id, float value) { Iron.D3D9.SetEffectParam(effect, id, value); }
        /// <summary>
        /// The texture pointer is cast to an IntPtr, the form this SetEffectParam call takes.
        /// </summary>
        public static unsafe void PipelineEffect_SetParam_Texture(Iron.PipelineEffect* effect, int id, Iron.Texture* value) { Iron.D3D9.SetEffectParam(effect, id, (System.IntPtr)value); }
        /// <summary>
        /// Dereferencing passes the value as it is at call time; later changes to the pointed-to
        /// vector, or to the matrix below, need another set call.
        /// </summary>
        public static unsafe void PipelineEffect_SetParam_Vector3(Iron.PipelineEffect* effect, int id, Iron.Vector3* value) { Iron.D3D9.SetEffectParam(effect, id, *value); }
        public static unsafe void PipelineEffect_SetParam_Bool(Iron.PipelineEffect* effect, int id, bool value) { Iron.D3D9.SetEffectParam(effect, id, value); }
        public static unsafe void PipelineEffect_SetParam_Matrix44(Iron.PipelineEffect* effect, int id, Iron.Matrix44* value) { Iron.D3D9.SetEffectParam(effect, id, *value); }
        public static unsafe void PipelineEffect_CommitParamChanges(Iron.PipelineEffect* effect) { Iron.D3D9.CommitEffectParams(effect); }
        public static unsafe void PipelineEffect_Start(Iron.PipelineEffect* effect) { Iron.D3D9.BeginEffect(effect); }
        public static unsafe void PipelineEffect_Stop(Iron.PipelineEffect* effect) { Iron.D3D9.EndEffect(effect); }
        public static unsafe int PipelineEffect_get_PassCount(Iron.PipelineEffect* effect) { return Iron.D3D9.GetEffectPassCount(effect); }
        public static unsafe void PipelineEffect_BeginPass(Iron.PipelineEffect* effect, int pass) { Iron.D3D9.BeginPass(effect, pass); }
        public static unsafe void PipelineEffect_EndPass(Iron.PipelineEffect* effect) { Iron.D3D9.EndPass(effect); }

        /// <summary>
        /// Returns the buffer of the Iron.gl string passed in; nothing is looked up from an effect.
        /// </summary>
        public static unsafe sbyte* PipelineEffect_LoadedFileName(Iron.gl* fileName)
        {
            return fileName->GetBuffer();
        }
    }
}
