/*
 * Sets up an Aardvark I2C transport for PoE devices that maps register writes, register reads,
 * read-modify-write and fast register reads onto the base class's Write_I2C_Bytes and
 * Read_I2C_Bytes, leaving the block and write-and-read slots null. The read-modify-write operation
 * is defined here. It fetches a register, merges a field into it through
 * AccessoriesGlobal.ExtractRegisterData, and writes the whole register back. It retries the
 * exchange when the read fails with COMM_FAULT.
 */
using System;
using Global_ns;
using System.Threading;
using Accessories_ns;

namespace Transport_ns
{
    public class PoE_I2C_Ori_AutoMode_Aardvark_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
        /// <summary>
        /// Register reads go through the inherited writeAndSyncReadOperation and fast reads through
        /// the inherited ReadSyncOperation. All of them share the same Write_I2C_Bytes and
        /// Read_I2C_Bytes driver pair.
        /// </summary>
        public PoE_I2C_Ori_AutoMode_Aardvark_Transport_t(object obj)
        {
            try
            {
                mi_Operation_Write_Block = null;
                mi_Operation_Read_Block = null;
                miDriver_Write_Block = null;
                miDriver_Read_Block = null;
                mi_Operation_Write_Register = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Register = new DeviceDriver_t.Delegate_Communication_function(writeAndSyncReadOperation);

                miDriver_Write_Register = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Register = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);

                mi_Operation_WriteAndRead = null;
                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = new DeviceDriver_t.Delegate_Communication_function(SyncReadModifyWriteForOriI2COperation);
                miDriver_ReadModifyWrite_Write = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_ReadModifyWrite_Read = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);

                //Fast read device driver method
                mi_FastReadOperation_Register = new DeviceDriver_t.Delegate_Communication_function(ReadSyncOperation);
                miDriver_FastReadOperation_Write_Register = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_FastReadOperation_Read_Register = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works on the register described by msg: it reads byRegisterDataSizeInBytes bytes and
        /// packs them into one value. ExtractRegisterData combines that value with msg.ulData using
        /// the field's start bit and bit count, and the result is written back at the same address.
        /// Only a read failure throws, and only a COMM_FAULT read is retried, up to
        /// GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 times with 500 ms pauses.
        /// </summary>
        private void SyncReadModifyWriteForOriI2COperation(ref Node_t msg, ref DeviceDriver_t.DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr, ref DeviceDriver_t.DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmitMode)
        {
            try
            {
                msg.eCommStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
                msg.sCommErrorDescription = "";

                Byte iRetransmitCntr = 0;

                while (true)
                {
                    try
                    {
                        showMessage(MESSAGE_TYPE_e.MESSAGE_TRANSMISSION_DELAY, "Tx");
                        // The read sends no register address, so the address is written first.
                        int iAddressOnly = 0;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrTxData, ref iAddressOnly, 0, false, msg.tObjArgs);
                        mDriverDelegate_ReadBytesArr(out msg.eCommStatus,
                                                     out msg.sCommErrorDescription,
                                                     msg.byDevice_Address,
                                                     msg.iRegisterAddress,
                                                     msg.byRegisterAddressSizeInBytes,
                                                     ref msg.byArrRxData,
                                                     msg.byRegisterDataSizeInBytes,
                                                     ref msg.iBytesArrRxData_length,
                                                     msg.iDelayBetweenRxBytes_ms,
                                                     msg.tObjArgs);
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS)
                        {
                            showMessage(MESSAGE_TYPE_e.MESSAGE_RETRANSMIT, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }

                        // All register data bytes that were read feed the merge, least significant
                        // byte first.
                        UInt32 data_2 = 0;
                        // With two data bytes 0x34 and 0x12 in byArrRxData, the loop takes index 1
                        // then index 0 and gives 0x1234. A UInt32 holds four register bytes.
                        for (int i = msg.byRegisterDataSizeInBytes - 1; i >= 0; i--)
                        {
                            data_2 = (data_2 << 8) | msg.byArrRxData[i];
                        }
                        UInt32 ibyNewData = AccessoriesGlobal.ExtractRegisterData((int)msg.byField_start_bit, (UInt32)msg.byField_number_of_bits, (UInt32)data_2, (UInt32)msg.ulData);
                        showMessage(MESSAGE_TYPE_e.MESSAGE_TELEMETRY_BYTES_ARRAY_PLUS_EXTRA_DATA, "Rx");
                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);

                        // The write length is the register data size, and the loop below fills
                        // byArrTxData according to the register data size, least significant
                        // byte first.
                        msg.iBytesArrTxData_length = msg.byRegisterDataSizeInBytes;
                        // With no address bytes, the register address is zeroed before the
                        // write-back.
                        if (msg.byRegisterAddressSizeInBytes == 0)
                        {
                            msg.iRegisterAddress = 0;
                        }
                        // Splits the merged value back out: 0xABCD with two data bytes gives 0xCD
                        // at index 0 and 0xAB at index 1, the same order used when packing the
                        // read.
                        for (int i = 0; i < msg.byRegisterDataSizeInBytes; i++)
                        {
                            msg.byArrTxData[i] = (Byte)ibyNewData;
                            ibyNewData = (ibyNewData >> 8);
                        }

                        msg.eCommStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus,
                                                      out msg.sCommErrorDescription,
                                                      msg.byDevice_Address,
                                                      msg.iRegisterAddress,
                                                      msg.byRegisterAddressSizeInBytes,
                                                      ref msg.byArrTxData,
                                                      ref msg.iBytesArrTxData_length,
                                                      msg.iDelayBetweenTxBytes_ms,
                                                      msg.bTxByteByByte,
                                                      msg.tObjArgs);

                        // A failed write-back returns without throwing, so it is not retried, and
                        // the caller sees the status the write left.
                        if (msg.eCommStatus != COMM_STATUS_e.COMM_SUCCESS) return;

                        showMessage(MESSAGE_TYPE_e.MESSAGE_TRANSMISSION_DELAY, "Tx");
                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);

                        return;
                    }
                    catch (Exception ex)
                    {
                        //Retransmit if a fault occured
                        if (ex.Message == COMM_STATUS_e.COMM_FAULT.ToString() && iRetransmitCntr < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            iRetransmitCntr++;
                            showMessage(MESSAGE_TYPE_e.MESSAGE_RETRANSMIT, "Retransmit command/telemetry func: " + msg.sFuncName);
                            Thread.Sleep(500);
                        }
                        else throw ex;
                    }
                }
            }
            catch (Exception exc)
            {
                // Receives non-COMM_FAULT errors and COMM_FAULT after the last retry. Only the
                // message is recorded, and msg.eCommStatus keeps the failing value.
                msg.sCommErrorDescription = exc.Message;
            }
        }

    }
}
