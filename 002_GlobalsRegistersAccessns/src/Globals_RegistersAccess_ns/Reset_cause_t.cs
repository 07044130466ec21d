/*
 * Keeps a raw reset-cause word and decodes its low five bits into boolean flags on each
 * assignment.
 */
using System;

namespace Globals_RegistersAccess_ns
{
    public class Reset_cause_t
    {
        private UInt64 m_ulReg_Reset_cause;

        public UInt64 ulReg_Reset_cause
        {
            get { return m_ulReg_Reset_cause; }
            set
            {
                m_ulReg_Reset_cause = value;
                // Bits 0 to 4 map to POR, bEXTRST, bWDT, bBOD and bSYSRST. For example, 0x14 sets
                // bWDT and bSYSRST and clears the other three. Higher bits remain only in the raw
                // word.
                POR = Convert.ToBoolean(m_ulReg_Reset_cause & 1UL);
                bEXTRST = Convert.ToBoolean((m_ulReg_Reset_cause >> 1) & 1UL);
                bWDT = Convert.ToBoolean((m_ulReg_Reset_cause >> 2) & 1UL);
                bBOD = Convert.ToBoolean((m_ulReg_Reset_cause >> 3) & 1UL);
                bSYSRST = Convert.ToBoolean((m_ulReg_Reset_cause >> 4) & 1UL);
            }
        }
        /// <summary>
        /// Public fields, so writing them directly does not change ulReg_Reset_cause.
        /// </summary>
        public bool POR;
        public bool bEXTRST;
        public bool bWDT;
        public bool bBOD;
        public bool bSYSRST;

    }
}
