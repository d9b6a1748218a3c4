/*
 * Declares what a trigger pulse source must support: preset, pulse polarity, width, level, offset
 * and tracking setup, frequency, burst, amplitude, and firing.
 */
using System;

namespace Agilent.Vallavo.Spt.SwitchingSpeed.Int
{
    public interface ITriggerSource
    {
        void Preset();
        /// <summary>
        /// Sets polarity, width, level, offset and tracking in one call.
        /// </summary>
        void SetTriggerSetup(Boolean positivePolarity, Double width_uS, Double vpp_V, Double offset, Boolean tracking);
        void SetTriggerPolarity(Boolean positivePolarity);
        void SendTrigger();
        void SetOffset(Double time_nsec);
        void SetFreq(Double freq_kHz);
        void SetBurst(Boolean burstOn);
        void SetAmplitude(Double vpp_volts);
    }
}
