namespace SeltaLin
{
    /// <summary>
    /// Values match Globals_RegistersAccess_ns.ObraRixRegistersAddress. A file importing both
    /// namespaces must qualify this name.
    /// </summary>
    public static class ObraRixRegistersAddress
    {
        public enum ConfigurationGlobal_ADDR
        {
            firmware_RW_ADDR = 65,     // 'A'
            wdog_RO_ADDR = 66,         // 'B'
            devid_RW_ADDR = 67,        // 'C'
        }

        public enum Configuration_ADDR
        {
            opmd_RW_ADDR = 18,     // 0x12
            disena_RW_ADDR = 19,   // 0x13
            detena_RW_ADDR = 20,   // 0x14
            midspan_RW_ADDR = 21,  // 0x15
            tconf_RW_ADDR = 22,    // 0x16
            mconf_RW_ADDR = 23,    // 0x17
        }

        public enum Debug_ADDR
        {
            id_RO_ADDR = 27,       // 0x1b	
        }

        /// <summary>
        /// Each event register has a companion at the next odd address, e.g. tsevn at 0x08 and
        /// tsevn_cor at 0x09.
        /// </summary>
        public enum Events_ADDR
        {
            pwrevn_RO_ADDR = 2,    // 0x02	
            pwrevn_cor_ADDR = 3,   // 0x03	
            detevn_RO_ADDR = 4,    // 0x04	
            detevn_cor_ADDR = 5,   // 0x05	
            fltevn_RO_ADDR = 6,    // 0x06	
            fltevn_cor_ADDR = 7,   // 0x07	
            tsevn_RO_ADDR = 8,     // 0x08	
            tsevn_cor_ADDR = 9,    // 0x09	
            supevn_RO_ADDR = 10,   // 0x0a	
            supevn_cor_ADDR = 11,  // 0x0b	
        }

        /// <summary>
        /// Per-port blocks start at 0x46 + 5 * (port - 1), in the order hpmd, cut, lim, hpstat. For
        /// port 4 that is 0x55 to 0x58.
        /// </summary>
        public enum High_Power_ADDR
        {
            hpen_RW_ADDR = 68,     // 0x44	
            hpmd1_RW_ADDR = 70,    // 0x46	
            cut1_RW_ADDR = 71,     // 0x47	
            lim1_RW_ADDR = 72,     // 0x48	
            hpstat1_RO_ADDR = 73,  // 0x49	
            hpmd2_RW_ADDR = 75,    // 0x4b	
            cut2_RW_ADDR = 76,     // 0x4c	
            lim2_RW_ADDR = 77,     // 0x4d	
            hpstat2_RO_ADDR = 78,  // 0x4e	
            hpmd3_RW_ADDR = 80,    // 0x50	
            cut3_RW_ADDR = 81,     // 0x51	
            lim3_RW_ADDR = 82,     // 0x52	
            hpstat3_RO_ADDR = 83,  // 0x53	
            hpmd4_RW_ADDR = 85,    // 0x55	
            cut4_RW_ADDR = 86,     // 0x56	
            lim4_RW_ADDR = 87,     // 0x57	
            hpstat4_RO_ADDR = 88,  // 0x58	
        }

        public enum Interrupts_ADDR
        {
            interrupt_RO_ADDR = 0, // 0x00	
            intmask_RW_ADDR = 1,   // 0x01	
        }

        public enum Limit_Timing_ADDR
        {
            tlim12_RW_ADDR = 30,   // 0x1e	
            tlim34_RW_ADDR = 31,   // 0x1f	
        }

        /// <summary>
        /// Each port takes four addresses from 0x30 + 4 * (port - 1), so port 4 spans 0x3C to 0x3F.
        /// </summary>
        public enum Measurement_ADDR
        {
            ip1lsb_RO_ADDR = 48,   // 0x30	
            ip1msb_RO_ADDR = 49,   // 0x31	
            vp1lsb_RO_ADDR = 50,   // 0x32	
            vp1msb_RO_ADDR = 51,   // 0x33	
            ip2lsb_RO_ADDR = 52,   // 0x34	
            ip2msb_RO_ADDR = 53,   // 0x35	
            vp2lsb_RO_ADDR = 54,   // 0x36	
            vp2msb_RO_ADDR = 55,   // 0x37	
            ip3lsb_RO_ADDR = 56,   // 0x38	
            ip3msb_RO_ADDR = 57,   // 0x39	
            vp3lsb_RO_ADDR = 58,   // 0x3a	
            vp3msb_RO_ADDR = 59,   // 0x3b	
            ip4lsb_RO_ADDR = 60,   // 0x3c	
            ip4msb_RO_ADDR = 61,   // 0x3d	
            vp4lsb_RO_ADDR = 62,   // 0x3e	
            vp4msb_RO_ADDR = 63,   // 0x3f	
        }	

        public enum Pushbuttons_ADDR
        {
            detpb_SO_ADDR = 24,    // 0x18	
            prwpb_SO_ADDR = 25,    // 0x19	
            rstpb_SO_ADDR = 26,    // 0x1a	
        }

        /// <summary>
        /// statpN is at 0x0B + N.
        /// </summary>
        public enum Status_ADDR
        {
            statp1_RO_ADDR = 12,   // 0x0c	
            statp2_RO_ADDR = 13,   // 0x0d	
            statp3_RO_ADDR = 14,   // 0x0e	
            statp4_RO_ADDR = 15,   // 0x0f	
            statpwr_RO_ADDR = 16,  // 0x10	
            statpin_RO_ADDR = 17   // 0x11	
        }
    };

    /// <summary>
    /// Address and data are single bytes, so values above 255 do not fit.
    /// </summary>
    public struct ScriptNode
    {
        public int index;
        public bool IsReadOperation;
        public string registerName;
        public byte registerAddress;
        public byte IcAddress;
        public byte data;
        public int delay;
    }

    /// <summary>
    /// Codes run 0 to 7 and fit in three bits.
    /// </summary>
    public enum eDetect
    {
        Unknown = 0,
        Short = 1,
        Cpd_too_high = 2,
        RSIG_too_low = 3,
        Good = 4,
        RSIG_too_high = 5,
        Open_circuit = 6,
        Reserved = 7,
    }
}
