/*
 * Turns OriPacket_t descriptions into Node_t I2C messages: an ARA read, a register read, a fast
 * read, a register write, a read-modify-write of a bit field, and an SPI variant of the write.
 * Every builder points the message at the base class buffer slots, copies the HS-mode setting from
 * the packet and presets the status to passed. Read sizes are registers times bytes per register.
 * Write payloads are packed from the packet's uint register values by an accessories helper, and
 * the byte count it returns becomes the TX length.
 */
using System;
using System.Windows.Forms;



namespace Packet_ns
{
    public class PoE_I2C_Ori_AutoMode_Packet_t : Packet_t 
    {
        public PoE_I2C_Ori_AutoMode_Packet_t()
            : base(255) 
        {
 
        }

        /// <summary>
        /// Reads one byte from the fixed device address 0x0C with no register prefix and no TX
        /// bytes. Only the HS mode and the post-command wait come from the packet.
        /// </summary>
        public void Buil_ARA_dReadCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
             try{
 
                    txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                    txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                    txMsg.eOperationType = Global_ns.OperationType_e.eI2cWriteReadNoStop;
                    txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                    txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                    // Only the first 10 RX bytes are zeroed, so any bytes beyond them keep their
                    // earlier contents.
                    for (int i = 0; i < 10; i++)
                        txMsg.byArrRxData[i] = 0;
                    txMsg.iNumber_of_data_bytes_to_read = 1;
                    txMsg.byDevice_Address = 0x0C;
                    txMsg.iRegisterAddress = 0;
                    txMsg.byRegisterAddressSizeInBytes = 0;
                    txMsg.iBytesArrTxData_length = 0;
                    txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    // The packet's delay becomes the wait after the command, while the TX-to-RX
                    // delay is zero.
                    txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                    txMsg.iDelay_between_tx_and_rx = 0;
                    txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED; 
                   // The function name is fixed here instead of being taken from the packet,
                   // unlike the other reads.
                   txMsg.sFuncName = "ARA";


                }
            catch (Exception e)
            {
                throw e;
            }



        }
  
