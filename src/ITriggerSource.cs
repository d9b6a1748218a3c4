/*
 * Trigger pulse source contract: preset, then set polarity, width, level, offset and tracking
 * together or singly, set frequency, burst and amplitude, and send a trigger.
 */
using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public interface ITriggerSource
    {
        void Preset();
        void SetTriggerSetup(Boolean positivePolarity, Double width_uS, Double vpp_V, Double offset, Boolean tracking);
        void SetTriggerPolarity(Boolean positivePolarity);
        void SendTrigger();
        void SetOffset(Double time_nsec);
        void SetFreq(Double freq_kHz);
        void SetBurst(Boolean burstOn);
        void SetAmplitude(Double vpp_volts);
    }
}
