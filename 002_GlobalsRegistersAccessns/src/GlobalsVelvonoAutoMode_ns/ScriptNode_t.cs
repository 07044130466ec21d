using System;
using System.Windows.Forms;


namespace GlobalsVelvonoAutoMode_ns
{
    /// <summary>
    /// One step of a register script. When bIsReadOperation is true, usData receives the value
    /// read; otherwise it holds the value to write.
    /// </summary>
    public struct   ScriptNode_t
    {
        public int iIndex;                        // index in 2D array
        public bool bIsReadOperation;	        // read or write
        public string sRegisterName;		// for easier writing (shows next to index on GUI)
        public UInt16 usRegisterAddress;		// self explanatory
        public byte byIcAddress;				// IC i2c address
        public UInt16 usData;					// data to write or data read
        /// <summary>
        /// Delay used after a write before the next step runs.
        /// </summary>
        public int iDelay;					// time to wait after writing this register
    }
}
