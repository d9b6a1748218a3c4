/*
 * String names for a power sensor trigger mode: free run, immediate, or with delay.
 */
namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public abstract class PowerSensorTriggerModeType
    {
        public const string FreeRun = "FreeRun";
        public const string Immediate = "Immediate";
        public const string WithDelay = "WithDelay";

           
    }
}
