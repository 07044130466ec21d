/*
 * Sets up an SPI transport in which every transfer, reads included, is a write through
 * Write_SPI_Bytes whose reply comes back in the same transmit buffer. The read-modify-write reads
 * a 16-bit register with a five-byte frame, takes the reply from bytes 3 and 4, and merges the
 * caller's field value with AccessoriesGlobal.ExtractRegisterData. It then sends a four-byte write
 * frame with the result. A failure of either frame may be retried through the same loop.
 */
using System;
using Global_ns;
using System.Threading;
using Accessories_ns;
using System.Windows.Forms;
using System.IO.Ports;


namespace Transport_ns
{
    public class PoE_SPI_PD69212_AutoMode_Sub20_Transport_t : I2C_SPI_GPIO_Generic_SUB20
    {
        public PoE_SPI_PD69212_AutoMode_Sub20_Transport_t(object obj)
        {
            try
            {

                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                // Block reads use the same write operation as block writes, and the read driver
                // slot is null, so both directions share the SPI write path.
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_SPI_Bytes);
                miDriver_Read_Block = null;
                
                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;
                
                mi_Operation_WriteAndRead = null;
                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read = null;

                mi_Operation_ReadModifyWrite = new DeviceDriver_t.Delegate_Communication_function(SyncReadModifyWriteForSPIOperation);
                miDriver_ReadModifyWrite_Write = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_SPI_Bytes);
                miDriver_ReadModifyWrite_Read = null;

                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;



            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// Both frames go through mDriverDelegate_WriteBytesArr, and the reply is read back from
        /// msg.byArrTxData, so that buffer needs at least 5 bytes.
        /// </summary>
        protected void SyncReadModifyWriteForSPIOperation(ref Node_t msg, ref DeviceDriver_t.DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr, ref DeviceDriver_t.DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr, RetransmitMode_e eRetransmitMode)
        {
            try
            {
                msg.eCommStatus = COMM_STATUS_e.UNDEF;
                msg.sCommErrorDescription = "";
                byte numberOfRetransmissions = 0;

                while(true)
                {
                    try
                    {
                        // The read frame holds the command, the register low byte and a zero byte,
                        // and the bytes received at positions 3 and 4 carry the register value.
                        // Example: device address 0x85 masks to 0x05 and shifts to 0x0A before the
                        // operation type is added.
                        msg.iBytesArrTxData_length = 5;
                        // The command byte holds the operation type plus the device address
                        // shifted left by one. The read masks the address to 7 bits, as does the
                        // write below.
                        msg.byArrTxData[0] = Convert.ToByte(OperationType_e.READ + ((msg.byDevice_Address & 0x7F) << 1));
                        msg.byArrTxData[1] = (byte)msg.iRegisterAddress;
                        msg.byArrTxData[2] = 0;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, msg.tObjArgs);
                        // A failed transfer is thrown as its status name so the retry handler can
                        // match it.
                        if (msg.eCommStatus != COMM_STATUS_e.SUCCESS)
                        {
                            showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }
                        showMessage(MESSAGE_TYPE_e.TX_MESSAGE, "Tx");
                        showMessage(MESSAGE_TYPE_e.RX_MESSAGE, "Rx");
                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);
                        // The value is big-endian: reply bytes 0x12 at index 3 and 0x34 at index 4
                        // give 0x1234.
                        int RxData = (msg.byArrTxData[3] << 8) + msg.byArrTxData[4];
                        UInt32 Tx_data = AccessoriesGlobal.ExtractRegisterData(msg.byField_start_bit, msg.byField_number_of_bits, (uint)RxData, msg.ulData);

                        // The write frame holds the command, the register low byte, then the
                        // merged value high byte first. 0x1234 goes out as 0x12, 0x34, and bits
                        // above 16 are dropped.
                        msg.iBytesArrTxData_length = 4;
                        // Convert.ToByte throws OverflowException if the sum exceeds 255. That
                        // message is not a status name, so it skips the retry and is stored by the
                        // outer handler.
                        msg.byArrTxData[0] = Convert.ToByte(OperationType_e.WRITE + ((msg.byDevice_Address & 0x7F) << 1));
                        msg.byArrTxData[1] = (byte)msg.iRegisterAddress;
                        msg.byArrTxData[2] = (byte)(Tx_data >> 8);
                        msg.byArrTxData[3] = (byte)Tx_data;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, msg.tObjArgs);
                        // A failed write is thrown just like a failed read, so a retry repeats the
                        // whole read-modify-write.
                        if (msg.eCommStatus != COMM_STATUS_e.SUCCESS)
                        {
                            showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }
                        showMessage(MESSAGE_TYPE_e.TX_MESSAGE,"Tx");
                        showMessage(MESSAGE_TYPE_e.RX_MESSAGE, "Rx");
                        return;

                    }
                    catch (Exception err)
                    {
                        // Retries up to GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 times, only for
                        // the NOT_SUCCESS status name, with a 500 ms pause between attempts. Other
                        // errors go to the outer handler.
                        if (err.Message == COMM_STATUS_e.NOT_SUCCESS.ToString() && numberOfRetransmissions < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            numberOfRetransmissions++;
                            showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, "Retransmit command/telemetry func: " + msg.sFuncName);
                        }
                        else throw err;
                    }
                    Thread.Sleep(500);
                }

            }
            catch (Exception err)
            {
                // The error text is stored in msg and not rethrown, and msg.eCommStatus keeps the
                // last driver status.
                msg.sCommErrorDescription = err.Message;
            }
        }
    }
}
