/*
 * Trace detector keywords, declared in the order TraceDetector's comment numbers them, NORM as 0
 * through POS as 4.
 */
namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerTraceDetectorType
    {
        public const string Normal = "NORM";
        public const string Negative = "NEG";
        public const string Average = "AVER";
        public const string Sample = "SAMP";
        public const string Positive = "POS";
    }
}
