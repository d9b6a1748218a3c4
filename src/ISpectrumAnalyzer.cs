using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Spectrum analyzer contract. Frequencies are in MHz. Several members take fixed strings from
    /// the SpectrumAnalyzer*Type classes.
    /// </summary>
    public interface ISpectrumAnalyzer : IInstrument
    {
        /// <summary>
        /// Centre frequency in MHz.
        /// </summary>
        double Frequency_MHz { get; set; }
        Double FrequencySpan_MHz { get; set; }
        //YAxis Scale Units: dBm, mW, dBmV, dBuV, V Scala coupling log or linear
        Double ReferenceLevel_dBm { get; set; }
        //New implement V linear scale
        Double ReferenceLevel_mV { get; set; }
        /// <summary>
        /// Resolution bandwidth in MHz. It is separate from VideoBandwidth_MHz.
        /// </summary>
        Double ResolutionBandwidth_MHz { get; set; }
        Double VideoBandwidth_MHz { get; set; }
        /// <summary>
        /// Sweep duration in seconds.
        /// </summary>
        Double SweepTime_s { get; set; }
        /// <summary>
        /// Marks the maximum N peaks found as long as they exceed the threshold. Num default is 1 
        /// Excursion is vertical minimum distance between the Left, Right and peak sample in order for it to be valid
        /// </summary>
        Double PeakSearchThreshold { get; set; }
        /// <summary>
        /// True for continuous sweeping, false for single sweeps.
        /// </summary>
        Boolean SweepContinuousState { get; set; }
        /// <summary>
        /// Number of trace points. ReadTrace returns this many values.
        /// </summary>
        Int32 SweepNumPoints { get; set; }
        /// <summary>
        /// Trace average count.
        /// </summary>
        Int32 NumAverages { get; set; }
        /// <summary>
        /// Input attenuation in whole dB.
        /// </summary>
        Int32 Attenuation_dB { get; set; }

        /// <summary>
        /// Takes a SpectrumAnalyzerTriggerType string. A null argument is passed on as null.
        /// </summary>
        void TriggerSetup(String triggerType, Double? level, Boolean? positiveSlope, Double? delay_us);

        //performs instrument internal signal-path calibration which includes attenuator loss steps.
        Boolean InternalReferenceState { get; set; }
        /// <summary>
        /// Controls whether the internal reference is routed to the output.
        /// </summary>
        Boolean InternalReferenceOutState { get; set; }

        /// <summary>
        /// Off, Band, Noise
        /// </summary>
        String MarkerFunction { get; set; }
        /// <summary>
        /// Normal, FrequencyCount, Off
        /// </summary>
        String MarkerType { get; set; }

        /// <summary>
        /// LOG, LIN
        /// </summary>
        String VerticalScaleType { get; set; }

        /// <summary>
        /// Start an alignment if not running on a schedule
        /// Valid Type strings
        ///ON    0
        ///OFF   1
        ///ALL   2
        /// </summary>
        Boolean Align(String type);

        /// <summary>
        /// Write-only settings with no getters.
        /// </summary>
        Boolean InputCouplingDCState { set; }
        Boolean AdcDitherState { set; }

        /// <summary>
        /// Preamp 
        /// </summary>
        Boolean PreampOnState { get; set; }

        /// <summary>
        /// Average trace mode POGAIN, LOG, VOLT, POWER
        ///Normal = NORM,
        ///Negative = NEG,
        ///Average = AVER,
        ///Sample = SAMP,
        ///Positive = POS,
        /// </summary>
        String TraceAverageType { get; set; }
        /// <summary>
        /// Specifies the trace detector as the averaging type. The average,  sample , and normal are detectors that are available.
        ///     NORM 0
        ///     NEG  1
        ///     AVER 2
        ///     SAMP 3
        ///     POS  4
        /// </summary>
        String TraceDetector { get; set; }     //TRACe:DETector(?) <type>

        /// <summary>
        /// When waitForOPC is true, the call blocks until the sweep completes.
        /// </summary>
        void TakeSweep(bool waitForOPC);

        void TakeSweep();

        void RestartMeasurement();

        void PreselectorCenter();

       /// <summary>
       /// Moves the marker to the highest point of the trace.
       /// </summary>
       void MarkerToPeak();

       void MarkerToParameterPeak();

       void MarkerToCenter();

       /// <summary>
       /// Position is on the X axis, in the analyzer's current X units.
       /// </summary>
       void MarkerToXPosition(Double position);

       void MarkerToNextPeakLeft();

       void MarkerToNextPeak();

       void MarkerToNextPeakRight();

       void MarkerOffset();

        /// <summary>
        /// Reads the marker amplitude.
        /// </summary>
        Double MarkerRead();

        /// <summary>
        /// Reads the marker X position.
        /// </summary>
        Double MarkerReadXAxis();

       /// <summary>
       /// Sets the band used by the Band marker function.
       /// </summary>
       void MarkerSetBand(Double start, Double stop);

        void Preset();

        void InstrumentPreset();

        /// <summary>
        /// Fills a caller-supplied array; the overload below returns a new one.
        /// </summary>
        void ReadTrace(Array TraceData);
        Double[] ReadTrace();

        /// <summary>
        /// The peak amplitudes are determined in descending order.  The number of peaks determined is therefore limited to threshold (dBm) positive excursion between searches (dB) cap of 10 peaks
        /// </summary>
        /// <param name="threshold"></param>
        /// <param name="excursion"></param>
        /// <returns>The first index is Peak number, the second index is {Peak Frequency (Hz), Peak Amplitude (dBm)}. Missing peaks are in the form of {-1,1e10}.</returns>
        /// // Note test caller relies on a mathematical array
        Double[,] GetPeaks(Double threshold, Double excursion);


        /// <summary>
        /// Takes a SpectrumAnalyzerFreqRefInType string.
        /// </summary>
        String FrequencyReferenceInType { get;  set;}  //SENS, INT EXT

        bool ReferenceFrequencyLocked { get; }

        string OperationalStatusByte { get; }
        /// <summary>
        /// Frequency limits of the preamp. The max member is named with Mhz.
        /// </summary>
        double PreampMinFreq_MHz { get; }
        double PreampMaxFreq_Mhz { get; }

        /// <summary>
        /// Takes a SpectrumAnalyzerRFPath string and is write-only.
        /// </summary>
        string RFPath { set; }

        /// <summary>
        /// Takes a SpectrumAnalyzerSweepType string.
        /// </summary>
        string SweepType { get; set; }

        double YScale_dB { get; set; }

    }
}
