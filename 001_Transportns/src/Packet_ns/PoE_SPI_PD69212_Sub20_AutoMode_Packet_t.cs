using Packet_ns;
using System;
using System.Linq;
using Xdimax;

namespace Packet_ns
{
    public class PoE_SPI_PD69212_Sub20_AutoMode_Packet_t : Packet_t
    {
        public PoE_SPI_PD69212_Sub20_AutoMode_Packet_t()
            : base(255)
        { }


        /// <summary>
        /// Sets up a fast register read. No TX bytes are built here. Only the first 10 RX bytes are
        /// cleared.
        /// </summary>
        public void BuildReadFastCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;

                txMsg.eOperationType = Global_ns.OperationType_e.FAST_READ_REGISTER;

                /*	BIT1	SPI_SS (Slave Select):
                 1 –Active when SPI transaction is in progress
                 0 – otherwise 
                 Indicates Slave is communicating with Master
                 BIT0	SPU_SDC (Slave Data/Command):
                 1 – Current data byte being transferred is write data
                 0 – Current data byte being transferred is READ data
                 Indicates from Master to Slave on which address to write.
                 */

                /*2 status bytes + 10 data bytes*/ txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                /*2 status bytes + 10 data bytes*/ txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                for (int i = 0; i < 10; i++)
                    txMsg.byArrRxData[i] = 0;

                int number_of_data_bytes = (tSinglePacket.iNumberOfRegistersToRead * tSinglePacket.byRegisterDataSizeInBytes);
                // Convert.ToByte throws if registers × data size exceeds 255, so a fast read is
                // limited to 255 bytes.
                txMsg.iNumber_of_data_bytes_to_read = Convert.ToByte(number_of_data_bytes);

                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;

                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                {
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    txMsg.tObjArgs.iSS_mode = Sub20.SpiSS_LO;
                }

                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                txMsg.sFuncName = tSinglePacket.eOperation.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// TX header: address shifted left with the write bit 0, then the register, then the
        /// register count. For example, address 0x20 and register 0x05 with 2 registers gives 40 05
        /// 02.
        /// </summary>
        public void BuildReadCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;

                txMsg.eOperationType = Global_ns.OperationType_e.READ_BLOCK;

                /*	BIT1	SPI_SS (Slave Select):
                 1 –Active when SPI transaction is in progress
                 0 – otherwise 
                 Indicates Slave is communicating with Master
                 BIT0	SPU_SDC (Slave Data/Command):
                 1 – Current data byte being transferred is write data
                 0 – Current data byte being transferred is READ data
                 Indicates from Master to Slave on which address to write.
                 */

                /*2 status bytes + 10 data bytes*/ txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                /*2 status bytes + 10 data bytes*/ txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                for (int i = 0; i < 10; i++)
                    txMsg.byArrRxData[i] = 0;

                int number_of_data_bytes = (tSinglePacket.iNumberOfRegistersToRead * tSinglePacket.byRegisterDataSizeInBytes);
                txMsg.iNumber_of_data_bytes_to_read = number_of_data_bytes;

                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;

                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                txMsg.byArrTxData[0] = System.Convert.ToByte(((tSinglePacket.byI2C_Device_Address & 0x7F) << 1)); //slave address and Write bit LSB 0 (which means write (0) after every start (Sr included) condition). The 7 most significant bits are the address. 
                txMsg.byArrTxData[1] = tSinglePacket.byRegister_Address; ;
                txMsg.byArrTxData[2] = (byte)tSinglePacket.iNumberOfRegistersToRead;//This byte defines the number of I2C bytes to follow

                // The length counts the 3 header bytes plus the expected data bytes, so the TX
                // buffer must hold that many.
                txMsg.iBytesArrTxData_length = 3 + number_of_data_bytes;


