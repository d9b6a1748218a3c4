using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Contract for a CW signal source. Frequency is in MHz and amplitude in dBm; setting the
    /// frequency requires the RF output to be on.
    /// </summary>
    public interface ICwSource
    {
        /// <summary>
        /// Set and Get Frequency in MHz (Set requires Source ON)
        /// </summary>
        double Frequency_MHz { get; set; }
        /// <summary>
        /// Set and get Amplitude in dBm
        /// </summary>
        double Amplitude_dBm {get;set;}

        /// <summary>
        /// Resolves the desired amplitude to within the given tolerance, using the least possible attenuator path
        /// </summary>
        /// <param name="desiredAmplitude_dBm">Power level in dBm.</param>
        /// <param name="tolerance_dB">Acceptable tolerance in dB</param>
        /// <param name="finalAmplitude_dBm">Final achieved power level in dBm.</param>
        /// <returns>True if the desired power level was achieved.</returns>
        bool ResolveAmplitude(double desiredAmplitude_dBm, double tolerance_dB, out double finalAmplitude_dBm);

        /// <summary>
        /// Return true if amplitude is unleveled.
        /// </summary>
        bool IsUnleveled { get; }

        /// <summary>
        /// Locks attenuator setting, prevents autoranging.
        /// Output attenuator electromechanical relays are not switched to lowest attenuation, e.g., allowing the instrument to operate at maximum specified power.
        /// </summary>
        bool AttenuatorHoldState { get; set; }
        /// <summary>
        /// Power-On a preset (in addition to *RST preset). This compand sets additional parameters to the instrument, allowing
        /// the instrument to operate at maximum specified power. This command does not change the user preset state.
        /// </summary>
        void PowerOnPreset();
        /// <summary>
        /// RF State on and off (True/False)
        /// </summary>
        bool RFState { get; set; }
        /// <summary>
        /// Preset command sets RF State = off, sweep state = off
        /// </summary>
        void Preset();

        /// <summary>
        /// Get the measurement state for the 10MHz instrument frequency reference internal or external
        /// </summary>
        bool LockedToExternalReference { get; }

        /// <summary>
        /// Gets and sets the RF Signal Path to direct signal, or for instruments to optional signal paths.
        /// </summary>
        String RFPath { get; set; }

    }
}
