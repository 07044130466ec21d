/*
 * Turns one OriPacket_t register request into a Node_t transfer description for read, write,
 * read-modify-write and fast-read operations. Each builder points the node at the shared static
 * Packet_t.TxDataArr and RxDataArr slots chosen by iTxBuffIndex and iRxBuffIndex, so a buffer
 * filled here can be overwritten by the next build that uses the same index. Only the read builder
 * composes an ASCII text command. The write builder copies raw data bytes, and the other two fill
 * in addresses, sizes, timing and field data without writing any tx bytes. Every builder rethrows
 * any exception it hits.
 */
using Accessories_ns;
using AccessoriesVelvonoPoE_ns;
using System;
using Global_ns;
using System.Text;
using TotalPhase;



using static Global_ns.GlobalsGen;
using ClassObjArgs = Global_ns.ObjArgs_t;
using ClassNode = Global_ns.Node_t;
using mcp2221_dll_m;

namespace Packet_ns
{
    public class PoECalranexEnhancedPacket_t : PoE_Registers_UART_Packet_t
    {
     
            /// <summary>
            /// Passes 0xFF to the base constructor as its maxCounter.
            /// </summary>
            public PoECalranexEnhancedPacket_t() : base(0xFF) { }

            /// <summary>
            /// Builds a newline-terminated ASCII command that names the device, the register and
            /// the byte count. For example, device 0x20 and register 0x05 give
            /// "alchemyi2creadbypass 0x20 0x05 4\n", which is 33 bytes and becomes
            /// iBytesArrTxData_length.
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
                // Only the first ten bytes are zeroed; bytes past index 9 keep data from earlier
                // messages.
                for (int i = 0; i < 10; i++) txMsg.byArrRxData[i] = 0; // Keep as is. Clear previous value.

                // The same count of 4 is also written into the command text below, so changing it
                // changes both the text sent and iNumber_of_data_bytes_to_read.
                txMsg.iNumber_of_data_bytes_to_read = 4;

                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                StringBuilder txCommand = new StringBuilder();

                string cmd = "alchemyi2creadbypass 0x" + txMsg.byDevice_Address.ToString("X2") + " 0x" + txMsg.iRegisterAddress.ToString("X2") + " " + txMsg.iNumber_of_data_bytes_to_read.ToString() + "\n";

                byte[] bytes = Encoding.ASCII.GetBytes(cmd);

                // Array.Copy throws if the shared tx buffer is shorter than the command. Only the
                // first bytes.Length entries are overwritten and the rest keep older contents.
                Array.Copy(bytes, txMsg.byArrTxData, bytes.Length);

                txMsg.iBytesArrTxData_length = bytes.Length;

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
        /// Writes nothing into the tx buffer and does not clear the rx buffer. It only records a
        /// 5-byte tx length, a 3-byte read, the register, and the field start bit, width and value
        /// taken from the packet.
        /// </summary>
        public override void BuildReadModifyWriteCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.READ_MODIFY_WRITE;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];

                txMsg.iBytesArrTxData_length = 5;
                txMsg.iNumber_of_data_bytes_to_read = 3;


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
                // Overrides the value set from iTxBytesDelayValue at the top, so this message
                // always ends up with a zero inter-byte delay.
                txMsg.iDelayBetweenTxBytes_ms = 0;
                txMsg.eCommStatus = COMM_STATUS_e.IDLE;

            }
            catch (Exception ex) { throw ex; }
        }


        public override void BuildWriteCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket)
        {
            try
            {
                txMsg.bTxByteByByte = bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = iTxBytesDelayValue;
                txMsg.eOperationType = OperationType_e.WRITE;
                txMsg.byArrTxData = Packet_t.TxDataArr[iTxBuffIndex];

                txMsg.byArrRxData = Packet_t.RxDataArr[iRxBuffIndex];

                // The length comes from iNumberOfRegistersToWrite.
                // Each value is cut to its low byte.
                int iWriteBytesArrLength = tSinglePacket.iNumberOfRegistersToWrite * tSinglePacket.byRegisterDataSizeInBytes;
                txMsg.iBytesArrTxData_length = iWriteBytesArrLength;
                txMsg.iNumber_of_data_bytes_to_read = 0;


                // No register address is placed on the node here, unlike in the read builders.
                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;

                // The loop counts bytes, not registers: with 2 registers of 2 bytes it reads
                // uiArrRegData[0] to [3]. That array must hold at least that many entries, or an
                // IndexOutOfRangeException is rethrown.
                for (int i = 0; i < iWriteBytesArrLength; i++)
                {
                    txMsg.byArrTxData[i] = (byte)tSinglePacket.uiArrRegData[i];
                }


                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;


                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.IDLE;
       
            }
            catch (Exception ex) { throw ex; }
        }


        /// <summary>
        /// Sets up a multi-byte read without writing tx bytes. The byte count is registers times
        /// register size; for example, 8 registers of 2 bytes give 16.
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
                for (int i = 0; i < 10; i++) txMsg.byArrRxData[i] = 0; // Keep as is. Clear previous value.



                int iBytesToRead = tSinglePacket.iNumberOfRegistersToRead * tSinglePacket.byRegisterDataSizeInBytes;
                // Convert.ToByte throws OverflowException for counts above 255 or below 0. For
                // example, 64 registers of 4 bytes give 256 and the build fails.
                txMsg.iNumber_of_data_bytes_to_read = Convert.ToByte(iBytesToRead);


                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;


                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = COMM_STATUS_e.IDLE;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                txMsg.tObjArgs = new ClassObjArgs();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = AardvarkI2cFlags.AA_I2C_NO_FLAGS;

                // Replaces the 0 assigned a few lines above, so the final wait is the packet's
                // iDelay.
                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                txMsg.sFuncName = tSinglePacket.eOperation.ToString();

            }
            catch (Exception ex) { throw ex; }
        }
    }
    
}
