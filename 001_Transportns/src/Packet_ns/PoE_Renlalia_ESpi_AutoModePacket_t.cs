/*
 * Builds Renlalia eSPI register frames whose first byte is the device address shifted left by one
 * plus the operation type value, followed by an 8-bit register address. The read and write
 * commands fill the frame bytes. The read-modify-write command writes no bytes; it only copies the
 * register, bit-field and value details from a script node. Every build claims the next rotating
 * Tx and Rx buffers, and the full register address is kept in iRegisterAddress.
 */
using System;
using System.Windows.Forms;
using Global_ns;
using TotalPhase;


namespace Packet_ns
{
    public class PoE_Renlalia_ESpi_AutoModePacket_t : PoEVelvonoAutoModePacket_t
    {
        public PoE_Renlalia_ESpi_AutoModePacket_t():base(255)
        { }
        public override void BuildReadFastCommand(ref Node_t txMsg, string regName, byte deviceAddress, int register_address, int number_of_bytes, object[] objectArr)
        {
            throw new Exception("Not implemented");
        }
        public override void BuildReadCommand(ref Node_t txMsg, string regName, byte deviceAddress, int register_address, int number_of_bytes, object[] objectArr)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                // Reads are also marked ei2cSlaveWrite; read and write are told apart by
                // eCommandType and by the operation value in byte 0.
                txMsg.eOperationType = OperationType_e.ei2cSlaveWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                txMsg.eCommandType = BL_COMMAND_TYPE_e.eRead_registers;
                txMsg.byDevice_Address = deviceAddress;
                txMsg.iRegisterAddress = register_address;
                txMsg.sFuncName = regName;
                // The length counts number_of_bytes on top of the three bytes written here.
                txMsg.iBytesArrTxData_length = 3 + number_of_bytes;

                // The operation value is added to the device address shifted left by one, so
                // address 0x20 gives 0x40 plus the eRead value. Convert.ToByte throws
                // OverflowException when the total passes 255, for example when the address is
                // 0x80 or higher.
                txMsg.byArrTxData[0] = Convert.ToByte(OperationType_e.eRead + (txMsg.byDevice_Address << 1));
                // Only the low byte of the register address goes into the frame.
                txMsg.byArrTxData[1] = (byte)register_address;
                txMsg.byArrTxData[2] = 0;

                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                // ObjArgs_t gets the same Tx array reference and length, not a copy.
                txMsg.tObjArgs.byArrTxData = txMsg.byArrTxData;
                txMsg.tObjArgs.iBytesArrTxData_length = txMsg.iBytesArrTxData_length;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;

                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.eWaiting_to_Transmit;
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        public override void BuildWriteCommand(ref Node_t txMsg, string regName,
                                                byte deviceAddress,
                                                int register_address, byte[] TxByteDataArr, int number_of_bytes,object[] objectArr)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.ei2cSlaveWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                txMsg.eCommandType = BL_COMMAND_TYPE_e.eWrite_registers;
                txMsg.byDevice_Address = deviceAddress;
                txMsg.iRegisterAddress = register_address;
                txMsg.sFuncName = regName;
                // The device byte and the register byte come before the data, so 2 data bytes make
                // a 4-byte frame.
                txMsg.iBytesArrTxData_length = 2 + number_of_bytes;

                txMsg.byArrTxData[0] = Convert.ToByte(OperationType_e.eWrite + (txMsg.byDevice_Address << 1));
                txMsg.byArrTxData[1] = (byte)register_address;
                for (int i = 0; i < number_of_bytes; i++)
                {
                    txMsg.byArrTxData[i + 2] = TxByteDataArr[i];
                }
                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.eWaiting_to_Transmit;
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;
            }
            catch (Exception e)
            {
                throw e;

            }
        }

        public void BuildReadModifyWriteCommand(ref Node_t txMsg, ref Globals_RenlaliaRegisters_ns.NodeScriptData_t scriptNode)
        {
            try
            {
                // No frame bytes and no Tx length are written here. The register, field start bit,
                // field width and value are copied from scriptNode into txMsg, and scriptNode
                // itself is not changed.
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.ei2cSlaveReadModWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                txMsg.eCommandType = scriptNode.eCommandType;
                txMsg.byDevice_Address = scriptNode.byDevice_Address;
                txMsg.iRegisterAddress = scriptNode.usRegister_Address;
                txMsg.sFuncName = scriptNode.sRegister_name;
                txMsg.byField_start_bit = scriptNode.byField_start_bit;
                txMsg.byField_number_of_bits = scriptNode.byField_number_of_bits;
                txMsg.ulData = scriptNode.usData;
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                /******************/
                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.eWaiting_to_Transmit;
            }
            catch (Exception e)
            {
                throw e;

            }

        }
    }
}
