using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Contract for a digital multimeter. The mode is a DmmMeasureModeType string and the reading
    /// comes back from MeasureInput.
    /// </summary>
    public interface IDigitalMultiMeter
    {
         void Preset();
        /// <summary>
        /// Number of power line cycles per measurement.  Varianble can be any of these values:
        /// 0.002, 0.006, 0.02, 0.06, 0.2, 0.6, 2, 10, 20, 100, 200
        /// </summary>
         Int32 PowerLineCycles { set; }
         /// <summary>
         /// Takes a DmmMeasureModeType value, DCV or ACV.
         /// </summary>
         String DmmMeasureMode { set; }
         /// <summary>
         /// Each read returns one reading in the mode last set.
         /// </summary>
         double MeasureInput { get; }


    }


}