        /// <summary>
        /// Writes the register address, then reads without a stop in between. Nothing goes into the
        /// TX buffer; the register address and its size from the packet go into iRegisterAddress
        /// and byRegisterAddressSizeInBytes.
        /// </summary>
        public void BuildReadCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {
                    txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                    txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                        txMsg.eOperationType = Global_ns.OperationType_e.eI2cWriteReadNoStop;

                    txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                    txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                    for (int i = 0; i < 10; i++)
                        txMsg.byArrRxData[i] = 0;
                    // The byte count is registers times bytes per register, so 4 registers of 2
                    // bytes read 8 bytes. A zero in either factor gives a zero-length read.
                    txMsg.iNumber_of_data_bytes_to_read = tSinglePacket.iNumberOfRegistersToRead * tSinglePacket.byRegisterDataSizeInBytes;
                    txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                    txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                    txMsg.byRegisterAddressSizeInBytes = tSinglePacket.byRegisterAddressSizeInBytes;
                    txMsg.iBytesArrTxData_length = 0;
                    txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    // The NO_STOP flag goes with the write-then-read-no-stop operation type, while
                    // the ARA and fast reads use no flags.
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_STOP;
                    txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                    txMsg.iDelay_between_tx_and_rx = 0;
                    txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED; 
                    // The function name is the enum member name of the packet's operation.
                    txMsg.sFuncName = tSinglePacket.eOperation.ToString();
                }
            catch (Exception e)
            {
                throw e;
            }


            
        }
    
        /// <summary>
        /// Builds a plain register write with the register location and data size taken from the
        /// packet.
        /// </summary>
        public void BuildWriteCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {
                    txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                    txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                    txMsg.eOperationType = Global_ns.OperationType_e.eI2cWriteCommand;
                    txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                    txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                    txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                    txMsg.byRegisterAddressSizeInBytes = tSinglePacket.byRegisterAddressSizeInBytes;
                    txMsg.byRegisterDataSizeInBytes = tSinglePacket.byRegisterDataSizeInBytes;
                    txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                    // The helper receives the TX buffer by ref along with the register values,
                    // count, per-register size and byte-order flag. Whatever count it returns
                    // becomes the TX length, so the message length depends entirely on it.
                    txMsg.iBytesArrTxData_length = Accessories_ns.AccessoriesGlobal.deploy_bytes_array_from_uint_array(ref txMsg.byArrTxData,
                                                                                                                 tSinglePacket.uiArrRegData,
                                                                                                                 tSinglePacket.iNumberOfRegistersToWrite,
                                                                                                                 tSinglePacket.byRegisterDataSizeInBytes,
                                                                                                                 tSinglePacket.bIsLittleIndian);
                    txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    // A write waits zero after the command regardless of the packet's iDelay.
                    txMsg.iTime_to_wait_after_command = 0;
                    txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED; 

            }
            catch (Exception e)
            {
                throw e;
            }

            

        }

        /// <summary>
        /// Describes a read-modify-write of a bit field. The message carries the register location,
        /// the field's start bit and width, and the new value in ulData. Both the TX length and the
        /// read count are set to registers times bytes per register.
        /// </summary>
        public void BuildReadModifyWriteCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eI2cReadRegModifyRegOverWrite;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                // Example: 1 register of 1 byte sets both lengths to 1.
                int j = tSinglePacket.iNumberOfRegistersToRead * tSinglePacket.byRegisterDataSizeInBytes;
                txMsg.iBytesArrTxData_length = j;
                txMsg.iNumber_of_data_bytes_to_read =j;
                // Command type and register name come from the packet, and the register name also
                // serves as the function name.
                txMsg.eCommandType = tSinglePacket.eCommandType;
                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterDataSizeInBytes = tSinglePacket.byRegisterDataSizeInBytes;
                txMsg.sFuncName = tSinglePacket.sRegister_name;
                txMsg.byField_start_bit = tSinglePacket.byField_start_bit;
                txMsg.byField_number_of_bits = tSinglePacket.byField_number_of_bits;
                txMsg.ulData = tSinglePacket.uiData;
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;

                // This repeats the earlier register address assignment. The address size is fixed
                // at 1 byte instead of being taken from the packet.
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                txMsg.iDelay_between_tx_and_rx = 0;
                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                // Zeroes the TX byte delay, replacing the global value set at the top.
                txMsg.iDelayBetweenTxBytes_ms = 0;
                 txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED; 
           


            }
          catch (Exception e)
          {
              throw e;
          }
            

            
        }

        /// <summary>
        /// Reads registers using a one-byte register address regardless of the packet's address
        /// size, and sends no Aardvark flags, unlike BuildReadCommand.
        /// </summary>
        public void BuildReadFastCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {

                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                txMsg.eOperationType = Global_ns.OperationType_e.eI2cReadRegisterNoStop;
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                for (int i = 0; i < 10; i++)
                    txMsg.byArrRxData[i] = 0;
                int j = tSinglePacket.iNumberOfRegistersToRead * tSinglePacket.byRegisterDataSizeInBytes;
                txMsg.iNumber_of_data_bytes_to_read =j;
                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                // The packet's delay replaces this zero wait below, so the packet value is what
                // the message keeps.
                txMsg.iTime_to_wait_after_command =0;
                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED; 
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;
                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                txMsg.sFuncName = tSinglePacket.eOperation.ToString();
                 
            }
            catch (Exception e)
            {
                throw e;
            }
            
         
        }

        /// <summary>
        /// Uses the read-modify-write operation type with slave-select set high and a 3-byte read
        /// count, and packs the TX payload the same way as BuildWriteCommand.
        /// </summary>
        public void BuildWrite_SPI_Command(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {
                    txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                    txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;
                    txMsg.eOperationType = Global_ns.OperationType_e.eI2cReadRegModifyRegOverWrite;
                    txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                    txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                    // The packing helper's return value replaces this TX length of 5 a few lines
                    // down.
                    txMsg.iBytesArrTxData_length = 5;
                    txMsg.iNumber_of_data_bytes_to_read = 3;
                    txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                    txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                    txMsg.byRegisterDataSizeInBytes = tSinglePacket.byRegisterDataSizeInBytes;
                    txMsg.byRegisterAddressSizeInBytes = tSinglePacket.byRegisterAddressSizeInBytes;
                    txMsg.iBytesArrTxData_length = Accessories_ns.AccessoriesGlobal.deploy_bytes_array_from_uint_array(ref txMsg.byArrTxData,
                                                                                                                     tSinglePacket.uiArrRegData,
                                                                                                                     tSinglePacket.iNumberOfRegistersToWrite,
                                                                                                                     tSinglePacket.byRegisterDataSizeInBytes,
                                                                                                                     tSinglePacket.bIsLittleIndian);

                    txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    // Only this builder in the class sets the Sub20 slave-select mode.
                    txMsg.tObjArgs.iSS_mode = Xdimax.Sub20.SpiSS_H;
                    txMsg.iTime_to_wait_after_command = 0;
                    txMsg.eCommStatus = Global_ns.COMM_STATUS_e.MSG_PASSED; 
            }
            catch (Exception e)
            {
                throw e;
            }
        }

         
    }
}
