/*
 * Sets up a transport that reaches devices through register-addressed reads and writes, plus a
 * read-modify-write that changes one bit field of a register. The read-modify-write reads the
 * register bytes with the read driver delegate and merges the caller's value into the chosen field
 * with AccessoriesGlobal.ExtractRegisterData. It then writes the result back with the write driver
 * delegate, and all of these steps work on the shared Node_t message. A failed read may be retried
 * after a pause. A failed write ends the operation and leaves its status in the message.
 */
using System;
using Accessories_ns;
using System.Threading;
using Global_ns;


namespace Transport_ns
{
    public class PoE_I2C_Ori_AutoMode_SUB20_Transport_t : I2C_SPI_GPIO_Generic_SUB20
    {
        public PoE_I2C_Ori_AutoMode_SUB20_Transport_t(object obj)
        {
            try
            {
                mi_Operation_Write_Block = null;
                mi_Operation_Read_Block = null;
                miDriver_Write_Block = null;
                miDriver_Read_Block = null;
                
                // Register reads and fast reads both use ReadSyncOperation with the same byte
                // drivers, so they behave alike on this transport.
                mi_Operation_Write_Register = new DeviceDriver_t.Delegate_Communication_function(WriteOperation);
                mi_Operation_Read_Register = new DeviceDriver_t.Delegate_Communication_function(ReadSyncOperation);
                miDriver_Write_Register = new DeviceDriver_t.DriverDelegate_WriteBytesArr(Write_I2C_Bytes);
                miDriver_Read_Register = new DeviceDriver_t.DriverDelegate_ReadBytesArr(Read_I2C_Bytes);
                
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
        /// Takes its target from msg: the device and register address, the register and address
        /// sizes, the field position, and the new field value in ulData. Results come back through
        /// msg.eCommStatus and msg.sCommErrorDescription rather than as an exception.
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
                        showMessage(MESSAGE_TYPE_e.TX_MESSAGE, "Tx");
                        // Reads byRegisterDataSizeInBytes bytes from the register directly, with
                        // no separate address write before it.
                        mDriverDelegate_ReadBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrRxData, msg.byRegisterDataSizeInBytes, ref msg.iBytesArrRxData_length, msg.iDelayBetweenRxBytes_ms, msg.tObjArgs);
                        if (msg.eCommStatus != COMM_STATUS_e.SUCCESS)
                        {
                            if (GlobalsGen.bAdminMode) showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }
                        // All received register bytes go into the merge, least significant
                        // byte first, so bits outside the field are kept.
                        UInt32 RxData = 0;
                        // Example: size 2 with byArrRxData {0x34, 0x12} gives 0x12 on the first
                        // pass and 0x1234 on the second. Sizes above 4 keep only the four
                        // lowest-index bytes, because the others are shifted out of the 32-bit
                        // value.
                        for (int i = msg.byRegisterDataSizeInBytes - 1; i >= 0; i--) RxData = (RxData << 8) | msg.byArrRxData[i];
                        UInt32 Tx_data = AccessoriesGlobal.ExtractRegisterData(msg.byField_start_bit, msg.byField_number_of_bits, RxData, msg.ulData);
                        showMessage(MESSAGE_TYPE_e.RX_MESSAGE, "Rx");
                        if (msg.iDelay_between_tx_and_rx>0) Thread.Sleep(msg.iDelay_between_tx_and_rx);
                        msg.iBytesArrTxData_length = msg.byRegisterDataSizeInBytes;
                        // With no address bytes, the register address is zeroed, so the write is
                        // made with register address 0.
                        if (msg.byRegisterAddressSizeInBytes == 0)
                        {
                            msg.iRegisterAddress = 0;
                        }
                        // Splits the merged value back out least significant byte first, mirroring
                        // the read: 0x1234 with size 2 becomes {0x34, 0x12}. byArrTxData must hold
                        // at least byRegisterDataSizeInBytes bytes.
                        for (int i = 0; i < msg.byRegisterDataSizeInBytes; i++)
                        {
                            msg.byArrTxData[i] = (byte)Tx_data;
                            Tx_data >>= 8;
                        }
                        msg.eCommStatus = COMM_STATUS_e.UNDEF;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription, msg.byDevice_Address, msg.iRegisterAddress, msg.byRegisterAddressSizeInBytes, ref msg.byArrTxData, ref msg.iBytesArrTxData_length, msg.iDelayBetweenTxBytes_ms, msg.bTxByteByByte, msg.tObjArgs);
                        // A failed write returns at once with no retry, and eCommStatus and
                        // sCommErrorDescription keep what the driver set.
                        if (msg.eCommStatus != COMM_STATUS_e.SUCCESS) return;
                        showMessage(MESSAGE_TYPE_e.TX_MESSAGE, "Tx");
                        if (msg.iDelay_between_tx_and_rx > 0) Thread.Sleep(msg.iDelay_between_tx_and_rx);
                        return;
                    }
                    catch (Exception err)
                    {
                        // Only exceptions whose message is the NOT_SUCCESS status name are
                        // retried, up to GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1 times. Any other
                        // error goes to the outer handler.
                        if (err.Message == COMM_STATUS_e.NOT_SUCCESS.ToString() && numberOfRetransmissions < GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            numberOfRetransmissions++;
                            showMessage(MESSAGE_TYPE_e.ERROR_MESSAGE, "Retransmit command/telemetry func: " + msg.sFuncName);
                        }
                        else throw err;
                    }
                    // Pauses 500 ms before the next attempt, which repeats the read and merge from
                    // the start.
                    Thread.Sleep(500);
                }
                
            }
            catch(Exception err)
            {
                // Errors are recorded as text instead of propagating, and eCommStatus keeps the
                // last status set before the failure.
                msg.sCommErrorDescription = err.Message;
            }
            
        }
    
    }
}
