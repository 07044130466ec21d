using System;
using System.Net.Sockets;
using System.Net;
using Accessories_ns;
using Global_ns;
using Transport_ns;
using System.IO.Ports;
using TransportManager_ns;

namespace Global_ns
{
    /////////////////////////////////////////////////////
    // UDP_Generic_Driver Class
    // Generic driver of DRAVEREX to communicate over UDP.
    /////////////////////////////////////////////////////
    public abstract class UDP_Generic_Driver : DeviceDriver_t
    {
        /// <summary>
        /// Set only by OpenLink. Sends before that use a null udp client and endpoint, which lands
        /// in WriteUDP's catch.
        /// </summary>
        private string sRemoteServerAddress = null;
        private int iServersPort;
        /// <summary>
        /// Replaced on each receive by the array EndReceive returns, so its length is the datagram
        /// size, not 1024.
        /// </summary>
        protected byte[] bRxData = new byte[1024];
        private UdpClient udp;
        private IPEndPoint server_ipEndPoint;


        // Generic DRAVEREX driver c'tor
        public UDP_Generic_Driver(object obj)
        {

            try
            {
                mi_Operation_Write_Block = WriteOperation;
                mi_Operation_Write_Register = null;
                mi_Operation_Read_Block = null;
                mi_Operation_Read_Register = null;
                mi_Operation_WriteAndRead = null;
                mi_Operation_ReadModifyWrite = null;
                mi_FastReadOperation_Register = null;
                miDriver_Write_Block = WriteUDP;
                miDriver_Read_Block = null;
                // The device kind is fixed to the UDP DRAVEREX driver for every subclass, including the
                // Quavatra and RLPM UDP transports.
                eCOMM_DEVICE = Global_ns.COMM_DEVICE_e.COMM_DEVICE_UDP_DRAVEREX;
                COMM_STATUS_Err = Global_ns.COMM_STATUS_e.COMM_STATUS_ERR_GENERAL;
            }
            catch (Exception e)
            {
                // post message to the scree and throw error
                AccessoriesGlobal.ShowExceptionMessageBox(e, "failed to create UART instance");
            }
        }

