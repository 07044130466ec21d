/*
 * Shared settings and data holders. GlobalsSeltaLin and GlobalData_t hold constants, rates, limits
 * and text lookup tables, and the maximum counts that size other arrays. TabMng keeps per-tab
 * arrays of ICs, ports and status, and GlobalData_t creates one TabMng per instance. ChipData_t
 * holds each chip's address, status, checkbox states and register store, with static counters
 * shared by all chips.
 */
using System;
using System.Windows.Forms;

namespace SeltaLin
{
    public class GlobalsSeltaLin
    {
        public const int DELAY_BETWEEN_COMMANDS = 0;
        public const int WAIT_AFTER_RESET = 3000;

        public static int spi_read_rate = 1000;
        public static int spi_write_rate = 1000;

        public static int MaxCutValue = 1000;
        public static int MaxLimValue = 1000; 
 
        //select Cut range factor
        public static double[] cut_range_factor_mA = {37.5, 18.75};
    }

    public class IntOutEvEnFields
    {
        public bool pwrena;
        public bool pwrgd;
        public bool dis;
        public bool det;
        public bool Class;
        public bool tCUT;
        public bool tSTART;
        public bool supply;
    }

    public class TabMng
    {
        /// <summary>
        /// Each per-tab array has MaxNumberOfButtons (6) slots, one per tab; IC_Ports_shiftArr has
        /// one byte per IC, up to 16.
        /// </summary>
        public System.Collections.ArrayList[] alIcIndexInTabArr = new System.Collections.ArrayList[GlobalData_t.MaxNumberOfButtons];
        public Byte[] IC_Ports_shiftArr = new Byte[GlobalData_t.MaxNumberOfICs];
        public string[] sTabStatusArr = new string[GlobalData_t.MaxNumberOfButtons];
        public int iNumberOfTabs = 0;
        public Byte[][] TabICs = new Byte[GlobalData_t.MaxNumberOfButtons][];
        public Byte[][] TabPorts = new Byte[GlobalData_t.MaxNumberOfButtons][];

        /// <summary>
        /// Fills every tab slot, so no entry is null; each tab's IC and port arrays hold 12 bytes,
        /// the same as MaxNumberOfPortsPerTab.
        /// </summary>
        public TabMng()
        {
            for (int i = 0; i < GlobalData_t.MaxNumberOfButtons; i++)
            {
                alIcIndexInTabArr[i] = new System.Collections.ArrayList();
                TabICs[i] = new Byte[12];
                TabPorts[i] = new Byte[12];
            }
        }
    }

    public class ChipData_t
    {
        /// <summary>
        /// Static, so this count and NumberOfICs are shared by every ChipData_t rather than kept
        /// per chip.
        /// </summary>
        public static int NumberOfTotalPorts = 0;

        public static int NumberOfICs = 0;

        public int iNumberOfPortsPerIC = 0;

        public Globals_RegistersAccess_ns.ICRegistersData_t dbIcRegisters;

        public byte byIC_I2C_Address;

        public bool bStatusOK;

        public bool bChbAll_dc_Checked  = true;
        public bool bChbAll_ac_Checked  = true;
        public bool bChbAll_det_Checked = true;
        public bool bChbAll_cls_Checked = true;
        public bool bChbAll_midsp_Checked = true;

        /// <summary>
        /// Only the register store is created here; the iNumberOfPortsPerIC field keeps 0 until it
        /// is assigned separately.
        /// </summary>
        public ChipData_t(int iNumberOfPortsPerIC)
        {
            dbIcRegisters = new Globals_RegistersAccess_ns.ICRegistersData_t();
        }
    }

    public class GlobalData_t
    {
        /// <summary>
        /// Both tables have eight entries indexed 0–7, so a class or detection code in that range
        /// maps directly to its text.
        /// </summary>
        public static string[] ClassArr = { "Unknown", "1", "2", "3", "4", "5", "6", "Over current" };

        public static string[] DetectArr = { "Unknown", "Short", "Cpd too high", "RSIG too low", "Good", "RSIG too high", "Open circuit", "Reserved" };
        
        public static int SelectedTabIndex = 0;
        public static string SelectedTabName = "tabPorts";

        public int TabNumber = 0;
        public int TabPosition = 0;
        public int NumberOfICsButtons = 0;

        public const int MaxNumberOfICs = 16;
        public const int MaxNumberOfPortsPerIC = 4;
        public const int MaxNumberOfButtons = 6;
        public const int MaxNumberOfPortsPerTab = 12;

        public TabMng tabMng;

        /// <summary>
        /// Each GlobalData_t gets its own TabMng, while the static fields above are shared.
        /// </summary>
        public GlobalData_t()
        {
            tabMng = new TabMng();
        }
    }
}
