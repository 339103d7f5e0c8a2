/*
 * Thin managed front ends to native timing: an instance stopwatch-style Timer, an int
 * tick-throttle constant, and static game and real time calls. GetGameTimeElapsed takes a
 * tick-throttle int like the one GetParticleSimulationSystemUpdate returns.
 */
using Iron;

namespace BrisaNex
{
    public class Timer
    {
        unsafe Iron.Timer* m_Timer;

        public unsafe Timer()
        {
            // Each Timer owns its own native timer, so Reset affects only this instance.
            m_Timer = IronConstructs.ConstructTimer();
        }

        public unsafe void Reset()
        {
            m_Timer->Reset();
        }

        public unsafe float GetTimeElapsed()
        {
           return m_Timer->GetTimeElapsed();
        }
    }

    public class TickThrottleConstants
    {
        public static int GetParticleSimulationSystemUpdate()
        {
            // The native enum constant is cast to int for passing to GetGameTimeElapsed.
            return (int) Iron.TickThrottle.Constants.ParticleSimulationSystemUpdate;
        }
    }

    public class TimeSystem
    {
        public static float GetGameTimeUpdatePerTick()
        {
            return Iron.WLTime.GetGameTimeUpdatePerTick();
        }

        public static float GetRealTimeInSeconds()
        {
            return Iron.WLTime.GetRealTimeInSeconds();
        }

        public static float GetGameTimeElapsed(int tickThrottle)
        {
            return Iron.WLTime.GetGameTimeElapsed(tickThrottle);
        }

        public static void AdvanceGameTimeTick()
        {
            Iron.WLTime.AdvanceGameTimeTick();
        }
    }
}
