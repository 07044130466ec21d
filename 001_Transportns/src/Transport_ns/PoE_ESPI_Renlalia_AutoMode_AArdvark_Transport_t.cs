/*
 * Adapts the generic Aardvark transport so that block transfers and read-modify-write requests go
 * through SPI byte writes. The constructor sets the base class's operation and driver delegates
 * and leaves the register, write-and-read and fast-read slots null. The read-modify-write method
 * sends a read frame and takes the current 16-bit register value from the same buffer. It merges
 * the requested field into that value and sends a write frame, retrying the whole exchange after a
 * NACK retransmission status.
 */
using Accessories_ns;
using Global_ns;
using System;
using System.Linq;
using Transport_ns;

namespace Transport_ns
{
    public class PoE_ESPI_Renlalia_AutoMode_AArdvark_Transport_t : I2C_SPI_GPIO_Generic_AArdvark
    {
       /// <summary>
       /// PoE_ESPI_Renlalia_AutoMode_AArdvark_Transport_t constructor with an object as an argument
       /// </summary>
       /// <exception>Throws the exception with the appropriate error message</exception>
        public PoE_ESPI_Renlalia_AutoMode_AArdvark_Transport_t(object obj)
        {
            try
            {
                // Delegate setup
                mi_Operation_Write_Block = WriteOperation;
                // Block reads are routed through the same WriteOperation method as block writes,
                // and no driver read delegate is set for them.
                mi_Operation_Read_Block = WriteOperation;

                // Write_SPI_Bytes is the only driver write used here, for both block transfers and
                // the read-modify-write write step.
                miDriver_Write_Block = Write_SPI_Bytes;
                miDriver_Read_Block = null;


                // Delegate setup

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                mi_Operation_WriteAndRead = null;
                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read = null;

                // Read-modify-write is the only compound operation given a method; its read driver
                // stays null because both frames go out through the write delegate.
                mi_Operation_ReadModifyWrite = SyncReadModifyWriteForSPIOperation;
                miDriver_ReadModifyWrite_Write = Write_SPI_Bytes;
                miDriver_ReadModifyWrite_Read = null;


                mi_FastReadOperation_Register = null;
                miDriver_FastReadOperation_Write_Register = null;
                miDriver_FastReadOperation_Read_Register = null;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       /// <summary>
       /// The RMW read-modify-write operation
       /// </summary>
       /// <param name="msg">Node_t msgINPUT data(ENTIRE node)</param>
       /// <param name="mDriverDelegate_WriteBytesArr">driver write method object delegate</param>
       /// <param name="mDriverDelegate_ReadBytesArr">driver read method object delegate</param>
       /// <param name="eRetransmitMode">true if retransmit</param>
        protected void SyncReadModifyWriteForSPIOperation(ref Node_t msg,
                                                  ref DriverDelegate_WriteBytesArr mDriverDelegate_WriteBytesArr,
                                                  ref DriverDelegate_ReadBytesArr mDriverDelegate_ReadBytesArr,
                                                  Global_ns.RetransmitMode_e eRetransmitMode)
        {
            try
            {
                // Status is reset before the loop; an exception thrown before any driver call,
                // such as from Convert.ToByte, leaves it at RegularCommunication.
                msg.eCommStatus = Global_ns.COMM_STATUS_e.RegularCommunication;
                msg.sCommErrorDescription = "";
                byte byNumberOfRetransmissions = 0;
                
                // Each pass runs the full read and write exchange; the loop ends on success, or
                // when the inner catch rethrows into the outer one.
                while (true)
                {
                    try
                    {
                        msg.iBytesArrTxData_length = 5; // &NACK + "adress for 8b block (8b)" + "adress for bit (8b)" + Data
                        // unique address:
                        msg.byArrTxData[0] = Convert.ToByte((Global_ns.OperationType_e)((msg.byDevice_Address << 1) + ((int)Global_ns.OperationType_e.ReadOperation)));
                        // Only the low 8 bits of the register address are sent, so 0x1A3 goes out
                        // as 0xA3.
                        msg.byArrTxData[1] = (byte)msg.iRegisterAddress;
                        msg.byArrTxData[2] = 0;
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription,
                                                     msg.byDevice_Address,
                                                     msg.iRegisterAddress,
                                                     msg.byRegisterAddressSizeInBytes,
                                                     ref msg.byArrTxData,
                                                     ref msg.iBytesArrTxData_length,
                                                     msg.iDelayBetweenTxBytes_ms,
                                                     msg.bTxByteByByte,
                                                     msg.tObjArgs);
                        
                        if (msg.eCommStatus != COMM_STATUS_e.RegularCommunication)
                        {
                            showMessage(Global_ns.MESSAGE_TYPE_e.ErrorMessage, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }

                        showMessage(MESSAGE_TYPE_e.Transmitted_string, "Tx");
                        showMessage(MESSAGE_TYPE_e.Received_string, "Rx");

                        if (msg.iDelay_between_tx_and_rx > 0)
                            System.Threading.Thread.Sleep(msg.iDelay_between_tx_and_rx);

                        // The read value is taken from bytes 3 and 4 of the buffer after the first
                        // call, high byte first: 0x12 and 0x34 give 0x1234.
                        int iWrite_Pointer_data = (msg.byArrTxData[3] << 8) +
                                                                     msg.byArrTxData[4];

                        // Extract data from 1, 2, or 4 bytes according to a given field and data alinged to the left
                        uint uiDataArr = Accessories_ns.AccessoriesGlobal.ExtractRegisterData(msg.byField_start_bit,
                                          msg.byField_number_of_bits,
                                          (uint)iWrite_Pointer_data,
                                          (uint)msg.ulData);

                        // The write frame is one byte shorter than the read frame: operation and
                        // address, register, then the merged value.
                        msg.iBytesArrTxData_length = 4;
                        msg.byArrTxData[0] = Convert.ToByte((Global_ns.OperationType_e)((msg.byDevice_Address << 1) + ((int)Global_ns.OperationType_e.WriteOperation)));
                        msg.byArrTxData[1] = (byte)msg.iRegisterAddress;
                        // Only the low 16 bits of the merged value are sent: 0xABCD becomes 0xAB
                        // then 0xCD.
                        msg.byArrTxData[2] = (byte)(uiDataArr >> 8);
                        msg.byArrTxData[3] = (byte)(uiDataArr);
                 
                        mDriverDelegate_WriteBytesArr(out msg.eCommStatus, out msg.sCommErrorDescription,
                                                     msg.byDevice_Address,
                                                     msg.iRegisterAddress,
                                                     msg.byRegisterAddressSizeInBytes,
                                                     ref msg.byArrTxData,
                                                     ref msg.iBytesArrTxData_length,
                                                     msg.iDelayBetweenTxBytes_ms,
                                                     msg.bTxByteByByte,
                                                     msg.tObjArgs);

                        if (msg.eCommStatus != COMM_STATUS_e.RegularCommunication)
                        {
                            showMessage(Global_ns.MESSAGE_TYPE_e.ErrorMessage, msg.sCommErrorDescription);
                            throw new Exception(msg.eCommStatus.ToString());
                        }

                        showMessage(MESSAGE_TYPE_e.Transmitted_string, "Tx");
                        showMessage(MESSAGE_TYPE_e.Received_string, "Rx");
                        return;

                    }
                    catch (Exception e)
                    {
                        // The counter starts at 0 and is checked before it is incremented, so with
                        // a limit of 3 the exchange runs at most 4 times.
                        if (e.Message == Global_ns.COMM_STATUS_e.NACK_ReTransmission.ToString() && byNumberOfRetransmissions < Global_ns.GlobalsGen.iNUMBER_OF_RETRANSMISSIONS_1)
                        {
                            byNumberOfRetransmissions++;
                            showMessage(Global_ns.MESSAGE_TYPE_e.ErrorMessage, "Retransmit command/telemetry func: " + msg.sFuncName);
                        }
                        else
                            throw e;
                    }
                    // Reached only after a NACK retry, because success returns and every other
                    // failure throws.
                    System.Threading.Thread.Sleep(500);
                }
            }
            catch (Exception e)
            {
                // The exception is not passed on, so callers must check sCommErrorDescription and
                // eCommStatus to see that the operation failed.
                msg.sCommErrorDescription = e.Message;
            }

        }

    }//class end
}//namespace end
