/*
 * Builds I2C register frames for the Velvono auto mode. Both reads and writes start with the
 * 16-bit register address, high byte first. A read sends only that address, with the Aardvark
 * no-stop flag, and then expects the requested number of bytes. A write adds the data bytes after
 * the address. Each build claims the next rotating Tx and Rx buffers. The fast-read variant
 * throws.
 */
using Global_ns;
using System;
using TotalPhase;

namespace Packet_ns
{
    public class PoEVelvonoI2cAutoModePacket_t : PoEVelvonoAutoModePacket_t
    {
        public PoEVelvonoI2cAutoModePacket_t() : base(255)
        { }

        public override void BuildReadCommand(ref Node_t txMsg, string sRegName, byte deviceAddress, int iRegister_address, int iNumber_of_bytes, object[] objectArr)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.eRead;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                // Convert.ToByte throws on a count above 255 or below 0, so one read returns at
                // most 255 bytes.
                txMsg.iNumber_of_data_bytes_to_read = Convert.ToByte(iNumber_of_bytes);
                txMsg.byDevice_Address = deviceAddress;
                // Register 0x1234 is sent as 12 34, the reverse of the Draverex byte order.
                txMsg.byArrTxData[0] = (byte)(iRegister_address >> 8);
                txMsg.byArrTxData[1] = (byte)iRegister_address;
                txMsg.iBytesArrTxData_length = 2;

                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.eWaiting_to_Transmit;
                /*****************I2C Special cmmand ********************/
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                // AA_I2C_NO_STOP ends the address write without a stop condition, so the read that
                // follows continues the same bus transaction.
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_STOP;
                /****************************/
                txMsg.sFuncName = sRegName;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override void BuildReadFastCommand(ref Node_t txMsg, string sRegName, byte byDeviceAddress, int iRegister_address, int iNumber_of_bytes, object[] objectArr)
        {
            throw new Exception("Not implemented");
        }

        public override void BuildWriteCommand(ref Node_t txMsg, string sRegName,
                                                byte byDeviceAddress,
                                                int iRegister_address, byte[] byArrTxByteData, int iNumber_of_bytes, object[] objectArr)
        {
            try
            {
                txMsg.bTxByteByByte = GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = GlobalsGen.iTxBytesDelayValue;
                // The operation type is ei2cSlaveWrite rather than eWrite, and no reply byte count
                // is set.
                txMsg.eOperationType = OperationType_e.ei2cSlaveWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                txMsg.byDevice_Address = byDeviceAddress;
                // Two address bytes come before the data, so 3 data bytes make a 5-byte frame.
                // byArrTxByteData must hold at least iNumber_of_bytes entries.
                txMsg.iBytesArrTxData_length = iNumber_of_bytes + 2;

                txMsg.byArrTxData[0] = (byte)(iRegister_address >> 8);
                txMsg.byArrTxData[1] = (byte)iRegister_address;
                for (int i = 0; i < iNumber_of_bytes; i++)
                    txMsg.byArrTxData[i + 2] = byArrTxByteData[i];

                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.eWaiting_to_Transmit;
                /*****************I2C Special cmmand ********************/
                txMsg.tObjArgs = new ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = false;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                /****************************/
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
