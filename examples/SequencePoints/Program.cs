/*
 * Builds four sequence points, prints three of them through a SequencePointDelegate, then prints
 * == and != for four pairs. The pairs match the cases SequencePointStructTests checks: a null
 * State on the left, different unit strings for the same frequency, and a State key present on
 * only one side.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Vallavo.MeasurementDrivers.Interfaces;

namespace SequencePoints
{
    /// <summary>
    /// Builds a few sequence points, hands each to a SequencePointDelegate as AdvancePointMethod
    /// would, and prints how == and != compare them.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Only amplitude and frequency are given, so the units are the defaults the tests
            // expect, dBm and Hz.
            SequencePointStruct sourcePoint = new SequencePointStruct(-10, 1e9);
            // This is the same 1 GHz as sourcePoint, written as 1000 MHz. The tests expect unit
            // strings to be compared as text, so the two points are unequal.
            SequencePointStruct sourcePointMHz = new SequencePointStruct(-10, 1000, frequencyUnits: "MHz");
            SequencePointStruct receiverPoint = new SequencePointStruct(-10, 1e9,
                new Dictionary<String, String> { { "TestType", "Gain" }, { "IFBW", "10e6Hz" } },
                externalSourcePoint: false);
            SequencePointStruct receiverPointNoIFBW = new SequencePointStruct(-10, 1e9,
                new Dictionary<String, String> { { "TestType", "Gain" } }, externalSourcePoint: false);

            // The callback an instrument calls with the point it should be set to next.
            SequencePointDelegate setPoint = point =>
                Console.WriteLine("{0} point: {1} {2}, {3} {4}, state: {5}",
                    point.ExternalSourcePoint ? "Source" : "Receiver",
                    point.Frequency, point.FrequencyUnits, point.Amplitude, point.AmplitudeUnits,
                    point.State == null ? "none" : String.Join(", ", point.State.Select(s => s.Key + "=" + s.Value)));

            // receiverPointNoIFBW is left out here and is used only in the comparisons below.
            foreach (SequencePointStruct point in new[] { sourcePoint, sourcePointMHz, receiverPoint })
                setPoint(point);

            Compare("source and receiver (left State is null)", sourcePoint, receiverPoint);
            Compare("source in Hz and in MHz (units differ)", sourcePoint, sourcePointMHz);
            Compare("receiver, right lacks the IFBW key", receiverPoint, receiverPointNoIFBW);
            // This is the previous pair with the sides swapped. The tests expect only the left
            // operand's State keys to be checked, so the result changes.
            Compare("receiver, left lacks the IFBW key", receiverPointNoIFBW, receiverPoint);
        }

        private static void Compare(String description, SequencePointStruct x, SequencePointStruct y)
        {
            Console.WriteLine("{0}: == {1}, != {2}", description, x == y, x != y);
        }
    }
}
