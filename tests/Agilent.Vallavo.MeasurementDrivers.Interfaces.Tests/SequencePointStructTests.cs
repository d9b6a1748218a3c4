/*
 * Tests == and != on SequencePointStruct, running every case through AssertEquality so both
 * operators are checked together. The cases show that amplitude, frequency and both unit strings
 * are compared, that ExternalSourcePoint is not, and that State is compared one-sidedly: each key
 * on the left must be on the right with the same value.
 */
using System;
using System.Collections.Generic;
using Agilent.Vallavo.MeasurementDrivers.Interfaces;
using Xunit;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces.Tests
{
    public class SequencePointStructTests
    {
        // Checks == and also that != is its exact negation.
        private static void AssertEquality(SequencePointStruct x, SequencePointStruct y, Boolean expected)
        {
            Assert.Equal(expected, x == y);
            Assert.Equal(!expected, x != y);
        }

        /// <summary>
        /// Reads the arguments as key, value pairs. An odd count throws IndexOutOfRangeException at
        /// the last key, and a repeated key keeps its later value.
        /// </summary>
        private static Dictionary<String, String> State(params String[] keyValues)
        {
            var state = new Dictionary<String, String>();
            for (int i = 0; i < keyValues.Length; i += 2)
                state[keyValues[i]] = keyValues[i + 1];
            return state;
        }

        [Fact]
        public void UnitsDefaultToDbmAndHzAndAreComparedExactly()
        {
            var point = new SequencePointStruct(-10, 1e9);
            AssertEquality(point, new SequencePointStruct(-10, 1e9, null, "dBm", "Hz"), true);
            // 1e9 Hz and 1000 MHz are the same frequency, yet the points are unequal, because
            // units are matched as text rather than converted.
            AssertEquality(point, new SequencePointStruct(-10, 1000, null, "dBm", "MHz"), false);
            AssertEquality(point, new SequencePointStruct(-10, 1e9, null, "dBm", "MHz"), false);
            AssertEquality(point, new SequencePointStruct(-10, 1e9, null, "W"), false);
            AssertEquality(point, new SequencePointStruct(-11, 1e9), false);
        }

        [Fact]
        public void ExternalSourcePointIsNotCompared()
        {
            AssertEquality(new SequencePointStruct(0, 1e6),
                           new SequencePointStruct(0, 1e6, externalSourcePoint: false), true);
        }

        [Fact]
        public void OnlyTheLeftStateKeysAreChecked()
        {
            var right = new SequencePointStruct(0, 1e6, State("IFBW", "10e6Hz", "TestType", "Gain"));

            // A null left State is equal to any right State.
            AssertEquality(new SequencePointStruct(0, 1e6), right, true);
            AssertEquality(new SequencePointStruct(0, 1e6, State("IFBW", "10e6Hz")), right, true);
            AssertEquality(new SequencePointStruct(0, 1e6, State("Span", "1e6Hz")), right, false);
            AssertEquality(new SequencePointStruct(0, 1e6, State("IFBW", "1e3Hz")), right, false);
            // The left has IFBW but the right State is null, so the key is not found and the
            // points differ.
            AssertEquality(new SequencePointStruct(0, 1e6, State("IFBW", "10e6Hz")), new SequencePointStruct(0, 1e6), false);
        }
    }
}
