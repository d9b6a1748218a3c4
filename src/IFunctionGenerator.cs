using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// This interface declares methods and properties of a Function Generator.
    /// </summary>
    public interface IFunctionGenerator
    {
        /// <summary>
        /// Resets the generator. WaveformType takes a FunctionGeneratorWaveFormType string.
        /// </summary>
        void Reset();
        /// <summary>
        /// Sets the waveform type, e.g., Sin, etc.
        /// </summary>
        String WaveformType {set; }

        /// <summary>
        /// Sets waveform frequency in kHz
        /// </summary>
        double WaveformFrequency_kHz {set; }

        /// <summary>
        /// Sets and gets waveform amplitude in VRMS
        /// </summary>
        double WaveformAmplitude_Vrms { get; set; }

        /// <summary>
        /// Sets and gets waveform amplitude in Vpp
        /// </summary>
        double WaveformAmplitude_Vpp { get; set; }

        /// <summary>
        /// Sets and gets the DC offset in Volts
        /// </summary>
        double DcOffset_Volts { get; set; }

          /// <summary>
        /// Resolves the desired Vrms to within a given tolerance.
        /// </summary>
        /// <param name="desiredVoltage_V">Voltage level in Vrms.</param>
        /// <param name="tolerance_V">Acceptable tolerance in V</param>
        /// <param name="finalVoltage_V">Final achieved Vrms level.</param>
        /// <returns>True if the desired Vrms level was achieved.</returns>
        bool ResolveVoltage(double desiredVoltage_V, double tolerance_V, out double finalVoltage_V);

        /// <summary>
        /// Returns true once all pending generator commands have finished.
        /// </summary>
        bool OperationComplete();

    }
}
