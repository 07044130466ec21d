/*
 * Defines the shared enumerations that name device-open results, access operations, packet
 * formats, products, modes and programming states, and two callback delegate types. Many enums
 * give one number several names, so that different layers can each use their own words for the
 * same case. Such aliases compare equal, so a switch may hold only one of them, and Enum.ToString
 * on such a value may return any of its names. Three enums end with a closing member whose value
 * equals the number of members before it.
 */
using System.Linq;

using System.Windows.Forms;
using EEPoE_ns;

namespace Global_ns
{
    /// <summary>
    /// eDeviceOpenFailed is 0, so an unset result reads as a failure until a caller sets it.
    /// </summary>
    public enum OpenDevice_e
    {
        eDeviceOpenFailed,
        eDeviceAlreadyOpen,
        eDeviceOpened,
        /// <summary>
        /// The six aliases on these two lines equal 2 or 0, so a success or failure test gives the
        /// same answer whichever name it uses.
        /// </summary>
        OPEN_SUCCESS = eDeviceOpened, LINK_OPEN_SUCCESS = eDeviceOpened, eDeviceOpenAndLinkUp = eDeviceOpened,
        SUCCESS_ALL_TEST_PASSED = eDeviceOpened, OPEN_FAIL = eDeviceOpenFailed, eFailedToOpen = eDeviceOpenFailed,
        /// <summary>
        /// eDeviceOpened + 1 gives 3, placing DEVICE_INVALID_COMM_TYPE after the last distinct
        /// value; SafeOpening then takes 4.
        /// </summary>
        DEVICE_INVALID_COMM_TYPE = eDeviceOpened + 1, SafeOpening
    }

    /// <summary>
    /// Seven distinct values, 0 to 6, are declared first, and every later name except EEPROM is an
    /// alias of one of them.
    /// </summary>
    public enum OperationType_e
    {
        ReadOperation_Block,
        WriteOperation_Block,
        WriteOperation_Register,
        ReadOperation_Register,
        writeAndReadOperation,
        ReadModifyWriteOperation,
        FastReadOperation,
        // The operations DeviceDriver_t's worker dispatches.
        WRITE_BLOCK = WriteOperation_Block, WRITE_REGISTER = WriteOperation_Register, READ_BLOCK = ReadOperation_Block,
        READ_REGISTER = ReadOperation_Register, READING = writeAndReadOperation,
        READ_MODIFY_WRITE = ReadModifyWriteOperation, READ_BLOCK_BY_REGISTER_OPERATION = FastReadOperation,
        // The packets' names for them.
        WRITE = WRITE_BLOCK, READ_REGS = READ_BLOCK, ASYNC_WITH_RESPONSE = READING, READ_FAST = READ_BLOCK_BY_REGISTER_OPERATION,
        /// <summary>
        /// The open3EP names equal READ_BLOCK (0) and READING (4), so endpoint code compares equal
        /// to the block read and the write-then-read cases.
        /// </summary>
        open3EP_READ_EP2 = READ_BLOCK, open3EP_WRITE_EP1_READ_EP2 = READING, eTxAndRx = READING,
        eSpiWrite = WRITE_BLOCK, eSpiRead = READ_BLOCK, FAST_READ_REGISTER = READ_BLOCK_BY_REGISTER_OPERATION,
        READ_MODIFY_WRITE_REGISTER = READ_MODIFY_WRITE, ei2cSlaveReadModWrite = READ_MODIFY_WRITE,
        /// <summary>
        /// eI2cWriteReadNoStop is 3, the register read, and eI2cWriteCommand is 2, the register
        /// write.
        /// </summary>
        eI2cWriteReadNoStop = READ_REGISTER, eI2cWriteCommand = WRITE_REGISTER,
        eI2cReadRegModifyRegOverWrite = READ_MODIFY_WRITE, eI2cReadRegisterNoStop = READ_BLOCK_BY_REGISTER_OPERATION,
        // Added to a device address shifted left by one, as the I2C/SPI read-write bit (0 read, 1 write).
        WriteOperation = WRITE_BLOCK, ReadOperation = READ_BLOCK, ei2cSlaveWrite = WRITE_BLOCK, eWrite = WRITE_BLOCK, eRead = READ_BLOCK, READ = READ_BLOCK,
        /// <summary>
        /// FastReadOperation + 1 gives 7, the only value outside 0 to 6.
        /// </summary>
        EEPROM = FastReadOperation + 1
    }

