/*
 * Groups the configuration and per-IC state of a backlight system into one BlData object: EEPROM
 * region bounds, global settings with a zone grid, power-supply settings and per-IC packets. Three
 * property setters keep derived members current. Setting the IC count rebuilds the chip index
 * list. Setting either line count or zones per line rebuilds the zone grid and recomputes the zone
 * total. InitBlData must be called before bl_SystemPackets is used, because that array is
 * otherwise null.
 */
namespace Global_BL_System_ns 
{
    public class BlData 
    {

        /// <summary>
        /// Start and end fields come in pairs, one pair per region, after a signature; they are
        /// plain fields with no check that a start lies below its end.
        /// </summary>
        public class EEPROM_Memory_Map 
		{
            public int iSignature;
            public int iStart_globals;
            public int iEnd_globals;
            public int iStart_driver_ic_config;
            public int iEnd_driver_ic_config;
            public int iStart_ps_config;
            public int iEnd_ps_config;
            public int iStart_matrix;
            public int iEnd_matrix;
            public int iStart_demo_config;
            public int iEnd_demo_config;
            public int iStart_spare_domain1;
            public int iEnd_spare_domain1;
            public int iStart_spare_domain2;
            public int iEnd_spare_domain2;
        }
        public EEPROM_Memory_Map eeprom_Memory_Map = new EEPROM_Memory_Map();
        public class GLOBAL_CONFIG
        {
            public class BL_master
            {
                public int iGLB_TMP;
                public int iCCR;
                public int iADC_VDSTA;
                public int iPWM_ADC_ON_DLY;
                public int iPWM_SKIP_TH;
                public int iGLB_CURR;
                public int iADC_UV;
                public int iPWM_FRDIV;
            }
            /// <summary>
            /// Indexed as [line][zone]; SetZoneArr replaces it whenever either dimension changes,
            /// so data stored here is lost on every such change.
            /// </summary>
            public ushort[][] usZoneDataArr; 
            /// <summary>
            /// Holds boxed ints 0 to n-1, one per IC, rebuilt by the iNumberOfICs setter.
            /// </summary>
            public System.Collections.ArrayList alChips;
            public BL_master bl_master = new BL_master();

            private int m_iNumberOfICs;
            public int iNumberOfICs 
            {
                get   
                {
                    return m_iNumberOfICs;
                }
                // Each set makes a new list, so references to the old list stop tracking the
                // count; setting 3 gives 0, 1, 2, and 0 or any negative value gives an empty list.
                set
                {
                    m_iNumberOfICs = value;
                    alChips = new System.Collections.ArrayList();
                    for (int i = 0; i < m_iNumberOfICs; i++)
                        alChips.Add(i);
                }
            }
            public int iNumberOfStringsPerIC;
            private int m_iNumberOfLines;
            public int iNumberOfLines 
            {
                get   
                {
                    return m_iNumberOfLines;
                }
                // Triggers a full rebuild of the zone grid even if the value is unchanged.
                set
                {
                    m_iNumberOfLines = value;
                    SetZoneArr();
                }
            }


            private int m_iNumberOfZonesPerLine;
            public int iNumberOfZonesPerLine
            {
                get   
                {
                    return m_iNumberOfZonesPerLine;
                }
                // Until iNumberOfLines is also set, the rebuilt grid has zero rows, so zones per
                // line alone allocates nothing.
                set
                {
                    m_iNumberOfZonesPerLine = value;
                    SetZoneArr();
                }
            }

            public int iNumberOfStringsPerZone;
            public int iNumberOfVirtualStrings;
            /// <summary>
            /// Written by SetZoneArr; a value assigned directly is overwritten the next time either
            /// dimension is set.
            /// </summary>
            public int iNumberOfZones;
            /// <summary>
            /// The zone total is the product of the two dimensions, for example 4 lines by 6 zones
            /// gives 24 zones in 4 rows of 6; a negative dimension makes the array creation throw
            /// OverflowException.
            /// </summary>
            private void SetZoneArr() 
            {
                iNumberOfZones = m_iNumberOfZonesPerLine * m_iNumberOfLines;
                usZoneDataArr = new ushort[m_iNumberOfLines][];
                for (int i = 0; i < m_iNumberOfLines; i++)
                    usZoneDataArr[i] = new ushort[m_iNumberOfZonesPerLine];
            }
            
           
            public int  iMode_of_operation;
            public int  iNumberOf_PS;
            public bool bIsGUI_Control;
            public bool bPhaseShift;
            public int iBL_Clk_Freq;
            public int iFPGA_internal_frame_sync_Freq;
            public int iSCAN_CURRENT_VAL1;
            public int iSCAN_CURRENT_VAL2;
            public int iSCAN_CURRENT_VAL3;
            public int iSCAN_CURRENT_VAL4;
        }
        public GLOBAL_CONFIG global_CONFIG = new GLOBAL_CONFIG();

        public class PS_CONFIG
        {
            public double RSense;
            public int RSense_Register;
            public double Rds_on;
            public int Rds_on_Register;
            public double Rbond;
            public double Rpcb;
            public double Vheadroom;
            public int Vheadroom_Register;
            public int CalculatedVdRef_Register;
            public double CalculatedVdRef_Volts;
            public double PSU_DC_Gain;
            public int PSU_DC_Gain_Register;
            public int Ki_Controller_Register;
            public double KiController;
            public int VtrimHold;
            public int VtrimHold_Register;
            public int Tsampling_Register;
            public int Ts_mSec;