        /// <summary>
        ///  bIsDriverConnected.
        /// </summary>
        /// <returns>
        ///  true if device drivers initialized.
        /// </returns>
        public override bool bISDeviceConnected()
        {
            // Always reports true. Whether the link is open is not checked.
            try
            {

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        ///  OpenLink.
        /// </summary>
        /// <param name="commParams">
        ///  Will contain the parameters needed to set-up and open connection that based on specific transport which receive it.
        /// </param>
        /// <returns>
        ///  The current LINK_STATUS after the function completion.
        /// </returns>
        public override OpenDevice_e OpenLink(ref CommunicationParameters_t commParams)
        {
            try
            {
                sRemoteServerAddress = commParams.sRemoteServerAddress;
                iServersPort = commParams.iServersPort;
                // Throws FormatException for a host name or a malformed address. That reaches the
                // caller through the rethrow below.
                IPAddress rem_ip_address = IPAddress.Parse(sRemoteServerAddress);
                server_ipEndPoint = new IPEndPoint(rem_ip_address, iServersPort);
                // Remote Endpoint
                IPEndPoint remoteEndpoint = new IPEndPoint(System.Net.IPAddress.Any, 0);

                // Binds to any local address on a port the OS chooses, so replies must come back
                // to that ephemeral port.
                udp = new UdpClient(remoteEndpoint);
                // The endpoint is passed as state and reused as the ref target of EndReceive, so
                // after the first datagram it holds the sender's address.
                udp.BeginReceive(new AsyncCallback(ReceiveCallback), remoteEndpoint);

                // Link status is set only after the socket is bound and receiving has started.
                LinkStatus = LINK_STATUS_e.LINK_STATUS_OPEN;

                return OpenDevice_e.SUCCESS_ALL_TEST_PASSED;
            }

            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///  WriteUDP.
        /// </summary>
        /// <paramref name = "eCommStatus" >
        ///  The status of the communication after opertion is complete.
        /// </paramref >
        /// <paramref name = "sErrorStatus" >
        ///  Contains the error status description.
        /// </paramref >
        /// <paramref name = "byDevice_Address" >
        ///  The UART slave device address.
        /// </paramref >
        /// <paramref name = "iRegisterAddress" >
        ///  16 bits Register address to write.
        /// </paramref >
        /// <paramref name = "iRegisterAddressSize" >
        ///  Number of register address's bytes.
        /// </paramref >
        /// <paramref name = "TxDataArr" >
        ///  The buffer that contains the data needed to be transmitted.
        /// </paramref >
        /// <paramref name = "iTxDataArr_Length" >
        ///  Length of TxDataArr.
        /// </paramref >
        /// <paramref name = "iDelayBetweenBytes_ms" >
        ///  Delay between each bytes tansfer(Tx) in milisconds.
        /// </paramref >
        /// <paramref name = "bTxByteByByte" >
        ///  When false sending each byte seperatly , else - sending burst of bytes.
        /// </paramref >
        public void WriteUDP(out COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte byDevice_Address, int iRegisterAddress,
                            int iRegisterAddressSize, ref byte[] TxDataArr, ref int iTxDataArr_Length,
                            int iDelayBetweenBytes_ms, bool bTxByteByByte, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.COMM_STATUS_ERR_GENERAL;
            sErrorStatusDescription = "";

            try
            {

                // The second command byte is kept as ECHO, which ReceiveData matches the reply against.
                ECHO = TxDataArr[1];
                // iTxDataArr_Length bytes are sent from the start of TxDataArr. A length larger
                // than the array throws and is reported through sErrorStatusDescription.
                udp.Send(TxDataArr, iTxDataArr_Length, server_ipEndPoint);

                showMessage(MESSAGE_TYPE_e.MESSAGE_TYPE_INFO, "Tx");
                eCommStatus = COMM_STATUS_e.COMM_STATUS_OK;
            }
            catch (Exception ex)
            {
                // eCommStatus stays COMM_STATUS_ERR_GENERAL on failure, so callers must check the
                // status rather than rely on an exception.
                sErrorStatusDescription = ex.Message;
            }
        }
        // Callback function
        private void ReceiveCallback(IAsyncResult ar)
        {
            try
            {   
                // CloseLink sets udp to null. This check stops a callback that fires during
                // shutdown from calling EndReceive on null.
                if (udp == null)
                    return;
                IPEndPoint remoteEndpoint = (IPEndPoint)ar.AsyncState;
                 try
                 {
                    // Any receive error, including the one a closed socket raises, is swallowed so
                    // the receive loop can continue or stop quietly.
                    bRxData = udp.EndReceive(ar, ref remoteEndpoint);
                    // Empty datagrams are not passed on to ReceiveData.
                    if (bRxData != null && bRxData.Length != 0)
                        ReceiveData();
                 }
                 catch
                 {
                 }
                 // Checked again because CloseLink may have run while ReceiveData was working.
                 if (udp == null)
                    return;
                 try
                 {
                     // Starting the next receive chains the loop, with exactly one receive pending
                     // at a time. If this fails, receiving stops for good until OpenLink is called
                     // again.
                     udp.BeginReceive(new AsyncCallback(ReceiveCallback), remoteEndpoint);
                 }
                 catch
                 {
                     return;
                 }
            }
            catch (ObjectDisposedException error)
            {
                showMessage(MESSAGE_TYPE_e.MESSAGE_TYPE_ERROR, error.Message);
            }
            catch (Exception error)
            {
                
                showMessage(MESSAGE_TYPE_e.MESSAGE_TYPE_ERROR, error.Message);
            }
        }
        // Abstract - inherit class must implement ReceiveData
        public abstract void ReceiveData();
        
        /// <summary>
        /// Calling this before OpenLink makes udp.Close throw NullReferenceException, which the
        /// bare catch swallows, so the status still ends up closed.
        /// </summary>
        public override void CloseLink(bool bIsQuiet)
        {
            try
            {
                // Closing finishes the pending receive, whose callback then sees the disposed
                // socket or a null udp and stops.
                udp.Close();
                udp = null;
            }

            catch (ObjectDisposedException)
            {
               
            }
            catch
            {
                
            }
            LinkStatus = LINK_STATUS_e.LINK_STATUS_CLOSE;

        }

    }
}