    /// <summary>
    /// REG_READ is 0, so a default OriPacket_t.eOperation holds a single register read.
    /// </summary>
    public enum Operation_e
    {
        REG_READ,
        REG_WRITE,
        REG_MULTI_READ,
        REG_MULTI_WRITE,
        MUX_READ,
        MUX_WRITE,
    }

    /// <summary>
    /// BLIrisPacket_t is 0 and NullPacket_t is 19, so a zeroed field holds BLIrisPacket_t, not
    /// NullPacket_t.
    /// </summary>
    public enum PacketType_e
    {
        BLIrisPacket_t,
        BLTorritixSMBusPacket_t,
        PoEDraverexEnhancedPacket_t,
        PoEQuavatraEnhancedPacket_t,
        PoECalranexEnhancedPacket_t,
        PoEDraverexAutoModeI2CPacket_t,
        PoEVelvonoI2cAutoModePacket_t,
        PoE_Renlalia_ESpi_AutoModePacket_t,
        PoE_SPI_PD69212_Sub20_AutoMode_Packet_t,
        PoE_I2C_Ori_AutoMode_Packet_t,
        PoE_UART_Ori_AutoMode_Packet_t,
        PoEProgrammerPacket_t,
        POE_PD_690XX_xCAT_UART_Packet_t,
        IOUartPacket_t,
        FPGAUartPacket_t,
        E2Packet_t,
        RLPMPacket_t,
        BL_SPI_Everest_Packet_t,
        Genesis_Packet_t,
        NullPacket_t,
    }

    /// <summary>
    /// Unlike most enums here, these five names are distinct values: eNormalMode and eTerminalMode
    /// are 0 and 1, and AUTOMODE, ENHANCED and STP_SEG are 2, 3 and 4.
    /// </summary>
    public enum PoEMode_e
    {
        eNormalMode,
        eTerminalMode,
        AUTOMODE, ENHANCED, STP_SEG
    }

    public enum PreviligeMode_e
    {
        User,
        Developer
    }

    /// <summary>
    /// Values run on without a break: None is 30, so Steropes, the first of the second block, is 31
    /// and Genesis is 60. AARDVARK (31, Steropes) and AArdvark (38, Titan) differ only in case but
    /// hold different values.
    /// </summary>
    public enum ProductTypes_e
    {
        Backlight_I2C_AArdvark,
        Backlight_Uart,
        Backlight_TorritixSMBus_I2C_AArdvark,
        PoE_I2C_DRAVEREX_Enhanced_AArdvark,
        PoE_I2C_Enhanced_SUB20,
        PoE_I2C_DRAVEREX_AutoMode,
        PoE_UART_DRAVEREX_AutoMode,
        PoE_UART_DRAVEREX,
        PoE_UART_Quavatra,
        PoE_UART_Calranex,
        PoE_UDP_Enhanced,
        PoE_UDP_Quavatra,
        PoE_I2C_Velvono_AutoMode_AArdvark,
        PoE_ESpi_Renlalia_AutoMode_AArdvark,
        PoE_SPI_PD69212_AutoMode_Product,
        PoE_I2C_Ori_AutoMode_SUB20_Product,
        PoE_I2C_Ori_AutoMode_Aardvark_Product,
        PoE_UART_Ori_AutoMode_Product,
        POE_I2C_SUB20_Programmer,
        POE_I2C_AARDVARK_Programmer,
        POE_I2C_MCP2221_Programmer,
        POE_UART_Programmer,
        POE_PD_690XX_xCAT_UART,
        IOBoxUart,
        Bl_SystemUart,
        E2Spi,
        RLPM_UDP,
        BL_EVEREST_SPI,
        GENESIS_SUB20,
        PoE_I2C_MCP2221,
        /// <summary>
        /// None is 30, not 0; Backlight_I2C_AArdvark holds 0, so a default value names that product
        /// rather than None.
        /// </summary>
        None,
        // The products of CommTypeInfo_t's ProductClassTable, one row each.
        Steropes, Calypso, Deimos, Invalid, Iris, PoE, PoE_MCP2221, Titan, Minerva, Deneb, Aries, SMARDQuavatra,
        Rhea, Dione, Enceladus, SMARD4P, CallistoEL_inv, E2Box, Callisto, NovaEL, MLB, CallistoEL, IrisEL,
        Kallichore_EL, DX, Saturn, Tethys, TorritixRLPMReader, Everest, Genesis,
        // The names the endpoints and the PoE manager's links pass, on the row of their transport.
        IO_BOX = CallistoEL_inv, AARDVARK = Steropes, VELVONO_AUTO_MODE = Deimos, PRODUCT_TYPE_BL_EVEREST_SPI = Everest,
        SerialDevice = PoE, SerialDeviceTerminal = SMARDQuavatra, AArdvark = Titan, USB_I2C = Deneb,
        I2cDevice = PoE_MCP2221, ETHERNET = Enceladus, ETHERNET_TERMINAL = Dione
    }

