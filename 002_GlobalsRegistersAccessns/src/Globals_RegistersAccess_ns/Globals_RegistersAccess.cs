/*
 * Collects shared register-access settings in static fields that any code can read and overwrite,
 * so a value set in one place is seen everywhere. Globals_RegistersAccess holds fixed limits,
 * timing values and lookup tables that turn small status codes into display text.
 * Globals_RegAccess holds product-dependent state such as IC count, ports per chip and chip
 * descriptions, which start at zero, NULL or NOT_SET defaults until assigned. IO_db_t is a
 * per-device settings record whose bank arrays get their sizes in its constructor.
 */
using System.Collections;

using Global_ns;
namespace Globals_RegistersAccess_ns
{
    public class Globals_RegistersAccess
    {
        public const int iDELAY_BETWEEN_COMMANDS = 0;
        public static int iSpi_read_rate = 1000;
        public static int iSpi_write_rate = 1000;
        public const int iWAIT_AFTER_RESET = 3000;
        public const byte byMAX_NUMBER_OF_PORTS = 96;
        public const int iPPL_2Pair_Max_POWER = 65;

        public static int iICS_CONFIGURATION_ID = 6416;

        public const byte byMAX_NUMBER_OF_ICS_12 = 12;
        public static byte byBROADCAST_I2C_ADDRESS = 0;
        public static byte byBROADCAST_SPI_ADDRESS = 0x0E;
        public const byte byMAX_NUMBER_OF_BANKS = 16;
        public const byte byMAX_ICS = 8;

        /// <summary>
        /// Indexed by a port mode code from 0 to 3, so code 1 gives "AT"; a code above 3 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static string[] sArrPORT_MODE = new string[4] { "AF", "AT", "PoH", "Err" };
        /// <summary>
        /// Class code lookup that is not in class order: code 6 gives "0", while code 1 gives "1".
        /// </summary>
        public static string[] sArrCLASS = new string[8] { "Unknown", "1", "2", "3", "4", "Reserved", "0", "Overcurrent" };
        public static string[] sArrDet = new string[8] { "Unknown", "Short", "Cpd high", "RSIG low", "Good", "RSIG high", "Open circuit", "Reserved" };

        //for DB manager
        public static int DRV_DATABASE_MANAGER__CURRENT_DB_VERSION = 1;
    }

    public static class Globals_RegAccess
    {
        public static RegAccess_FAMILY_PRODUCTS_e eProductFamily;
        public static CommunicationParameters_t tDes_commParams;

        /// <summary>
        /// Maps an Operation_e name string to a number from 0 to 5, so "REG_MULTI_WRITE" gives 3;
        /// the values come back as boxed ints, and a missing key yields null.
        /// </summary>
        public static Hashtable htOperation = new Hashtable() { { Operation_e.REG_READ.ToString(), 0 }, { Operation_e.REG_WRITE.ToString(), 1 }, { Operation_e.REG_MULTI_READ.ToString(), 2 }, { Operation_e.REG_MULTI_WRITE.ToString(), 3 }, { Operation_e.MUX_READ.ToString(), 4 }, { Operation_e.MUX_WRITE.ToString(), 5 } };
        public static ChipInfoRegAccess[] tChipTypes = new ChipInfoRegAccess[8];
        public static int iNUMBER_OF_PORTS_PER_CHIP = 0;
        public static int iNUMBER_OF_ICs = 0; //Actual number of ICs in the product (could be 1-12)
        public static REGISTERS_ACCESS_PRODUCT_TYPE_e eProductType = REGISTERS_ACCESS_PRODUCT_TYPE_e.NULL;
        public static RegAccess_PRODUCT_IC_BASED_e eProduct_IC_Based = RegAccess_PRODUCT_IC_BASED_e.ePRODUCT_IC_BASED_NOT_SET;
        public static int iNUMBER_OF_PORTS_PER_SCREEN = 12;

        /// <summary>
        /// Differs from the constant of the same name in Globals_RegistersAccess (48 here, 96
        /// there), so the class prefix decides which one is read.
        /// </summary>
        public static byte byMAX_NUMBER_OF_PORTS = 48;

        public static byte byMAX_NUMBER_OF_PORTS_PER_IC = 8;
        public static byte byMAX_NUMBER_OF_BANKS = 8;

        //applies also for RLPM plug
        public static byte byMAX_NUMBER_OF_LOGICAL_PORTS = 48;

        public static byte byMAX_NUMBER_OF_PHYSICAL_PORTS = 48;

        public static byte byMAX_NUMBER_OF_PHYSICAL_PORTS_INPUT_FROM_USER = 48;

        public static byte byNUMBER_OF_LOADS = 48;
    }

    public class IO_db_t
    {
        // commun
        public byte byComm_mode;
        public byte byPG3;
        public byte byAT_Lim_and_Start_Up;
        public byte byI_cut_Max_or_TPPL;
        public byte byPM_Static_Dynamic;
        public byte byClass_0_is_detected_as_AF_or_AT;
        public byte byDecide_class_123_as_AF_or_AT;

        public byte byCurrent_set;
        public byte byRes_cap;

        //PM 500
        public byte byInterrupt_Pin_Enable;

        public byte byPOE_MAX_LED_GB;
        // Bank
        public byte[] byHigh_Power_Enable; //4
        public byte[] byPONGENe; //4
        public byte[] byLEGEN; //4
        public byte[] byPriority; //4
        public byte[] byPpl; //4
        public byte[] byPower_budget; //8
        /// <summary>
        /// Gives each bank array a fixed length of four entries, or eight for byPower_budget, all
        /// zero; indexing past that throws.
        /// </summary>
        public IO_db_t()
        {
            byHigh_Power_Enable = new byte[4];
            byPONGENe = new byte[4];
            byLEGEN = new byte[4];
            byPriority = new byte[4];
            byPpl = new byte[4];
            byPower_budget = new byte[8];
        }
    }
}
