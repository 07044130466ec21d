/*
 * Sets up a UDP transport in which block writes go out through WriteUDP and then wait
 * asynchronously for a reply, while block reads use the inherited asynchronous read; all other
 * slots are null. ReceiveData handles each incoming datagram in bRxData by showing it as ASCII
 * text and handing the bytes to the waiting operation.
 */
using System;
using Global_ns;
using System.Windows.Forms;
using System.Text;

namespace Transport_ns
{
    public class RLPM_UDP_Transport_t : UDP_Generic_Driver
    {
        /// <summary>
        /// Last received datagram as ASCII text, replaced on every call to ReceiveData.
        /// </summary>
        string sReceiveString;
        public RLPM_UDP_Transport_t(object obj) : base(null)
        {
            try
            {
                mi_Operation_Write_Block = new DeviceDriver_t.Delegate_Communication_function(this.writeAndAsyncReadOperation);
                mi_Operation_Read_Block = new DeviceDriver_t.Delegate_Communication_function(this.ReadAsyncOperation);
                miDriver_Write_Block = new DeviceDriver_t.DriverDelegate_WriteBytesArr(WriteUDP);
                miDriver_Read_Block = null;

                mi_Operation_Write_Register = null;
                mi_Operation_Read_Register = null;
                miDriver_Write_Register = null;
                miDriver_Read_Register = null;

                mi_Operation_WriteAndRead = null;
                miDriver_WriteAndRead_Write = null;
                miDriver_WriteAndRead_Read = null;

                //Read modify write device driver method
                mi_Operation_ReadModifyWrite = null;
                miDriver_ReadModifyWrite_Write = null;
                miDriver_ReadModifyWrite_Read = null;

                //Fast read device driver method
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
        /// An empty datagram decodes to an empty string, so nothing is shown, copied or signalled.
        /// Otherwise the bytes are copied into RxDataArr, which must be at least as long as bRxData
        /// or Array.Copy throws. receiveDone_ARE is set only after the data and length are in
        /// place, so a waiter reads complete data.
        /// </summary>
        public override void ReceiveData()
        {
            sReceiveString = Encoding.ASCII.GetString(bRxData);

            if (sReceiveString != null && sReceiveString.Length > 0)
            {
                showMessage(MESSAGE_TYPE_e.MESSAGE_RECEIVED_RLPM_MESSAGE, sReceiveString);
                showMessage(MESSAGE_TYPE_e.MESSAGE_TELEMETRY_BYTES_ARRAY_PLUS_EXTRA_DATA, "Rx");
                // The reply ends the write's wait for it.
                Array.Copy(bRxData, RxDataArr, bRxData.Length);
                RxDataLength = bRxData.Length;
                receiveDone_ARE.Set();
            }
        }

    }
}
