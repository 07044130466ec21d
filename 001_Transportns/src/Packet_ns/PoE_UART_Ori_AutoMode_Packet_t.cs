/*
 * Encodes single-register requests as short binary frames that start with 0x55 and end with 0xF5.
 * Each frame carries the device address shifted left, with bit 0 set for reads and clear for
 * writes, followed by the register number. Read and write build complete frames in the shared tx
 * buffer selected by iTxBuffIndex. Read-modify-write and fast-read only fill addresses, counts,
 * field data and timing on the node. All four builders point the node at the static Packet_t
 * buffers and rethrow any exception.
 */
using Accessories_ns;
using AccessoriesVelvonoPoE_ns;
using System;
using Global_ns;
using TotalPhase;



using static Global_ns.GlobalsGen;
using ClassObjArgs = Global_ns.ObjArgs_t;
using ClassNode = Global_ns.Node_t;
using System.Windows.Forms;
using mcp2221_dll_m;


namespace Packet_ns
{
    public class PoE_UART_Ori_AutoMode_Packet_t : PoE_Registers_UART_Packet_t
    {
        public PoE_UART_Ori_AutoMode_Packet_t() : base(0xFF) { }

        /// <summary>
        /// For device 0x20 and register 0x10 the frame is 0x55, 0x41, 0x10, 0xF5, since 0x20
        /// &lt;&lt; 1 = 0x40 and the read sets bit 0. Four reply bytes are requested.
        /// </summary>
        public override void BuildReadCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.READ_REGS;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];
                for (int i = 0; i < 10; i++) txMsg.byArrRxData[i] = 0; // Keep as is. Clear previous value.

                txMsg.iNumber_of_data_bytes_to_read = 4;

                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;
                txMsg.byArrTxData[0] = 0x55; // first byte sent always
                // The shift binds before the OR, and the byte cast drops bit 7 of the address, so
                // device 0x80 yields 0x01.
                txMsg.byArrTxData[1] = (byte)(tSinglePacket.byI2C_Device_Address << 1 | 0x01);
                txMsg.byArrTxData[2] = tSinglePacket.byRegister_Address;
                txMsg.byArrTxData[3] = 0xF5; // last byte sent always   

                // Matches the four frame bytes written above; the buffer past index 3 is left as
                // it was.
                txMsg.iBytesArrTxData_length = 4;

                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;

                txMsg.iDelay_between_tx_and_rx = 0;
                txMsg.eCommStatus = COMM_STATUS_e.IDLE;
                txMsg.sFuncName = tSinglePacket.eOperation.ToString();

            }
            catch (Exception ex) { throw ex; }
        }



        /// <summary>
        /// Writes one register as a five-byte frame. For example, device 0x20, register 0x10 and
        /// data 0x1AB give 0x55, 0x40, 0x10, 0xAB, 0xF5, and three reply bytes are requested.
        /// </summary>
        public override void BuildWriteCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket)
        {
            try
            {

                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.WRITE;

                // Any count other than exactly one throws after the first three node fields are
                // already set, so the node is left partly updated.
                if (tSinglePacket.iNumberOfRegistersToWrite != 1)
                    throw new Exception("support only one byte register");

                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];;

                txMsg.iBytesArrTxData_length = 5;
                txMsg.iNumber_of_data_bytes_to_read = (byte)3;

                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;
                txMsg.byArrTxData[0] = 0x55;    // first byte sent always
                txMsg.byArrTxData[1] = (byte)(tSinglePacket.byI2C_Device_Address << 1);
                txMsg.byArrTxData[2] = tSinglePacket.byRegister_Address;
                // Only uiArrRegData[0] is used, cut to its low byte.
                txMsg.byArrTxData[3] = (byte)tSinglePacket.uiArrRegData[0];
                txMsg.byArrTxData[4] = 0xF5;    // last byte sent always    

                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                // Unlike in the read builders, the packet's iDelay is not copied; the wait after a
                // write is 0.
                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.IDLE;

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Writes no tx bytes and leaves the rx buffer uncleared. It records a 5-byte tx length, a
        /// 3-byte read, the register, and the field start bit, width and value from the packet.
        /// </summary>
        public override void BuildReadModifyWriteCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket)
        {
            try
            {

                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.READ_MODIFY_WRITE;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];



                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex]; ;


                txMsg.iBytesArrTxData_length = 5;
                txMsg.iNumber_of_data_bytes_to_read = (byte)3;


                txMsg.eCommandType = tSinglePacket.eCommandType;
                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;

                txMsg.sFuncName = tSinglePacket.sRegister_name; 
                txMsg.byField_start_bit = tSinglePacket.byField_start_bit;
                txMsg.byField_number_of_bits = tSinglePacket.byField_number_of_bits;
                txMsg.ulData = tSinglePacket.uiData;

                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;

                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                txMsg.iDelay_between_tx_and_rx = 0;
                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                // Replaces the iTxBytesDelayValue assigned at the top, so this node always carries
                // a zero inter-byte delay.
                txMsg.iDelayBetweenTxBytes_ms = 0;
                txMsg.eCommStatus = COMM_STATUS_e.IDLE;
            
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Sets up a multi-byte read without writing tx bytes. The count is registers times
        /// register size; for example, 4 registers of 2 bytes give 8.
        /// </summary>
        public override void BuildReadFastCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket)
        {
            try
            {

                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.READ_FAST;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];
                for (int i = 0; i < 10; i++) txMsg.byArrRxData[i] = 0; // Clear previous value.

                int iBytesToRead = tSinglePacket.iNumberOfRegistersToRead * tSinglePacket.byRegisterDataSizeInBytes;
                // The count is assigned as an int with no byte conversion, so values above 255
                // pass through unchanged.
                txMsg.iNumber_of_data_bytes_to_read = iBytesToRead;
            
                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;      

                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.IDLE;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;

                // Overrides the 0 set a few lines above, leaving the packet's iDelay as the final
                // wait.
                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                txMsg.sFuncName = tSinglePacket.eOperation.ToString();
          
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
