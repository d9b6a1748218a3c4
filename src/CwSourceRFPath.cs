using System;

namespace Agilent.Vallavo.MeasurementDrivers.Interfaces
{
    /// <summary>
    /// The AMM is used to direct test signals through alternative attenuator paths to lower the noise floor of the 3GHz CW generator.
    /// This improves the sideband noise performance.  
    /// Return connector signals are unaffected by this switch.  
    /// For further details, refer to section "3GHz CW Generator Sideband Noise Improvement: AMM Controls"
    /// in the 8543EM Auxiliary Measurement Module Design/Development Data. 
    /// SPECIAL CONTROL APPLIES WITH AMM.  Turn CWgen RF off before switching the AMM
    ///"Through" “Direct connection path”
    ///"Filtered" “Noise improvement path”
    /// </summary>
    public abstract class CwSourceRFPath
    {
        /// <summary>
        /// Keep the CW source RF off while switching between these paths.
        /// </summary>
        public const String Through = "Through";
        public const String Filtered = "Filtered";

    }
}
