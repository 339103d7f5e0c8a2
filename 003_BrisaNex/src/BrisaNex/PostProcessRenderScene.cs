namespace BrisaNex {
    /// <summary>
    /// Set the screen composition and render the scene.
    /// </summary>
    public delegate void PostProcessRenderScene(bool isPostProcessComposition);
}
