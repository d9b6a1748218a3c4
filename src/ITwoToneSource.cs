using System;
using System.Linq;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Selects one of the two sources of a two Tone source.
    /// </summary>
    public enum TwoToneSourceSelectorEnum
    {
        /// <summary>
        /// Chooses which of the two tones a per-source call addresses.
        /// </summary>
        SourceA,
        SourceB
    }

    /// <summary>
    /// Interface for controlling a two Tone source.
    /// </summary>
    public interface ITwoToneSource
    {
        /// <summary>
        /// Power-On a preset (in addition to *RST preset). This compand sets additional parameters to the instrument, allowing
        /// the instrument to operate at maximum specified power. This command does not change the user preset state.
        /// </summary>
        void PowerOnPreset();
        /// <summary>
        /// Preset command sets RF State = off, sweep state = off
        /// </summary>
        void Preset();

        /// <summary>
        /// Set frequency in Mhz
        /// </summary>
        /// <param name="frequency_MHz"></param>
       
        void FrequencySet_MHz(TwoToneSourceSelectorEnum source, double frequency_MHz);

        /// <summary>
        /// Get frequency in MHz
        /// </summary>
        /// <returns></returns>
        
        double FrequencyGet_MHz(TwoToneSourceSelectorEnum source);

        /// <summary>
        /// Set Amplitude in dBm
        /// </summary>
        /// <param name="amplitude_dBm"></param>
        void AmplitudeSet_dBm(TwoToneSourceSelectorEnum source, double amplitude_dBm);


        /// <summary>
        /// Get ampltude in dBm
        /// </summary>
        /// <returns></returns>
        
        double AmplitudeGet_dBm(TwoToneSourceSelectorEnum source);

        /// <summary>
        /// Same contract as ICwSource.ResolveAmplitude, applied to the selected tone.
        /// </summary>
        bool ResolveAmplitude(TwoToneSourceSelectorEnum source, double desiredAmplitude_dBm, double tolerance_dB, out double finalAmplitude_dBm);

        /// <summary>
        /// True when the selected tone's output is unleveled.
        /// </summary>
        bool IsUnleveled(TwoToneSourceSelectorEnum source);
      
        /// <summary>
        ///Returns false if 10MHz reference oscillator is derived from the internal clock, true if the reference oscillator is locked to an external input.
        /// </summary>

        bool LockedToExternalReferenceGet(TwoToneSourceSelectorEnum source);

        /// <summary>
        /// Set RF output true/false
        /// </summary>
        void RFStateSet(TwoToneSourceSelectorEnum source, bool state);


        /// <summary>
        /// Get RF output on (True) or off (False)
        /// </summary>
        /// <returns></returns>
        
        bool  RFStateGet(TwoToneSourceSelectorEnum source); 

        /// <summary>
        /// Gets and sets the RF Signal Path to direct signal, or for instruments to optional signal paths.
        /// </summary>
        String RFPath { get; set; }
        /// <summary>
        /// Per-source counterpart of RFPath. It takes TwoToneSourceRFPath strings.
        /// </summary>
        void RFPathSet(TwoToneSourceSelectorEnum source, String rfPath);
        String RFPathGet(TwoToneSourceSelectorEnum source);

    }


}
