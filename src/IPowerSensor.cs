using System;
using System.Linq;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Power sensor contract. The timeout is inherited from IInstrument. TriggerMode takes
    /// PowerSensorTriggerModeType strings and SensorRange takes PowerSensorRangeType strings.
    /// </summary>
    public interface IPowerSensor : IInstrument
    {
        //NOTE Timeout is in IInstrument interface
       /// <summary>
        /// "FreeRun" Continuous measurements start immediately and continue until triggered to stop.
        /// "With Delay" Far each INIT, the Meter waits for the specified trigger interval to elpse before starting measurements.
        /// Trigger interval fo range 0 sec to 65.5seconds
        /// </summary>
        string TriggerMode { get; set; } 
        /// <summary>
        /// Returns true if the sensor is DualRange
        /// </summary>
        Boolean IsDualRange { get; }
        /// <summary>
        /// To alter the measurememt speed and resolution.
        ///0	1400 measurements/s	 Highest resolution
        ///1	700 measurements/s Highest resolution
        ///2	400 measurements/s
        ///3	200 measurements/s
        ///4	100 measurements/s
        ///5	50 measurements/s
        ///6	25 measurements/s CW: Higher resolution
        /// </summary>
        int Resolution { get; set; } 
        /// <summary>
        /// 0	1400 measurements/s 
        ///1	700 measurements/s 
        ///2	400 measurements/s
        ///3	200 measurements/s
        ///4	100 measurements/s
        ///5	50 measurements/s 
        ///6	25 measurements/s CW: Higher resolution
        /// </summary>
        int ReadingsPerSecond { get; set; } 

        /// <summary>
        /// Read or set measurement averaging. Two modes are supported, auto averaging and constant.
        /// </summary>
        Int32 NumAverages {get;set;}
        /// <summary>
        /// "Low" 
        /// "High" 
        /// "Auto" Automatic range selection, not recommended under software control of process sweeps because range changes adversely affect test times.
        /// </summary>
        string SensorRange { get; set; }
        /// <summary>
        /// Set the frequency that is used for calibration when measuring power
        /// </summary>
        double Frequency_MHz { get; set; } //range 9kHz to 6GHz

        /// <summary>
        /// Runs the meter calibration and returns true on success.
        /// </summary>
        bool CalMeter();

        /// <summary>
        /// Zeroes the meter and returns true on success. FetchPower depends on a zero, initiate or
        /// trigger having happened first.
        /// </summary>
        bool ZeroMeter();

        /// <summary>
        /// "To make one a single reading immediately (a related but different kind of measurement, a CALibrate type of measurement is obtained with a CALibrate command).
        /// It does not wait for the current measurement cycle to complete nor affect the arm sensor settings.  
        /// It is the equivalent to MEAS:POW but will perform an E441x function or E9320 zero initiate. 
        /// Initializes the meter to measurments
        /// Returns measurement values in an array:
        /// Values[0]:		Zero-set value,
        /// Values[1]:		Temperature,		//only for ezzzz
        /// Values[2]:		Total- Power in linear units (Watts) for the E441x or average power in log units (dBm) for the E9320.
        /// Values[3]:		Peak power for the E9320.
        /// </summary>
        /// <returns></returns>
        double ReadPower();

       /// <summary>
       /// MEASure:POWer? will cause an E9320 series instrument to set defaults and perform a zero, if it has not been zeroed this session.
       /// Returns a single measurement of average or Total power in dBm
       /// </summary>
        double MeasPower();

       /// <summary>
       /// Fetches a single measurement from a measurement in progress. 
       /// For example if INITiate, ABORt, or CAL:ZERo has not yet been called, or no trigger has occurred, the FETCh will result in an execution error. 
       /// </summary>
       /// <returns>Average or total power measurement in dBm</returns>
        double FetchPower();

        
        /// <summary>
        /// Switches averaging from a constant count to auto mode. Reading NumAverages afterwards
        /// may not return the previous constant.
        /// </summary>
        void SetAveragingToAuto();





    }
}