    /// <summary>
    /// NULL at 0 means a default value names no register-access product.
    /// </summary>
    public enum REGISTERS_ACCESS_PRODUCT_TYPE_e
    {
        NULL,
        LX7165_I2C,
        LX7171_I2C,
        LX7380_I2C,
        LX7180A_I2C,
        LX7380_I2C_pmbus,
        PD1427_I2C,
        PD1427_UART,
        PD39208A_I2C,
        PD69104A_I2C,
        PD69104B1_I2C,
        PD69104B1_UART,
        PD69104C_I2C,
        PD69108_SPI,
        PD69201_I2C,
        PD69201_V3R1_I2C,
        PD69202_I2C,
        PD69204S_SPI,
        PD69208_SPI,
        PD69208A_I2C,
        PD69208AH_I2C,
        PD69208A_dft_SPI,
        PD69208A_Diagnostic_software_I2C,
        PD69208C_I2C,
        PD69212_TC_SPI,
        PD81000_RPF_CPE_I2C,
        PD82000_I2C,
        ePTP927, ePTF936, ePTF936H, ePTP936_3P, ePTDA, ePM510, ePMDC_SPEX_BDC_, eOUTDOOR_ETHERNET_PMDC,
        eOUTDOOR_FIBER_PMDC, eMAPS_AP_v1_v2, eMAPS_AP_v3, eMAPS_BP_v3, eTALLANIA_CPE_UNIT, eTALLANIA_PMP_UNIT,
        eTALLANIA_PMP_UNIT_VHDCI, taldaVan2_v2, PRO5_CPE, OutdoorAir, OutdoorAir5, OutdoorAir5GHD, OutdoorAirFiberP,
        OutdoorAirSchuko, AirFiber5XHD,
        /// <summary>
        /// PRODUCT_MAX is 50, the number of members before it including NULL. A member added after
        /// it would fall outside that count.
        /// </summary>
        PRODUCT_MAX//must be last
    }

