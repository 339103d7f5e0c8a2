using System.Diagnostics;

namespace Iron
{
    /// <summary>
    /// Real time since start-up, and game time that advances in fixed ticks of a hundredth of a
    /// second.
    /// </summary>
    public static class WLTime
    {
        static readonly Stopwatch realTime = Stopwatch.StartNew();
        // The game clock, in ticks.
        static int tickCount;

        const float SecondsPerTick = 0.01f;

        public static float GetRealTimeInSeconds()
        {
            return ( float )realTime.Elapsed.TotalSeconds;
        }

        public static float GetGameTimeUpdatePerTick()
        {
            return SecondsPerTick;
        }

        public static void AdvanceGameTimeTick()
        {
            tickCount++;
        }

        /// <summary>
        /// The game time that passes between two updates of a system that runs every tickInterval
        /// ticks.
        /// </summary>
        public static float GetGameTimeElapsed( int tickInterval )
        {
            return tickInterval * SecondsPerTick;
        }
    }

    public static class TickThrottle
    {
        /// <summary>
        /// How many ticks apart each system updates.
        /// </summary>
        public enum Constants
        {
            ParticleSimulationSystemUpdate = 1
        }
    }

    public struct Timer
    {
        long m_StartTimestamp;

        public void Reset()
        {
            m_StartTimestamp = Stopwatch.GetTimestamp();
        }

        public float GetTimeElapsed()
        {
            return ( float )( Stopwatch.GetTimestamp() - m_StartTimestamp ) / Stopwatch.Frequency;
        }
    }
}
