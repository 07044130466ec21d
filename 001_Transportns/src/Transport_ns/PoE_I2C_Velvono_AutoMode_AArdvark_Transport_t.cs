/*
 * Sets up a transport with block writes, block reads through writeAndSyncReadOperation, fast
 * register reads, and a read-modify-write for one-byte registers. The read-modify-write sends the
 * register address and reads the reply through the block read driver field. It then merges the
 * caller's field value into the first byte with AccessoriesGlobal.ExtractRegisterData and writes
 * the address and new byte back as a two-byte frame. All data passes through the caller's Node_t
 * message, whose buffers are reused between steps.
 */
using System;
using Global_ns;
using System.Threading;
using Accessories_ns;
using System.Windows.Forms;


namespace Transport_ns
{
    public class PoE_I2C_Velvono_AutoMode_AArdvark_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
        public PoE_I2C_Velvono_AutoMode_AArdvark_Transport_t(object obj)
        {
            try
            {

                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(writeAndSyncReadOperation);
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Block = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                mi_Operation_WriteAndRead = null;
                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = new DeviceDriver_t.Delegate_Communication_function(SyncReadModifyWriteForOriI2COperation);
                miDriver_ReadModifyWrite_Write = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_ReadModifyWrite_Read = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);

                mi_FastReadOperation_Register = new DeviceDriver_t.Delegate_Communication_function(ReadSyncOperation);
                miDriver_FastReadOperation_Write_Register = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_FastReadOperation_Read_Register = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);




            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// The read step goes through the miDriver_Read_Block field rather than the passed read
        /// delegate, while both writes use the passed write delegate.
        /// </summary>
        private void SyncReadModifyWriteForOriI2COperation(ref Node_t msg, ref DeviceDriver_t.DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr, ref DeviceDriver_t.DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmitMode)
        {
            try
            {
                msg.eCommStatus = COMM_STATUS_e.UNDEF;
                msg.sCommErrorDescription = "";
                byte numberOfRetransmissions = 0;

                while (true)
                {
                    try
                    {
                        // The first frame starts with the low byte of the register address, and
                        // its length is whatever msg.iBytesArrTxData_length holds on entry.
                        msg.byArrTxData[0] = (byte)msg.iRegisterAddress;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, msg.tObjArgs);
                        // A failed address write returns without retry and leaves the driver's
                        // status in msg.
                        if (msg.eCommStatus != COMM_STATUS_e.SUCCESS) return;
                        showMessage(MESSAGE_TYPE_e.TX_MESSAGE, "Tx");
                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);
                        msg.eCommStatus = COMM_STATUS_e.UNDEF;

                        // Reads msg.iNumber_of_data_bytes_to_read bytes with no extra driver
                        // arguments. A failure is thrown as its status name so the retry handler
                        // below can match it.
                        miDriver_Read_Block(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrRxData, msg.iNumber_of_data_bytes_to_read, ref msg.iBytesArrRxData_length, msg.iDelayBetweenRxBytes_ms, null);
                        if (msg.eCommStatus != COMM_STATUS_e.SUCCESS)
                        {
                            showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }
                        // Only the first received byte is merged, and the byte cast below keeps
                        // only the low 8 bits of the result.
                        byte RxData = msg.byArrRxData[0];
                        UInt32 Tx_data = AccessoriesGlobal.ExtractRegisterData(msg.byField_start_bit, msg.byField_number_of_bits, RxData, msg.ulData);
                        showMessage(MESSAGE_TYPE_e.RX_MESSAGE, "Rx");
                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);
                        // The write-back frame is exactly two bytes: for register 0x1A and merged
                        // value 0xA5 it is {0x1A, 0xA5}. Any bits of Tx_data above the low byte
                        // are dropped.
                        msg.iBytesArrTxData_length = 2;
                        msg.byArrTxData[0] = (byte)msg.iRegisterAddress;
                        msg.byArrTxData[1] = (byte)Tx_data;
                        msg.eCommStatus = COMM_STATUS_e.UNDEF;
                        // This write passes null instead of msg.tObjArgs, as the read above does.
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, null);
                        if (msg.eCommStatus != COMM_STATUS_e.SUCCESS) return;
                        showMessage(MESSAGE_TYPE_e.TX_MESSAGE, "Tx");
                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);
                        return;
                    }
                    catch (Exception err)
                    {
                        // Retries only when the thrown message equals the NOT_SUCCESS status name
                        // and the count is below GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1. The read
                        // step is where this method throws a status name itself, since both writes
                        // return on failure.
                        if (err.Message == COMM_STATUS_e.NOT_SUCCESS.ToString() && numberOfRetransmissions < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            numberOfRetransmissions++;
                            showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, "Retransmit command/telemetry func: " + msg.sFuncName);
                        }
                        else throw err;
                    }
                    // After the pause, the whole sequence starts again, including the address
                    // write.
                    Thread.Sleep(500);
                }

            }
            catch (Exception err)
            {
                // Errors end here as text in msg.sCommErrorDescription, and nothing propagates to
                // the caller.
                msg.sCommErrorDescription = err.Message;
            }

        }
    
    }
}
