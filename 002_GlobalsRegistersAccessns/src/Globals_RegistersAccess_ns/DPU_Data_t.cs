/*
 * Holds DPU readings: rail current and voltage, power, class power, version word, reset cause, and
 * per-port state. Every per-port array has 16 entries, indexed 0 to 15.
 */
using System;

namespace Globals_RegistersAccess_ns
{
    public class DPU_Data_t
    {
        //Rail //
        public double dReg_Sigma_I_A;
        public double dReg_12V;

        public double dDPU_Power_W;
        public UInt64 ulReg_Marketing_SW_Version;

        public double dClass_power_W;

        /// <summary>
        /// Created with the object so ulReg_Reset_cause can be assigned at once. Its setter also
        /// decodes the flag fields.
        /// </summary>
        public Reset_cause_t tReset_cause = new Reset_cause_t();


        //System//
        public UInt64 ulRegData_power_good_pins_state;
        public UInt64[] ulArr_Ports_CurrentMeasurement = new UInt64[16];

        public int iDPU_active_ports;           // < = Port Connected Indication


        public UInt64 ulRegData_DC_Request_sw_list;
        
        //SigmaA INT//
        public UInt64 ulRegData_Power_Change_IRQ;
        public UInt64 ulRegData_Dying_Gasp_IRQ;
        public UInt64[] ulArr_Ports_Dying_Gasp_Counter = new UInt64[16];
        public UInt64[] ulArr_Ports_Cable_Disconnect_counter = new UInt64[16];

        
        //SigmaB INT//
        public UInt64 ulRegData_FB_DOWN;
        /// <summary>
        /// These boolean per-port arrays sit beside the UInt64 register words above. Nothing in
        /// this class keeps the two forms in step, so code that updates one must update the other.
        /// </summary>
        public bool[] bArr_Ports_power_good_pins_state = new bool[16];
        public bool[] bArr_Ports_DC_Request_sw_list = new bool[16];
        public bool[] bArr_Ports_Power_Change_IRQ = new bool[16];
        public bool[] bArr_Ports_Dying_Gasp_IRQ = new bool[16];
        public bool[] bArr_Ports_FB_DOWN = new bool[16];
    }
}
