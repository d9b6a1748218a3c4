/*
 * Sweep type keywords: swept, FFT, or automatic choice, for a string sweep-type setting.
 */
namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class SpectrumAnalyzerSweepType
    {
        public const string Sweep = "SWE";
        public const string Fft = "FFT";
        public const string Auto = "AUTO";
        
    }
}
