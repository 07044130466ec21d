/*
 * Defines a value type holding three coordinates and a class that collects power-supply
 * calibration and trimming parameters.
 */
using System.Collections;


namespace GlobalsBL_ns
{
    public struct CMC_ACTUAL_Point_t
    {
        public double x;
        public double y;
        /// <summary>
        /// Capital Y is a separate field from lower-case y; C# names are case-sensitive.
        /// </summary>
        public double Y;
        public CMC_ACTUAL_Point_t(double _x, double _y, double _Y)
        {
            x = _x;
            y = _y;
            Y = _Y;
        }
    };


     public  class Node_PS_PARAMS_t 
    {
        /// <summary>
        /// An untyped ArrayList, so items come back as object and need a cast.
        /// </summary>
        public ArrayList alPs_loop = new ArrayList();

        public CALIBRATION_ERRORS_e calib_error;
        public double dPS_Error_mV;
        public int iDAC_error_bits;
        public double dPS_Voltage;
        public int NumberOfPS = 0;
        /// <summary>
        /// Has 15 slots, while bArrPsCalibrationValid below has 16, so the same index does not
        /// reach both arrays at 15.
        /// </summary>
        public Node_PS_LOOP_PARAMETERS_t[] ps_loop_arr = new Node_PS_LOOP_PARAMETERS_t[15];
        public byte bSelectedPsNumber = 0;
        public bool[] bArrPsCalibrationValid = new bool[16];
        /// <summary>
        /// The DAC range defaults to 0 up to 2.
        /// </summary>
        public double dDacMaxLevel = 2;
        public double dDacMinLevel = 0;
        public int iPsDigitalLoopTrimmingLevel;
        public bool bPsDigitalLoopTrimmingLevelOutOfRange;
        public PsTrimmingMode_e PsTrimmingMode;

        public PsTrimmingMode_e OptimalStringSelectionMode;
        public double dPSParallelResistor;
        public double dPsSerialResistor;

        public double dPowerSupplyKFactor;
        public double dReferenceOffset;
    }
}
