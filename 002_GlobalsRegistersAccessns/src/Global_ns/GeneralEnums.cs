using System.Linq;

using PoE_ns;
using Backlight_ns;
using System.Windows.Forms;
using ModelView_ns;
using EEPoE_ns;

namespace Global_ns
{
    /// <summary>
    /// Result of opening a bus adapter; an already open device is reported apart from a failure, so
    /// a caller can carry on and use it.
    /// </summary>
    public enum OpenDevice_e
    {
        eDeviceOpenFailed,
        eDeviceAlreadyOpen,
        eDeviceOpened
    }

    /// <summary>
    /// How a transfer touches the device: block or single register, a combined write then read,
    /// read-modify-write, or a fast read.
    /// </summary>
    public enum OperationType_e
    {
        WriteOperation_Block,
        WriteOperation_Register,
        ReadOperation_Block,
        ReadOperation_Register,
        writeAndReadOperation,
        ReadModifyWriteOperation,
        FastReadOperation
    }

    /// <summary>
    /// Register level command placed in OriPacket_t.eOperation.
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
    /// Frame format used on the link; which one applies depends on the selected product.
    /// NullPacket_t is the value for having no format.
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

    public enum PoEMode_e
    {
        eNormalMode,
        eTerminalMode
    }

    /// <summary>
    /// Access level; Developer unlocks views that User does not get.
    /// </summary>
    public enum PreviligeMode_e
    {
        User,
        Developer
    }

    /// <summary>
    /// A product is identified by chip family and transport (I2C, UART, UDP, SPI) together with the
    /// adapter (Aardvark, Sub20, MCP2221). None is the value for having no product selected.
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
        None
    }

    /// <summary>
    /// NULL is the first member, so a default or zeroed value means no product is selected.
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
        /// <summary>
        /// Its value equals the number of real entries, so it serves as a count or array bound; new
        /// products go before it.
        /// </summary>
        PRODUCT_MAX//must be last
    }

    public enum RegAccess_PRODUCT_IC_BASED_e
    {
        ePRODUCT_IC_BASED_NOT_SET,
        eDRAVEREX,
        eVELVONO,
        eRENLALIA,
        eGALIL,
        /// <summary>
        /// Marks the end of the list and can serve as its count.
        /// </summary>
        eMAX_VAL
    }

    public enum RetransmitMode_e
    {
        eRetransmit,
        eNoRetransmition
    }

    /// <summary>
    ///  Required because prevents from using several objects of the same kind in the events objects that save all subscribers functions.
    /// </summary>
    /// <param name="obj"></param>
    public delegate void ObjectHandler(object obj);

    /// <summary>
    /// Receive callback; the message is passed by ref, so a handler can change the caller's Node_t
    /// rather than a copy.
    /// </summary>
    public delegate void RxEventHandler(ref Node_t tMsg);

    public enum PROGRAMMER_PRODUCT_TYPE_e
    {       
        PD692x0,
        PD69100,
        PD69000,
        PD63000,
        PD69208AH,
        PD81000,
        PD82000,
        /// <summary>
        /// Count and end marker for the programmer product list; new entries go before it.
        /// </summary>
        PRODUCT_MAX,
    }

    /// <summary>
    /// Progress reported while programming; eMessage carries only text and is not a final result.
    /// </summary>
    public enum ProgStatus_e
    {
        eFailed,
        eSucceed,
        eInitialize,
        eProgramming,
        eMessage
    }

    public enum PWN_UNIT_e
    {
        Precentage,
        Register,
    }
    /// <summary>
    /// Chooses plain or page-write handling for a packet; the exception members mark page reads and
    /// writes that need special handling.
    /// </summary>
    public enum PacketMode_e
    {
        ePacket_Normal,
        ePacket_PG_Write,
        ePacket_PG_Write_Exception,
        ePacket_PG_Read_Exception
    }
}
