using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// This interface declares methods and properties of a Digitizer.  This is a general interface for ALL Digitizers
    /// Intruments and methods that are unique to certain digitizers may be exposed on other instrument type interfaces.
    /// For example, the N1917D has ADCClockFrequency_MHz and ADCClockSource methods/properties that are exposed to the user, where as N1918a and E2668A do not.
    /// </summary>
    public interface IDigitizer
    {
        
        /// <summary>
        /// This function reset the digitizer to factory reset state without
        /// clearing errors.
        /// </summary>
        void Preset();
        /// <summary>
        /// This function reset instrument to factory reset state.
        /// </summary>
        void InstrumentPreset();
        
        /// <summary>
        /// Initialize digitizer using the parameters provided.
        /// </summary>
        /// <param name="CenterFrequency_MHz"></param>
        /// <param name="BaseBandBW_MHz"></param>
        void Initialize(double CenterFrequency_MHz, double BaseBandBW_MHz);

        /// <summary>
        /// Acquires a new data record from the digitizer, store the IQ data
        /// in the internal storage
        /// </summary>
        /// <param name="iData"></param>
        /// <param name="qData"></param>
        /// <param name="timeInc"></param>
        void AcquireData(out double timeInc_S, out List<double> iData, out List<double> qData);

        /// <summary>
        /// Setup a capture
        /// </summary>
        /// <param name="centerFrequencyMHZ">center frequency in MHz units</param>
        /// <param name="captureDuration">capture duration time in seconds</param>
        /// <param name="level">trigger level in volts</param>
        /// <param name="posSlope">trigger on positive slope, false = negative</param>
        /// <param name="delay_us">trigger delay in microseconds</param>
        void SetupCapture(double centerFrequency_MHz, double baseBandBW_MHz, double captureDuration_S, double stopAmp_dBm, double level_Volts, bool posSlope, double delay_us);

        /// <summary>
        /// Setup a capture with averages and maxim sample rate.
        /// </summary>
        /// <param name="centerFrequencyMHZ">center frequency in MHz units</param>
        /// <param name="captureDuration">capture duration time in seconds</param>
        /// <param name="averages">number of averages</param>
        /// <param name="level">trigger level in volts</param>
        /// <param name="posSlope">trigger on positive slope, false = negative</param>
        /// <param name="delay_us">trigger delay in microseconds</param>
        void SetupAveragesCapture(double centerFrequency_MHz, double baseBandBW_MHz, double captureDuration_S, double stopAmp_dBm, Int32 averages, double level, bool posSlope, double delay_us);

        /// <summary>
        /// Sets or Gets ADC maximum sample rate (or highest sample rate hardware supports.)  This function may slow down the execution of test
        /// </summary>
        void SetMaxSampleRate(bool maxSampleRate);

        /// <summary>
        /// This is a non-required function.  This method is only useful when the RFData function is required with handles all ADC configuration parameters automatically, with proper signal level set.
        /// </summary>
        void Init();

        /// <summary>
        /// Use this function only if device driver supports WaveXpress function.  Not using in normal test conditions.
        /// </summary>
        /// <param name="RFData"></param>
        /// <param name="dt"></param>
        void RFData(out List<double> RFData, out double dt_S);

        /// <summary>
        /// Adjusts the vertical range to fit the current signal.
        /// </summary>
        void AutoScaleY();

        #region Digitizer Parameters Configuration Functions

        /// <summary>
        /// E.g., MAX AUTO 
        /// </summary>
        /// <param name="fftBandwidth"></param>
        void FftBandwidthSet(String fftBandwidth);
            
        /// <summary>
        /// Value between 1-100000.  -1 for disabled averages.
        /// </summary>
        /// <param name="numAverages"></param>
        void AverageSet(Int32? numAverages);

        /// <summary>
        /// Sets the digitizer centre frequency in MHz.
        /// </summary>
        void FrequencySet_MHz(double frequency_MHz);

        /// <summary>
        /// Sets the capture length in seconds.
        /// </summary>
        void MeasurementTimeSet_S(double time_S);

        void RangeSet_dBm(double range_dBm);

        /// <summary>
        /// Sets the input level window in volts, given as an upper and a lower bound.
        /// </summary>
        void LevelSet_V(double max_V, double min_V);


        /// <summary>
        /// Sets the baseband bandwidth in MHz. Compare FftBandwidthSet, which takes a
        /// DigitizerBandwidthType string.
        /// </summary>
        void BasebandBandwidthSet_MHz(double basebandBandwidth_MHz);
        
        /// <summary>
        /// Takes a DigitizerTriggerType string. A null level, slope or delay is passed on as null
        /// rather than replaced by a default.
        /// </summary>
        void TriggerSetup(String triggerType, Double? level, Boolean? positiveSlope, Double? delay_us);

        #endregion

        #region Acquisition and Status Functions

        /// <summary>
        /// This overload takes no time increment. Use the overload with timeInc_S when the sample
        /// spacing is needed.
        /// </summary>
        void AcquireData(out List<double> iData, out List<double> qData);

        void Reset();

        /// <summary>
        /// Returns whether a trigger occurred within timeout_ms.
        /// </summary>
        Boolean Triggered(Int32 timeout_ms);

        Boolean OperationComplete();
        Boolean OperationComplete(Int32 timeout_ms);

        /// <summary>
        /// Returns the amplitude currently seen by the digitizer.
        /// </summary>
        double CurrentAmplitude();

        void CleanUp();

        /// <summary>
        /// Sweeps the range from startFreq_MHz to stopFreq_MHz. The delegate is called so the
        /// caller can set the device under test to each frequency and amplitude.
        /// </summary>
        void CalibrateRangeOverFreq(double startFreq_MHz, double stopFreq_MHz, DelSetDUT SetDUTFreq);
        #endregion
    }
}
