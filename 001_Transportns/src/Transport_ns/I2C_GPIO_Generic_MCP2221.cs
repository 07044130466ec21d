/*
 * Drives an MCP2221 USB adapter as an I2C master through the mcp2221_dll_m wrapper, as the base
 * for the MCP2221 transports. OpenLink finds exactly one adapter with the fixed vendor and product
 * IDs, opens it and, for I2C links, sets the bus speed. The handle it stores is shared by every
 * later transfer until CloseLink releases it. The read and write methods each issue plain
 * 7-bit-address transfers on that handle and report results through out status and error-text
 * parameters instead of exceptions, while OpenLink, Update_I2C_Rate and CloseLink throw on
 * failure. Read_I2C_byteEachTime builds multi-byte reads out of one-byte transfers.
 */
using System;
using System.Collections;
using Global_ns;
using System.Windows.Forms;
using mcp2221_dll_m;

namespace Transport_ns
{
    /// <summary>
    /// This transport class is generic to all devices which use an MCP2221 USB-to-I2C/GPIO interface.
    /// </summary>
    public abstract class I2C_GPIO_Generic_MCP2221 : I2C_SPI_GPIO_Generic_Driver
    {
        /// <summary>
        /// Vendor and product IDs used both to count connected adapters and to open the first one,
        /// so an adapter reporting other IDs is not found.
        /// </summary>
        private const uint DEFAULT_VID = 0x04D8;
        private const uint DEFAULT_PID = 0x00DD;
        /// <summary>
        /// Passed as the address-mode flag in every transfer, so deviceAddress is always taken as a
        /// 7-bit address.
        /// </summary>
        private const byte USE_7BIT_ADDRESS = 1;
        private readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        /// <summary>
        /// Library handle for the opened adapter, where -1 (equal to INVALID_HANDLE_VALUE) means
        /// not opened. OpenLink sets it, CloseLink puts it back to -1, and every transfer uses it,
        /// so transfers rely on OpenLink having run first.
        /// </summary>
        private IntPtr Handle = new IntPtr(-1);

