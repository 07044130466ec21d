/*
 * Declares packet check results, a script step with byte-wide address and data, and SNMP version
 * codes.
 */
using System;
using System.Windows.Forms;

namespace SNMP_ns
{
    /// <summary>
    /// Every error is negative and only ePC_MNGR_PKT_OK is positive, so the sign alone tells
    /// success from failure.
    /// </summary>
    public enum PKT_TEST_STATUS_e
    {
        ePC_MNGR_PKT_TO_SHORT_ERR		= -1,
        ePC_MNGR_PKT_CRC_ERR			= -2,
        ePC_MNGR_PKT_INV_CMND_ERR		= -3,
        ePC_MNGR_PKT_INV_ACTION_ERR		= -4,
        ePC_MNGR_PKT_OK					=  1,
    }

    public struct ScriptNode_t
    {
        public int iIndex;
        public bool bIsReadOperation;
        public string sRegisterName;
        public byte byRegisterAddress;
        public byte byIcAddress;
        public byte byData;
        public int iDelay;
    }

    public enum VersionCode_e
    {
        V1 = 0,

        V2 = 1,

        [Obsolete("This version of SNMP is obsolete and replaced by v3.")]
        V2U = 2,

        V3 = 3
    }
}
