using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Minimal contract for power measurement. Units are passed as strings with defaults of dBm and
    /// MHz. The measured result is always in dBm.
    /// </summary>
    public interface IMeasurePower
    {
        /// <summary>
        /// Returns the instrument to its measurement defaults.
        /// </summary>
        void MeasurementPreset();

        /// <summary>
        /// Tailor the instrument for optimal accuracy given an expected power range. This would include auto scale commands, power ranging commands etc.
        /// </summary>
        /// <param name="minPower">Minimum measurement power in given units</param>
        /// <param name="maxPower">Maximum meaurement power in given units</param>
        /// <param name="frequencyUnits">Power units, either dBm or W</param>
        void ExpectedRangeSet(double minPower, double maxPower, String frequencyUnits = "dBm");

        /// <summary>
        /// Set the desired initial frequency for the power meter measurement.
        /// </summary>
        /// <param name="frequency">Desired measurement frequency in given units</param>
        /// <param name="frequencyUnits">Frequency units, E.g. MHz</param>
        void FrequencySet(double frequency, String frequencyUnits = "MHz");

        /// <summary>
        /// Measure power.
        /// </summary>
        /// <returns>Measured power as double, in dBm</returns>
        double MeasurePower();


    }

}