        /// <summary>
        /// Scans the candidate addresses that BuildPassible_I2C_Addresses_List fills in for the
        /// given GUI and product type, keeping each address that answers a one-byte read with
        /// status 0. The caller's list is cleared first, so it holds only this scan's results.
        /// count mirrors its size, and Device_Found is returned when at least one address answered.
        /// </summary>
        public override FindDevice_e FindDevice(ref ArrayList al_I2C_Devices, ref int count, GUI_e eGUI, int iProduct_type)
        {
            try
            {
                FindDevice_e devicefound = FindDevice_e.Device_Not_Found;
                ArrayList alPossibleI2CAddress = new ArrayList();

                BuildPassible_I2C_Addresses_List(ref alPossibleI2CAddress, eGUI, iProduct_type);

                al_I2C_Devices.Clear();
                int iStatus = -1;
                byte[] dataRead = new byte[1];

                foreach (int iI2CAddress in alPossibleI2CAddress)
                {
                    // The byte read back is discarded; only whether the transfer succeeded matters
                    // for detection.
                    iStatus = MCP2221.M_Mcp2221_I2cRead(Handle, 1, (byte)iI2CAddress, USE_7BIT_ADDRESS, dataRead);
                    if (iStatus == 0)
                    {
                        al_I2C_Devices.Add(iI2CAddress);
                    }
                }

                count = al_I2C_Devices.Count;

                if (count > 0)
                {
                    devicefound = FindDevice_e.Device_Found;
                }
                return devicefound;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Returns true without querying the adapter.
        /// </summary>
        public override bool bISDeviceConnected()
        {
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
        /// Reads numberOfBytesToRead bytes in one transfer straight into RxData, with no register
        /// address sent first. On status 0 the whole requested count is reported as read and true
        /// is returned. On a non-zero status or an exception the count stays 0, commStatus stays
        /// STATUS_NO_ACTIVITY_YET and errorStatus carries the code or message.
        /// </summary>
        public bool Read_I2C_Bytes(out COMM_STATUS_e commStatus, out string errorStatus, byte deviceAddress, ref byte[] RxData, int numberOfBytesToRead, ref int numberOfReadBytes, int delayBetweenBytes, object[] objectArr)
        {
            bool bOperationReturnStatus = false;
            commStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
            errorStatus = "";
            numberOfReadBytes = 0;

            try
            {
                int iStatus = MCP2221.M_Mcp2221_I2cRead(Handle, (uint)numberOfBytesToRead, deviceAddress, USE_7BIT_ADDRESS, RxData);
                if (iStatus == 0)
                {
                    numberOfReadBytes = numberOfBytesToRead;
                    bOperationReturnStatus = true;
                    commStatus = COMM_STATUS_e.COMM_SUCCESS;
                }
                else
                {
                    errorStatus = "MCP2221 read bytes failed. Error code: " + iStatus;
                }
            }
            catch (Exception exc)
            {
                errorStatus = exc.Message;
            }

            return bOperationReturnStatus;
        }

        /// <summary>
        /// Sends RxData either as one transfer per byte or as a single transfer of
        /// numberOfBytesToWrite bytes. Any failure leaves commStatus at STATUS_NO_ACTIVITY_YET with
        /// errorStatus set, and no exception leaves the method.
        /// </summary>
        public void Write_I2C_Bytes(out COMM_STATUS_e commStatus, out string errorStatus, byte deviceAddress, int iRegisterAddress, int iRegisterDataSizeInBytes, ref byte[] RxData, ref int numberOfBytesToWrite, int delayBetweenBytes, bool bTxByteByByte, ObjArgs_t tObjArgs)
        {
            commStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
            errorStatus = "";

            try
            {
                int iStatus = -1;

                if (bTxByteByByte)
                {
                    byte[] dataToWrite = new byte[1];
                    int i = -1;

                    // Each byte is its own I2C write. A non-zero status stops the loop early with
                    // i below the count: with 3 bytes and a failure on the second, i is 1 and
                    // success is not reported.
                    for (i = 0; i < numberOfBytesToWrite; i++)
                    {
                        dataToWrite[0] = RxData[i];
                        iStatus = MCP2221.M_Mcp2221_I2cWrite(Handle, 1, deviceAddress, USE_7BIT_ADDRESS, dataToWrite);
                        if (iStatus != 0)
                        {
                            errorStatus = "MCP2221 write bytes one by one failed. Error code: " + iStatus;
                            break;
                        }
                        // The pause follows every byte, the last one included.
                        if (delayBetweenBytes > 0) System.Threading.Thread.Sleep(delayBetweenBytes);
                    }

                    // With a count of 0 the loop never runs and i equals 0, so success is reported
                    // with nothing sent.
                    if (i == numberOfBytesToWrite)
                    {
                        commStatus = COMM_STATUS_e.COMM_SUCCESS;
                    }
                }
                else
                {
                    // The length is passed as an unsigned count, so counts above 255 are sent
                    // whole in one transfer.
                    iStatus = MCP2221.M_Mcp2221_I2cWrite(Handle, (uint)numberOfBytesToWrite, deviceAddress, USE_7BIT_ADDRESS, RxData);
                    if (iStatus == 0)
                    {
                        commStatus = COMM_STATUS_e.COMM_SUCCESS;
                    }
                    else
                    {
                        errorStatus = "MCP2221 write bytes all at once failed. Error code: " + iStatus;
                    }
                }
            }
            catch (Exception exc)
            {
                errorStatus = exc.Message;
            }
        }

        /// <summary>
        /// Reads one byte from the device and returns it as 0 to 255, or -1 on any failure. This
        /// lets a caller tell a failed read from a data byte without checking commStatus, and
        /// ReadPacket in the enhanced PoE transport relies on that -1.
        /// </summary>
        public int Read_I2C_Byte(out COMM_STATUS_e commStatus, out string errorStatus, byte deviceAddress, int iRegisterAddress, object[] objectArr)
        {
            int rxd_data = -1;
            commStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
            errorStatus = "";

            try
            {
                int iStatus = -1;
                byte[] data = new byte[1];

                iStatus = MCP2221.M_Mcp2221_I2cRead(Handle, 1, deviceAddress, USE_7BIT_ADDRESS, data);

                if (iStatus == 0)
                {
                    rxd_data = data[0];
                    commStatus = COMM_STATUS_e.COMM_SUCCESS;
                }
                else
                {
                    errorStatus = "MCP2221 read single byte failed. Error code: " + iStatus;
                }
            }
            catch (Exception exc)
            {
                errorStatus = exc.Message;
            }

            return rxd_data;
        }

        /// <summary>
        /// Same single-transfer read as the bool overload, but shaped to the
        /// DriverDelegate_ReadBytesArr signature. It can therefore be bound as a driver read
        /// delegate and called from Read_I2C_byteEachTime.
        /// </summary>
        public void Read_I2C_Bytes(out COMM_STATUS_e commStatus, out string errorStatus, byte deviceAddress, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxData, int numberOfBytesToRead, ref int numberOfReadBytes, int delayBetweenBytes, ObjArgs_t tObjArgs)
        {
            commStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;
            errorStatus = "";
            numberOfReadBytes = 0;

            try
            {
                int iStatus = MCP2221.M_Mcp2221_I2cRead(Handle, (uint)numberOfBytesToRead, deviceAddress, USE_7BIT_ADDRESS, RxData);
                if (iStatus == 0)
                {
                    numberOfReadBytes = numberOfBytesToRead;
                    commStatus = COMM_STATUS_e.COMM_SUCCESS;
                }
                else
                {
                    errorStatus = "MCP2221 read bytes failed. Error code: " + iStatus;
                }
            }
            catch (Exception exc)
            {
                errorStatus = exc.Message;
            }
        }

        /// <summary>
        /// Reads number_of_bytes_to_read bytes as that many one-byte transfers, storing each into
        /// RxdataArr in order. RxDataArr_length counts the bytes stored so far, so after an early
        /// failure the caller sees how many arrived. Asking for 4 with the third read failing
        /// returns length 2, with commStatus and sDescriptionError as the failing read set them.
        /// </summary>
        protected void Read_I2C_byteEachTime(out COMM_STATUS_e commStatus, out string sDescriptionError, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxdataArr, int number_of_bytes_to_read, ref int RxDataArr_length, int iDelayBetweenRxBytes_ms, ObjArgs_t tObjArgs)
        {
            int i = 0;
            sDescriptionError = "";
            RxDataArr_length = 0;
            commStatus = COMM_STATUS_e.STATUS_NO_ACTIVITY_YET;

            try
            {
                byte[] bData = new byte[1];
                for (i = 0; i < number_of_bytes_to_read; i++)
                {
                    int iArrLength = 0;
                    // The delay value is passed through, but the spacing between bytes comes from
                    // the sleep below.
                    Read_I2C_Bytes(out commStatus, out sDescriptionError, Device_Address, iRegisterAddress, iRegisterAddressSize, ref bData, 1, ref iArrLength, iDelayBetweenRxBytes_ms, tObjArgs);
                    if (commStatus != COMM_STATUS_e.COMM_SUCCESS) return;
                    RxDataArr_length = i + 1;
                    RxdataArr[i] = bData[0];
                    if (iDelayBetweenRxBytes_ms > 0) System.Threading.Thread.Sleep(iDelayBetweenRxBytes_ms);
                }
                // Reached only when every byte was read; with zero bytes requested it is reached
                // at once.
                commStatus = COMM_STATUS_e.COMM_SUCCESS;
            }
            catch (Exception exc)
            {
                sDescriptionError = exc.Message;
            }
        }

        /// <summary>
        /// Changes the bus speed on an open link. It returns false without touching the adapter
        /// when LinkStatus is closed, true when the speed was set, and throws when the speed could
        /// not be set.
        /// </summary>
        public override bool Update_I2C_Rate(CommunicationParameters_t commParams)
        {
            bool bOperationReturnStatus = false;

            try
            {
                if (LinkStatus != LINK_STATUS_e.LINK_STATUS_CLOSED)
                {
                    // The rate is given in kHz and the library takes Hz, so 100 kHz becomes
                    // 100000.
                    uint speed = (uint)(commParams.iI2C_Rate_KHz * 1000);
                    int iStatus = MCP2221.M_Mcp2221_SetSpeed(Handle, speed);

                    if (iStatus != 0)
                    {
                        // After a failed set, any transfer in progress is cancelled and the set is
                        // tried once more. The cancel's status is overwritten, so only the second
                        // set decides the result.
                        iStatus = MCP2221.M_Mcp2221_I2cCancelCurrentTransfer(Handle);
                        iStatus = MCP2221.M_Mcp2221_SetSpeed(Handle, speed);
                    }

                    if (iStatus == 0)
                    {
                        bOperationReturnStatus = true;
                    }
                    else
                    {
                        throw new Exception("MCP2221 set speed failed. Error code: " + iStatus);
                    }
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }

            return bOperationReturnStatus;
        }

        /// <summary>
        /// Opens the single attached adapter, sets its I2C speed when tCommParams.bI2C asks for it,
        /// and marks the link open. It throws if the link is already open, if no adapter or more
        /// than one is attached, if opening fails after a retry, or if the speed cannot be set.
        /// </summary>
        public override OpenDevice_e OpenLink(ref CommunicationParameters_t tCommParams)
        {
            try
            {
                OpenDevice_e result = OpenDevice_e.OPEN_FAIL;

                if (LinkStatus == LINK_STATUS_e.LINK_STATUS_OPENED)
                    throw new Exception("Link already open");

                int status = -1;

                // A handle kept from an earlier open is reused as is: only the last error code is
                // read, and the link is marked open without reconnecting or setting the speed.
                if (Handle == INVALID_HANDLE_VALUE)
                {
                    uint deviceNum = 0;
                    MCP2221.M_Mcp2221_GetConnectedDevices(DEFAULT_VID, DEFAULT_PID, ref deviceNum);
                    // Exactly one adapter is required; the open below always takes index 0.
                    if (deviceNum == 1)
                    {
                        Handle = MCP2221.M_Mcp2221_OpenByIndex(DEFAULT_VID, DEFAULT_PID, 0);
                        if (Handle == INVALID_HANDLE_VALUE)
                        {
                            // If the first open fails, all library handles are closed and the open
                            // is tried once more.
                            MCP2221.M_Mcp2221_CloseAll();
                            Handle = MCP2221.M_Mcp2221_OpenByIndex(DEFAULT_VID, DEFAULT_PID, 0);
                        }
                        if (Handle != INVALID_HANDLE_VALUE)
                        {
                            // MCP2221 is connected 
                            if (tCommParams.bI2C)
                            {
                                uint speed = (uint)(tCommParams.iI2C_Rate_KHz * 1000);
                                status = MCP2221.M_Mcp2221_SetSpeed(Handle, speed);
                                if (status != 0)
                                {
                                    status = MCP2221.M_Mcp2221_I2cCancelCurrentTransfer(Handle);
                                    status = MCP2221.M_Mcp2221_SetSpeed(Handle, speed);
                                }
                                if (status != 0)
                                {
                                    throw new Exception("Could not set MCP2221 speed to " + speed + ". Error code: " + status);
                                }
                            }
                        }
                        else
                        {
                            status = MCP2221.M_Mcp2221_GetLastError();
                            throw new Exception("Could not connect to MCP2221. Error code: " + status);
                        }
                    }
                    else  // No or more than one MCP2221 found
                    {
                        if (deviceNum > 1)
                        {
                            throw new Exception("More than one MCP2221 were found in the device");
                        }
                        else
                        {
                            throw new Exception("No MCP2221 was found in the device");
                        }
                    }
                }
                else
                {
                    status = MCP2221.M_Mcp2221_GetLastError();
                }

                LinkStatus = LINK_STATUS_e.LINK_STATUS_OPENED;
                result = OpenDevice_e.LINK_OPEN_SUCCESS;
                return result;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Marks the link closed and releases the handle, throwing if the link is already closed.
        /// LinkStatus is set to closed before the library call. If the close then fails and throws,
        /// the link reads as closed while Handle keeps its old value, and the next OpenLink reuses
        /// that handle.
        /// </summary>
        public override void CloseLink(bool bIsQuiet)
        {
            try
            {
                if (LinkStatus == LINK_STATUS_e.LINK_STATUS_CLOSED)
                    throw new Exception("Link already closed");
                
                LinkStatus = LINK_STATUS_e.LINK_STATUS_CLOSED;

                int iStatus = MCP2221.M_Mcp2221_Close(Handle);
                if (iStatus != 0)
                {
                    throw new Exception("Cannot close MCP2221. Error code: " + iStatus);
                }

                Handle = INVALID_HANDLE_VALUE;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }
    }
}
