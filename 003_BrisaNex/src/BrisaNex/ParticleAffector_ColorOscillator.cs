/*
 * Exposes a native color-oscillator affector's period and alpha range to a PropertyGrid, grouped
 * under one category. Each getter and setter reads or writes the native field directly.
 */
using System.ComponentModel;

namespace BrisaNex
{
    public class ParticleAffector_ColorOscillator : ParticleAffector
    {
        /// <summary>
        /// The same address the base receives, kept with its derived type so fields read without a
        /// cast.
        /// </summary>
        unsafe Iron.ParticleAffector_ColorOscillator *_unmanagedAffector;

        public unsafe ParticleAffector_ColorOscillator(Iron.ParticleAffector_ColorOscillator *unmanagedAffector)
            :base((Iron.ParticleAffector*)unmanagedAffector)
        {
            _unmanagedAffector = unmanagedAffector;
        }

        [Category("Affector:ColorOscillator")]
        [DisplayName("TransitionPeriod")]
        [Description("TransitionPeriod (How long between changes in color)")]
        public unsafe float TransitionPeriod
        {
            get { return _unmanagedAffector->ColorTransitionPeriod; }
            // Writes straight into the native affector, with no range check here.
            set { _unmanagedAffector->ColorTransitionPeriod = value; }
        }

        [Category("Affector:ColorOscillator")]
        [DisplayName("Alpha.Begin")]
        [Description("Initial Alpha")]        
        public unsafe float StartAlpha
        {
            get { return _unmanagedAffector->StartAlpha; }
            // Like the other setters, this takes effect on the native object at once.
            set { _unmanagedAffector->StartAlpha = value; }
        }

        [Category("Affector:ColorOscillator")]
        [DisplayName("Alpha.End")]
        [Description("Final Alpha")]
        public unsafe float EndAlpha
        {
            get { return _unmanagedAffector->EndAlpha ; }
            set { _unmanagedAffector->EndAlpha = value; }
        }
    }
}
