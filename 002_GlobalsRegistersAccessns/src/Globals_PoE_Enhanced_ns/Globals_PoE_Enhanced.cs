/*
 * Plain data holders for event mask bytes and event causes; the cause arrays are sized once, at
 * construction, from PoEGlobals limits.
 */
using System;
namespace Globals_PoE_Enhanced_ns {
public class BT_Events_Interrupt_Mask_t
    {
        public Byte System_Event_Mask_Register;
        public Byte Device_Event_Mask_Register;
        public Byte Port_Event_Mask_Register;
    }

public class BT_Event_Cause_t
    {
        public System_Event_t tSystem_Event;
        public SystemOkReg_t tSystemOkReg;
        /// <summary>
        /// One cause byte per port, indexed from zero.
        /// </summary>
        public Byte[] All_Ports_Event_Cause = new Byte[(int)PoEGlobals.byMAX_NUMBER_OF_PORTS];
        public Boolean[] Device_event = new Boolean[PoEGlobals.iNUMBER_OF_ICS];
    }

}
