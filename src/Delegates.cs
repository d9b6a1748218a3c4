/*
 * Callback type taking a frequency in MHz and an amplitude in dBm.
 */
namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    public delegate void DelSetDUT(double freq_MHz, double ampl_dBm);

}