            public byte IgnoredBits;
            public double VF_gain;
            public int VF_gain_Register;
            public double VF_min;
            public int VF_min_Register;
            public double Vtrim_low_limit;
            public int Vtrim_low_limit_Register;
            public double Vtrim_high_limit;
            public int Vtrim_high_limit_Register;
            public byte PSU_DC_Gain_polarity;
            public byte PSU_DC_Gain_polarity_Register;
            public double VTrim_Approximtion_Calculated;
            public int VTrim_Approximtion_Calculated_Register;
            public double VTrim_Max_Voltage;
            public int VTrim_Max_Voltage_Register;
            public double PS_Max_Voltage;
            public int PS_Max_Voltage_Register;
            public double PS_Min_Voltage;
            public int PS_Min_Voltage_Register;
            public double GLB_CURR_previous_mA;
            public double GLB_CURR_delta_mA;
            public byte Flags;
            public double Trim_voltage;
            public int Trim_voltage_Register;
            public byte Current_update_flag;
        }
        public PS_CONFIG ps_CONFIG = new PS_CONFIG();
        /// <summary>
        /// Replaces any previous packet array. The array is sized by byMaxNumberOfICs, but the loop
        /// count is the literal 8, so byMaxNumberOfICs must stay at 8 or more for the loop to stay
        /// in range.
        /// </summary>
        public void InitBlData(byte numberOfStringsPerIc)
        {
            bl_SystemPackets = new Bl_Packet[byMaxNumberOfICs];

            for (int ic = 0; ic < 8; ic++)
            {
                // Each IC gets its own packet built from the same string count, for example 16
                // strings per IC gives eight packets with 16-entry status arrays.
                bl_SystemPackets[ic] = new Bl_Packet(numberOfStringsPerIc);
            }

        }
       
       
        /// <summary>
        /// Static, so one value is shared by every BlData instance.
        /// </summary>
        public  static byte byMaxNumberOfICs = 8;
        public  System.Data.DataSet dsGeneral;
        public System.Data.DataSet dsMatrix;
        public System.Data.DataSet dsDimming;
        public System.Data.DataSet dsPhaseShift;
        public Bl_Packet[] bl_SystemPackets;
    }


    public class Bl_Packet
    {
            public byte iNumberOfStringsPerIc;
            public GlobalsBL_ns.NUMBER_OF_STRINGS_e eNumberOfStringPerIc ;
            public IcStatusData icStatusData  ;
            public DRIVER_IC_CONFIG driverIC_CONFIG  ;
        public Bl_Packet() { }
        /// <summary>
        /// The byte is cast straight to NUMBER_OF_STRINGS_e, so the enum holds the same numeric
        /// value as the count; no switch maps between them as in TorritixPacket.
        /// </summary>
        public Bl_Packet(byte byNumberOfStringsPerIc)
        {
            try
            {
                iNumberOfStringsPerIc = byNumberOfStringsPerIc;
                eNumberOfStringPerIc = (GlobalsBL_ns.NUMBER_OF_STRINGS_e)byNumberOfStringsPerIc;
                icStatusData = new IcStatusData(iNumberOfStringsPerIc);
                driverIC_CONFIG = new DRIVER_IC_CONFIG();
            }
            catch (System.Exception ex)
            {
                // Any failure in the steps above goes on to the caller, so no half-built packet is
                // returned.
                throw ex;
            }

        }
    }

    /// <summary>
    /// Unlike the Torritix IcStatusData, this one has four per-string arrays and no PWM reading
    /// array; all four share one length, and the parameterless constructor leaves them null.
    /// </summary>
    public class IcStatusData 
    {
        public int[] PwmSettingArr;
        public double[] VdMeasureArr;
        public string[] sStatusArr;
        public STR_STATUS_e[] enStrStatusArr;
        
        public double PsVoltage;
        public IcStatusData() { }
        public IcStatusData(byte NumberOfStrings)
        {
            PwmSettingArr = new int[NumberOfStrings];
            VdMeasureArr = new double[NumberOfStrings];
            sStatusArr = new string[NumberOfStrings];
            enStrStatusArr = new STR_STATUS_e[NumberOfStrings];
        }
    }

    /// <summary>
    /// Register fields carry a numeric suffix in their names. The unit-valued fields at the end
    /// hold converted figures, and nothing here keeps the two groups consistent.
    /// </summary>
    public class DRIVER_IC_CONFIG 
    {

        public byte GLB_CCR_4;
        public byte GLB_TMP_1;
        public byte ADC_VDSTA_7;
        public ushort PWM_ADC_ON_DLY_12;
        public ushort PWM_SKIP_TH_12;
        public ushort PWM_OFF0_12;
        public ushort PWM_OFF1_12;
        public ushort PWM_OFF2_12;
        public ushort PWM_OFF3_12;
        public ushort GLB_CURR_12;
        public byte ADC_UV_6;
        public byte PWM_FRDIV_5;

        /// <summary>
        /// These three arrays always have 32 entries, whatever the packet's string count.
        /// </summary>
        public bool[] GLB_PRTEN_Arr_32bit = new bool[32];
        public byte[] GLB_SCANN_2 = new byte[32];
        public byte[] GLB_PRTEN_1 = new byte[32];
        public byte ADC_Skip_10;
        public byte ADC_OVT_9;
        public byte ADC_UDL_8;
        public byte ADC_Valid_7;
        public byte ADC_Measure_0_to_6;



        public double GLB_CURR_mA;
        public double PWM_FREQ_Hz;
        public double ADC_UV_Volts;
        public double ADC_VDSTA_micSec;
        public double PWM_ADC_ON_DLY_micSec;
        public double PWM_SKIP_TH_micSec;
    }

}