    /// <summary>
    /// PoE controller products. NullProduct is first, so a default or zeroed value means no
    /// product is known.
    /// </summary>
    public enum PoE_PRODUCTS_e
    {
        NullProduct,
        ASPIDA_12,
        ASPIDA_18,
        BREST_24_UPOE,
        BREST_24_UPOE_LL,
        BREST_3T,
        BREST_6_3T,
        BREST_8_4T,
        BT_8804_e,
        BT_8844_e,
        BT_9000_e,
        B_TAG,
        Black_PoE,
        CHION,
        CHION_T,
        CPSS_PoE_API,
        CyvenixMidspam,
        EN4200_2P_POE,
        EN4200_POE,
        HPOE_8204_1_e,
        HPOE_8204_2_e,
        HRC_562_564_PT,
        HighPower,
        IRONMAN_PFT_PRODUCT,
        LCB02PP_MAX_VER_CALRANEX,
        LCB08P_PSE,
        LCB16PPT_VER_BSH,
        LCB16P_PSE,
        LCB24PPB,
        LCB24PPT_VER_BSH,
        LCB32PPBT,
        LCB32PPTB_VER_BSH,
        LCB32PPT_VER_BSH,
        LCB32PPT_VER_COMPETITION,
        LCB48PPC_VER_COMPETITION,
        Montoya_16P_PoE,
        Obvedex,
        PD552U12,
        PD552U22,
        PD63000,
        PD63012a,
        PD69000,
        PD69000HC4,
        PD69000P2,
        PD69000_HighPower,
        PD69004p,
        PD69008p5S_Plus_8S,
        PD69012DM,
        PD69012PM,
        PD69100,
        PD69104p,
        PD69124phm,
        PD69200,
        PD69200_Alleycat3,
        PD69200_BT,
        PD69200_BT_ZENMEVEX,
        PD69204p,
        PD69208M_SYNC_MODE_EM_PRODUCT,
        PD69210_BT,
        PD69210_or_69220_preBT,
        PD69210_preBT,
        PD69224DM,
        PSE150G_DC,
        PSE150K_DC,
        PSE192G,
        PSE192K,
        PSE80G_032A,
        PSE90G_032A,
        PSE90G_DC,
        PSE90K_DC,
        PSE92G,
        PSE92K,
        PSE94G,
        PSE94K,
        PoE_24xx_e,
        PoE_44xx_e,
        PoE_48xx_e,
        PoE_88xx_e,
        /// <summary>
        /// PoE_88xx_e above is 77, so 78 and 79 carry no name; PoE_API follows at 81 and later
        /// members count on from there, ending at 129 for hyPoE_48xx_e.
        /// </summary>
        PoE_88xx_noBT_e = 80, // 0x50, its number before three pages' names below became its aliases
        PoE_API,
        PoE_DEV_KIT_PD67200,
        PoE_DEV_KIT_PD69200,
        PoE_MATRIX_10PORT,
        PoE_MATRIX_8PORT,
        PoE_MATRIX_RJ45_10_SPI1,
        PoE_MATRIX_RJ45_10_SPI2,
        PoE_MATRIX_RJ45_8,
        PoE_MATRIX_bt_1x16,
        PoE_MATRIX_bt_1x16_v2,
        PoE_MATRIX_bt_1x20,
        PoE_MATRIX_bt_1x24,
        PoE_MATRIX_bt_1x28,
        PoE_MATRIX_bt_1x42,
        PoE_PLUS_44xx_e,
        PoE_PLUS_48xx_e,
        PoE_PRODUCT_EPoE_BT_L1_48VM,
        PoE_PRODUCT_EPoE_BT_L1_NE_48VM,
        PoE_PRODUCT_EPoE_BT_L2_48VM,
        PoE_PRODUCT_EPoE_BT_L2_NE_48VM,
        PoE_PRODUCT_Enhanced_PoE6P48,
        PoE_PRODUCT_PPoE_BT,
        PoE_PRODUCT_PPoE_REL1,
        PoE_PRODUCT_PoE_Direct_BT48_1EV,
        PoE_PRODUCT_Q2_T96,
        PoE_PRODUCT_ePoE_JT_96ports,
        PoE_PRODUCT_ePoE_JT_JRC_96ports,
        PoE_PRODUCT_ePoE_JT_NE_96ports,
        PoE_PRODUCT_ePoE_Q2_48ports,
        PoE_PRODUCT_ePoE_Q2_96ports_RevE,
        PoEplus_8204_2_e,
        PowerSpine,
        Single_Port_By_Spi,
        TSC222_E,
        TSC22_E,
        VK150,
        e3P_1009_A,
        e_POE_INJ_12_PORT,
        e_POE_INJ_16_PORT,
        e_POE_INJ_24_PORT,
        e_POE_INJ_8_PORT,
        e_POE_MNGR_EHN,
        e_POE_MNGR_EHN_128,
        e_POE_MNGR_HPOE_24P_AT_AF,
        e_POE_MNGR_HPOE_24P_AT_AF_2,
        e_POE_MNGR_TDM,
        fourbyte_BT_internal_e,
        hyPoE_44x8_e,
        hyPoE_48xx_e,
        // The startup names a controller by its firmware product, the pages by its board: one product each (the BT
        // and the PoH controller).
        PD69210_or_69220_BT = BT_8844_e,
        PoE_PRODUCT_EPoE_BT_48VM = BT_8844_e,
        PD552U24 = BT_8844_e,
        LCB24PPBT = BT_8844_e,
        PD69008p = PoE_88xx_noBT_e,
        PoE_MATRIX_14PORT = PoE_88xx_noBT_e,
        NT4A84_VER_MIDSPAN = PoE_88xx_noBT_e,
        PSE90K = PoE_88xx_noBT_e,
    }