                //Add parameters for build illigal packets
                if (tSinglePacket.ePacketMode == Global_ns.PacketMode_e.I2C_Packets_Read_Packet_Illegal_Length)
                {
                    Random rnd = new Random();
                    // Illegal-length mode truncates to a random length from 1 up to, but not
                    // including, the full length. With a full length of 1, the result is 1.
                    txMsg.iBytesArrTxData_length = rnd.Next(1, txMsg.iBytesArrTxData_length);
                }
                //~~End of illigal packets~~

                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                {
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    txMsg.tObjArgs.iSS_mode = Sub20.SpiSS_LO;
                }

                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                txMsg.iDelay_between_tx_and_rx = 0;

                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
                txMsg.sFuncName = tSinglePacket.eOperation.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Serialises the register values and then adapts the result to the selected packet mode.
        /// The first length assignment is overwritten by the deploy call.
        /// </summary>
        public void BuildWriteCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {
            try
            {
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;

                txMsg.eOperationType = Global_ns.OperationType_e.WRITE_BLOCK;

                /*	BIT1	SPI_SS (Slave Select):
                 1 –Active when SPI transaction is in progress
                 0 – otherwise 
                 Indicates Slave is communicating with Master
                 BIT0	SPU_SDC (Slave Data/Command):
                 1 – Current data byte being transferred is write data
                 0 – Current data byte being transferred is READ data
                 Indicates from Master to Slave on which address to write.
                 */

                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];
                txMsg.iBytesArrTxData_length = 5;//2 bytes for device address and command and 3 bytes for I2C packet

                txMsg.iNumber_of_data_bytes_to_read = 3;

                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;

                txMsg.byRegisterDataSizeInBytes = tSinglePacket.byRegisterDataSizeInBytes;
                txMsg.byRegisterAddressSizeInBytes = tSinglePacket.byRegisterAddressSizeInBytes;

                txMsg.iBytesArrTxData_length = Accessories_ns.AccessoriesGlobal.deploy_bytes_array_from_uint_array(ref txMsg.byArrTxData, tSinglePacket.uiArrRegData, tSinglePacket.iNumberOfRegistersToWrite, tSinglePacket.byRegisterDataSizeInBytes, tSinglePacket.bIsLittleIndian);

                //Convert I2C packets to SPI packets 
                if ((tSinglePacket.ePacketMode == Global_ns.PacketMode_e.I2C_Packets_REGLENGTH___8BIT) ||
                    (tSinglePacket.ePacketMode == Global_ns.PacketMode_e.I2C_Packets_Write_Packet_Illegal_Length))
                {
                    int number_of_bits_SHIFT = 2;
                    // Makes room for the 2-byte header, which is then written over the first two
                    // bytes below.
                    Accessories_ns.AccessoriesGlobal.shiftedArray(ref txMsg.byArrTxData, txMsg.iBytesArrTxData_length, Accessories_ns.AccessoriesGlobal.rightOrleft_e.right, number_of_bits_SHIFT);

                    txMsg.iBytesArrTxData_length += number_of_bits_SHIFT;

                    // The header byte has the read/write bit set to 1 here, unlike the read
                    // command.
                    txMsg.byArrTxData[0] = System.Convert.ToByte(((tSinglePacket.byI2C_Device_Address & 0x7F) << 1) | 1);
                    txMsg.byArrTxData[1] = tSinglePacket.byRegister_Address;
                }
                else if (tSinglePacket.ePacketMode == Global_ns.PacketMode_e.I2C_Packets_REGLENGTH___0BIT)
                {
                    txMsg.byRegisterAddressSizeInBytes = 0;

                    /*	BIT1	SPI_SS (Slave Select):
                 1 –Active when SPI transaction is in progress
                 0 – otherwise 
                 Indicates Slave is communicating with Master
                 BIT0	SPU_SDC (Slave Data/Command):
                 1 – Current data byte being transferred is write data
                 0 – Current data byte being transferred is READ data
                 Indicates from Master to Slave on which address to write.
                 */
                    txMsg.byArrTxData[0] = Convert.ToByte(0xC0 | (txMsg.byArrTxData[0] & 0xF));

                    txMsg.iBytesArrTxData_length = 1;


                }

                //Add parameters for build illigal packets
                if (tSinglePacket.ePacketMode == Global_ns.PacketMode_e.I2C_Packets_Write_Packet_Illegal_Length)
                {
                    Random rnd = new Random();
                    // Applied after the header is added, so the truncated packet may cut into the
                    // header itself.
                    txMsg.iBytesArrTxData_length = rnd.Next(1, txMsg.iBytesArrTxData_length);
                }
                //~~End of illigal packets~~

                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                {
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    txMsg.tObjArgs.iSS_mode = Sub20.SpiSS_LO;
                }

                txMsg.iTime_to_wait_after_command = 0;
                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Read-modify-write: only the field description (start bit, bit count, data) and the
        /// command type are stored. The bytes themselves are built later by the operation that
        /// handles this node.
        /// </summary>
        public void BuildReadModifyWriteCommand(ref Global_ns.Node_t txMsg, Global_ns.OriPacket_t tSinglePacket)
        {

            try
            {
                txMsg.bTxByteByByte = Global_ns.GlobalsGen.bAddTxBytesDelay;
                txMsg.iDelayBetweenTxBytes_ms = Global_ns.GlobalsGen.iTxBytesDelayValue;

                txMsg.eOperationType = Global_ns.OperationType_e.READ_MODIFY_WRITE_REGISTER;

                /*	BIT1	SPI_SS (Slave Select):
                 1 –Active when SPI transaction is in progress
                 0 – otherwise 
                 Indicates Slave is communicating with Master
                 BIT0	SPU_SDC (Slave Data/Command):
                 1 – Current data byte being transferred is write data
                 0 – Current data byte being transferred is READ data
                 Indicates from Master to Slave on which address to write.
                 */

                /*2 status bytes + 10 data bytes*/
                txMsg.byArrTxData = TxDataArr[iTxBuffIndex];

                /*2 status bytes + 10 data bytes*/
                txMsg.byArrRxData = RxDataArr[iRxBuffIndex];

                txMsg.iBytesArrTxData_length = 5;
                txMsg.iNumber_of_data_bytes_to_read = 3;
                // This part slightly differs than I2C, I need to pass the Command type parameter ( Port configuration / entry specific port configuration / status of channel(s) )
                txMsg.eCommandType = tSinglePacket.eCommandType;

                txMsg.byDevice_Address = tSinglePacket.byI2C_Device_Address;
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.sFuncName = tSinglePacket.sRegister_name;

                txMsg.byField_start_bit = tSinglePacket.byField_start_bit;
                txMsg.byField_number_of_bits = tSinglePacket.byField_number_of_bits;
                txMsg.ulData = tSinglePacket.uiData;

                txMsg.tObjArgs = new Global_ns.ObjArgs_t();
                {
                    txMsg.tObjArgs.bI2C_HS_Mode = tSinglePacket.bI2C_HS_Mode;
                    txMsg.tObjArgs.eAardvarkI2cFlags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    txMsg.tObjArgs.iSS_mode = Sub20.SpiSS_LO;
                }

                //~~~ This line differs from I2C, BuildReadModifyWriteCommand
                txMsg.iRegisterAddress = tSinglePacket.byRegister_Address;
                txMsg.byRegisterAddressSizeInBytes = 1;

                txMsg.iDelay_between_tx_and_rx = 0;
                txMsg.iTime_to_wait_after_command = tSinglePacket.iDelay;
                // Overrides the global per-byte delay set at the top of the method, so
                // read-modify-write always sends without gaps between bytes.
                txMsg.iDelayBetweenTxBytes_ms = 0;

                txMsg.eCommStatus = Global_ns.COMM_STATUS_e.COMM_STATUS_NO_ERROR;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
