/*
 * Declares two value types: Rev_t, a three-number program revision, and OriPacket_t, a record for
 * one register or field access. OriPacket_t holds its addresses and sizes, its operation kinds,
 * its data in several text forms, its delays and a success flag. Both are structs, so assigning
 * one copies its fields.
 */
namespace Global_ns
{
    /// <summary>
    /// This struct type is composed out of Major, Minor and Buil numbers which are indicating specific program revision beeing used by the user.
    /// </summary>
    public struct Rev_t
    {
        public int iMajor;
        public int iMinor;
        public int iBuild;
    }

    public struct OriPacket_t
    {
        public uint uiData;
        /// <summary>
        /// As an array, this field is a reference. Copying the struct copies only the reference, so
        /// both copies read and write the same register values; in a default packet it is null.
        /// </summary>
        public uint[] uiArrRegData;
        public int iNumberOfRegistersToRead;
        public int iNumberOfRegistersToWrite;
        public string sRegister_name;
        public string sField_name;
        public byte byRegisterDataSizeInBytes;
        public byte byRegisterAddressSizeInBytes;
        public Operation_e eOperation;
        public string sTxDataArr;
        public string sDataDec;
        public string sDataHex;
        public string sDataBin;
        public string sName;
        public string sBits;
        public string sDescription;
        public string sMeasurements_Value;
        public double dField_Factor_Value;

        public bool bI2C_HS_Mode;
        public bool bSkip;
        public string sField_Bits;
        public int iDelay;
        public byte byRegister_Address;
        public string sRegister_Location;
        public string sRegister_Address;
        public string Field_name;
        public byte byField_number_of_bits;
        public byte byField_start_bit;

        public int iScriptIndex;
        public bool bCommnadSucceed;
        public OperationType_e eOperationType;
        public BL_COMMAND_TYPE_e eCommandType;
        public int iTime_to_wait_after_command;
        public byte byI2C_Device_Address;

        public bool bIs_PMBus_Block_Access;
        public bool bIsLittleIndian;
        public PacketMode_e ePacketMode;

        public COMM_TYPE_e eComm_type;
    }
}
