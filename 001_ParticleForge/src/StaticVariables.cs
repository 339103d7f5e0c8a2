namespace ParticleForge
{
    /// <summary>
    /// Sets up and tears down the program-wide state before the first form and after the engine
    /// has shut down. The engine is managed code whose static state the runtime sets up on first
    /// use and collects at exit, so there is nothing to do at either end.
    /// </summary>
    public static class StaticVariables
    {
        public static void Initialize()
        {
        }

        public static void Terminate()
        {
        }
    }
}
