using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Callback invoked with the point the instrument should be set to next.
    /// </summary>
    public delegate void SequencePointDelegate(SequencePointStruct point);

    /// <summary>
    /// Structure of a frequency/ power and other point to be measured in the instruments sequence
    /// </summary>
    public struct SequencePointStruct
    {
        /// <summary>
        /// True for a point of type ExternalSourcePoint otherwise its a Receiver point
        /// </summary>
        public Boolean ExternalSourcePoint;
        /// <summary>
        /// Amplitude of the Point
        /// </summary>
        public readonly Double Amplitude;
        /// <summary>
        /// Units of the Amplitude.
        /// </summary>
        public readonly String AmplitudeUnits;
        /// <summary>
        /// Frequency of the Point.
        /// </summary>
        public readonly Double Frequency;
        /// <summary>
        /// Units of Frequency.
        /// </summary>
        public readonly String FrequencyUnits;
        /// <summary>
        /// Other state encapsulated. The Key is the measurement functionality to be set, e.g. IFBW=10e6Hz.  The value is the application string to be passed to ConfigureInstrument
        /// </summary>
        public readonly Dictionary<String, String> State;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="amplitude">the Amplitude</param>
        /// <param name="frequency">the Frequency</param>
        /// <param name="state">Additional state of a point {TestType, value}</param>
        public SequencePointStruct(Double amplitude, Double frequency,
                                    Dictionary<String, String> state = null,
                                    String amplitudeUnits = "dBm", String frequencyUnits = "Hz", Boolean externalSourcePoint = true)
        {
            // Units default to dBm and Hz. The point defaults to an external source point, and
            // State may be null.
            Amplitude = amplitude;
            AmplitudeUnits = amplitudeUnits;
            Frequency = frequency;
            FrequencyUnits = frequencyUnits;
            State = state;
            ExternalSourcePoint = externalSourcePoint;
        }

        /// <summary>
        /// Equality covers frequency, amplitude and their unit strings. ExternalSourcePoint is not
        /// compared.
        /// </summary>
        public static bool operator ==(SequencePointStruct x, SequencePointStruct y)
        {
            Boolean ret = false;
            // Values are compared exactly. For example, 1e9 Hz and 1000 MHz are not equal, because
            // the unit strings differ.
            ret = x.Frequency == y.Frequency &&
                x.FrequencyUnits == y.FrequencyUnits &&
                x.Amplitude == y.Amplitude &&
                x.AmplitudeUnits == y.AmplitudeUnits;
            // Only x's State keys are checked, so extra keys in y do not affect the result. When
            // x.State is null, State is ignored entirely.
            if (ret && x.State != null)
            {
                foreach (String key in x.State.Keys)
                {
                    // A key missing from y makes the points unequal, even when the values that are
                    // present match.
                    if (y.State != null && y.State.ContainsKey(key))
                        ret &= y.State[key] == x.State[key];
                    else
                        ret = false;

                    // Stops at the first mismatch, because ret can only stay false from here.
                    if (!ret)
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Defined as the exact negation of ==, so the two can never disagree.
        /// </summary>
        public static bool operator !=(SequencePointStruct x, SequencePointStruct y)
        {
            return !(x == y);
        }

    }

    /// <summary>
    /// These methods build up and sweep sequences on the instrument. 
    /// An extenal source has an amplitude and frequency to be tested. So does a receiver.
    /// We define both of these types as a test Point. There are many aspects to this, which allows
    /// correct test parameters to be retreived when data is obtained. These aspects are:
    /// 1) Home thread created M.P thread
    /// 2) M.P thread sends request for test points (Sequence points) to home thread. (Foreground)
    /// 3) Home thread uses SequenceSetup to response with sequence points and supplies a callback method to process the actual external source amplitude and frequency setting when the test points is attained. (Foreground)
    /// 4) Home builds up computed state in arrays ready for transmission when results are obtained.
    ///    As the expected return from the measurement points is computed.  This is Test[TestIndex] = Computation(test point)
    ///    where the Test Index matches the external soruce test order points in stabndard sequence order.  Home starts Test Indexing from 0.
    ///    Home can also use TestOrderToResultMapping to map Test[TestIndex] against the Result[ResultIndex] the results are retreived in.
    ///    If required by some instruments, amplitudes, frequencies, any state etc. is quantized here (local instrument operation in unison) and sent off via this thread as the instrument points.
    /// 5) Home passes on the number of test points.
    /// 6) M.P thread retreives this instrument point which will be a point with frequency in Hz,amp and amp units and the dictionary giving state of the test point.
    ///     If the point is an external source point it has its asfrequency in Hz, amp and amp units and the dictionary giving state of the test point.
    ///     If the point is a measurement instrument point dictionary gives what its doing (testType) and the test point amplitude is nulled.
    /// 7) M.P waits. Unless it knows there is nothing specific to keep Home waiting for (Event)
    /// 8) M.P requests callback (if registered by home) in order to set the instrument parameters to the given test point. INSIDE This callback the M.P uses the given instrument point in order to set
    ///    the instrument to the given point. The instrument dictionary testype and the frequency of the point are required determine what the instrument is supposed to be measuring.
    /// 9) M.P thread StepSweeps.
    /// 10) M.P thread calls AdvancePoint (performing interuption or user wait)/ TakeSweeps step (location 1.)
    /// 11) returns to step 6 if run out of points or want to finish then return to home with measurement result in any format required,
    /// 12) home then  computes the Measurement[ResultIndex] compared to Test[TestIndex] computed in 
    ///     step 4 and 50% of the process is finished.  In remote operation there is no way to ensure correct order on 50% complete process. I.e. the back half might be first.
    ///     This order is give GetMappingofTestOrderToResultOrder.

    /// </summary>
    /// 
    public interface IMeasurePowerSequence
    {

        /// <summary>
        /// Returns the sequence measurement to its defaults.
        /// </summary>
        void MeasurementPreset();

        /// <summary>
        /// The following points are measured as source points.
        /// </summary>
        void SetMeasurementTypeToSource();

        /// <summary>
        /// Because the accuracy could be worse than next state, provide a way to clear. 
        /// Also need to get the next setup correct too! Maybe add this to general interface.
        /// </summary>
        /// <param name="requiredPowerAccuracy"></param>
        /// <param name="requiredPowerAccuracyUnits"></param>
        void SetMeasurementTypeToReciever(Double? requiredPowerAccuracy = null, String requiredPowerAccuracyUnits = "dBm");
        /// <summary>
        /// Removes all points, so the sequence can be rebuilt through AddPointToSequence.
        /// </summary>
        void ClearSequence();
        /// <summary>
        /// Add a point to the existing test sequence.
        /// </summary>
        /// <param name="point">Frequency (Hz) and amplitude</param>
        void AddPointToSequence(SequencePointStruct point);

        /// <summary>
        /// Get the number Test Points (including those specifying the receiver measurements they perform)
        /// </summary>
        /// <returns>Dictionary of each stage Dictionary If not Null&lt;String,String&gt; = measurments required in specific order, Number of points </returns>
        void GetSequenceSteps(out List<int> steps, out List<bool> callBackRequired, out Dictionary<int, List<SequencePointStruct>> points);

        /// <summary>
        /// Advance to the next point in the sequence to the rx/tx.
        /// </summary>
        /// <param name="step">get the step for the screen, the Dictionary {step, ordering of moves through instrument, in steps)</param>
        /// <param name="callback">A callback to the test host to establish if the sweep should continue, if yes it returns the next point in the test order for setting</param>
        /// <param name="delay">Given as -1 a function that waits for user input and returns when the next advance method is completed. This type of operation is ignored by remote processes.</param>
        /// <param name="delayUnits"></param>
        void AdvancePointMethod(int step, SequencePointDelegate callback, Double delay, String delayUnits = "S");

        ///Measure Power and then call callback to Advance sweep Take point from the sweeping
        /// <summary>
        /// Take a measurement at a particular point in the current sweep.
        /// </summary>
        /// <param name="step">step in current sweep.</param>
        void TakeSweep(int step);

        /// <summary>
        /// Get the results of the sweep. Not all measurements state will support no phase of synthesiser present.
        /// The amplitudeUnits, gammaUnits and the phaseUnits will be the same for all points.
        /// </summary>
        /// <param name="amplitude">List of amplitude in steps 0 to (NumTestPoints -1)</param>
        /// <param name="amplitudeUnits">The amplitude units in the amplitude array</param>
        void GetResults(out List<Double> amplitude, out String amplitudeUnits);
        /// <summary>
        /// Phase variant of GetResults. The units are the same for every point.
        /// </summary>
        void GetResults(out List<Double> amplitude, out String amplitudeUnits, out List<Double> phase, out String phaseUnits);
        void GetResults(out List<Double> amplitude, out String amplitudeUnits, 
                        out List<Double> gamma, out String gammaUnits, 
                        out List<Double> phase, out String phaseUnits);
        /// <summary>
        /// Maps test index to result index. Results may arrive in a different order than the points
        /// were added, so use this mapping when pairing them.
        /// </summary>
        List<int> GetTestOrderToResultMapping();
        /// <summary>
        /// Instrument temperature reading.
        /// </summary>
        double Temperature { get; }
    }

   
}
