using System;
using System.Linq;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// Base contract shared by instruments that report identity, timeout and error queue state.
    /// None of the error getters drain the queue; only ClearStatus and ClearErrorQueue clear it.
    /// </summary>
    public interface IInstrument
    {
        /// <summary>
        /// Returns model number from instrument. E.g., 'EXA N9010A'
        /// </summary>
        String ModelNumber { get; }

        /// <summary>
        /// Returns serial number
        /// </summary>
        String SerialNumber { get;}
        /// <summary>
        /// Returns instrument firmware revision.  E.g., A.16.26
        /// </summary>
        String FWRev { get; }

        /// <summary>
        /// Sets or gets instrument sweep intercation timeout.  Time in milliseconds.
        /// Note Hardware may have fixed SCPI timeout in ms.
        /// </summary>
        Int32 TimeOut_ms {get; set;}
        /// <summary>
        /// Clears instrument error queue
        /// </summary>
        void ClearStatus();

        /// <summary>
        /// Reset the instrument to factory default presets.  Error queue is NOT reset.
        /// </summary>
        void Reset();

        /// <summary>
        /// Gets the latest error string in the instrument error queue.  Error queue is NOT cleared.
        /// </summary>
        /// <returns></returns>
        String GetError();

        /// <summary>
        /// Returns latest error message in instrument error queue.  Error queue is NOT cleared.
        /// </summary>
        /// <returns></returns>
        String GetErrorText();

        /// <summary>
        /// Returns latest error number in instrument error queue.  Error queue is NOT cleared.
        /// </summary>
        /// <returns></returns>
        Int32 GetErrorNumber();

        /// <summary>
        /// Clears the error queue
        /// </summary>
        void ClearErrorQueue();

        /// <summary>
        /// Gets the OPC state of instrument.  Instrument waits until all preceeding commands have executed and all overlaped command have finished execution
        /// </summary>
        /// <returns>Boolean true upon successful execution of *OPC? command</returns>
        Boolean OperationComplete();


        /// <summary>
        /// Gets the OPC state of instrument.  Instrument waits until all preceeding commands have executed and all overlaped command have finished execution
        /// </summary>
        /// <param name="Timeout_ms">Timeout value after executing *OPC?</param>
        /// <returns>Boolean true upon successful execution of *OPC? command</returns>
        Boolean OperationComplete(Int32 Timeout_ms);
    }
}