    /// <summary>
    /// ePRODUCT_IC_BASED_NOT_SET at 0 is the default, and eMAX_VAL is 5, one past eGALIL.
    /// </summary>
    public enum RegAccess_PRODUCT_IC_BASED_e
    {
        ePRODUCT_IC_BASED_NOT_SET,
        eDRAVEREX,
        eVELVONO,
        eRENLALIA,
        eGALIL,
        eMAX_VAL
    }

    /// <summary>
    /// eRetransmit is 0, so an unset mode reads as eRetransmit; NO_RETRANSMIT equals 1.
    /// </summary>
    public enum RetransmitMode_e
    {
        eRetransmit,
        eNoRetransmition,
        RETRANSMIT = eRetransmit, NO_RETRANSMIT = eNoRetransmition
    }

    /// <summary>
    ///  Required because prevents from using several objects of the same kind in the events objects that save all subscribers functions.
    /// </summary>
    /// <param name="obj"></param>
    public delegate void ObjectHandler(object obj);

    /// <summary>
    /// Because tMsg is passed by ref, a handler can change or replace the caller's Node_t. When
    /// several handlers are attached, each sees the changes made by those invoked before it.
    /// </summary>
    public delegate void RxEventHandler(ref Node_t tMsg);

    /// <summary>
    /// PD69100, PD69000 and PD63000 are 1, 2 and 3 here, but 49, 41 and 39 in PoE_PRODUCTS_e, so
    /// casting a number from one enum to the other does not keep the product. PRODUCT_MAX is 15,
    /// the member count before it.
    /// </summary>
    public enum PROGRAMMER_PRODUCT_TYPE_e
    {       
        PD692x0,
        PD69100,
        PD69000,
        PD63000,
        PD69208AH,
        PD81000,
        PD82000,
        eFALCONEYE, ePM16, ePM16P, ePM560_36_56_150_300_P, ePMP450_100Mhz_Nano, PTP620_ePM710, AF60_60XR_60LR, OUTDOOR_3,
        PRODUCT_MAX,
    }

    /// <summary>
    /// eFailed is 0, so a default status reads as a failure until it is set.
    /// </summary>
    public enum ProgStatus_e
    {
        eFailed,
        eSucceed,
        eInitialize,
        eProgramming,
        eMessage
    }

    /// <summary>
    /// Precentage is 0, so it is the unit of a default value.
    /// </summary>
    public enum PWN_UNIT_e
    {
        Precentage,
        Register,
    }
    /// <summary>
    /// ePacket_Normal is 0 and the default; the I2C_Packets names that follow take 4 to 7.
    /// </summary>
    public enum PacketMode_e
    {
        ePacket_Normal,
        ePacket_PG_Write,
        ePacket_PG_Write_Exception,
        ePacket_PG_Read_Exception,
        I2C_Packets_REGLENGTH___0BIT, I2C_Packets_REGLENGTH___8BIT, I2C_Packets_Read_Packet_Illegal_Length,
        I2C_Packets_Write_Packet_Illegal_Length
    }
}
