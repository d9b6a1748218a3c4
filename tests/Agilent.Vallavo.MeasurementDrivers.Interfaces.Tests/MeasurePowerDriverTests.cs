/*
 * Checks that a driver called through IMeasurePower receives the unit strings the interface
 * declares as defaults when the caller leaves them out.
 */
using System;
using Agilent.Vallavo.MeasurementDrivers.Interfaces;
using Xunit;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces.Tests
{
    public class MeasurePowerDriverTests
    {
        // A caller's driver, written here only to record the units it receives.
        private class RecordingPowerMeter : IMeasurePower
        {
            public String RangeUnits;
            public String FrequencyUnits;

            public void MeasurementPreset() { }
            public void ExpectedRangeSet(double minPower, double maxPower, String frequencyUnits) { RangeUnits = frequencyUnits; }
            public void FrequencySet(double frequency, String frequencyUnits) { FrequencyUnits = frequencyUnits; }
            public double MeasurePower() { return 0; }
        }

        [Fact]
        public void CallerThroughTheInterfaceGetsTheDeclaredDefaultUnits()
        {
            var driver = new RecordingPowerMeter();
            // The interface-typed variable matters because C# fills omitted optional arguments
            // from the static type's declaration at compile time.
            IMeasurePower meter = driver;

            meter.ExpectedRangeSet(-30, 10);
            meter.FrequencySet(1000);

            Assert.Equal("dBm", driver.RangeUnits);
            Assert.Equal("MHz", driver.FrequencyUnits);
        }
    }
}
