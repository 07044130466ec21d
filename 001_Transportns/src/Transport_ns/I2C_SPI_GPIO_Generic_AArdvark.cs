/*
 * Drives an Aardvark adapter as an I2C, SPI and GPIO host through the TotalPhase AardvarkApi.
 * OpenLink must run first: it picks a free adapter, opens it into iAArdvarkHandle, configures I2C
 * and/or SPI, and sets LinkStatus to CONNECT. CloseLink releases the adapter, and the transfer,
 * rate and GPIO methods in between pass that handle straight to the driver. The status-reporting
 * I2C methods turn failures into a COMM_STATUS_e plus text, some of them via AArdvark_STATUS, and
 * free the I2C bus after a failed transfer. FindDevice uses one-byte reads to list the candidate
 * I2C addresses that answer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Accessories_ns;
using Global_ns;

namespace Transport_ns
{
    public abstract class I2C_SPI_GPIO_Generic_AArdvark : I2C_SPI_GPIO_Generic_Driver
    {
        /// <summary>
        /// Handle returned by aa_open_ext; -1 means no adapter is open. OpenLink sets it back to -1
        /// when setup fails after a successful open.
        /// </summary>
        protected int iAArdvarkHandle = -1;

        protected I2C_SPI_GPIO_Generic_AArdvark()
        {
        }

        private enum ListType_e : int
        {
            eRange = 0,
            eList = 1,
        }

        public override FindDevice_e FindDevice(ref ArrayList al_I2C_Devices, ref int count, GUI_e eGUI, int iProduct_type)
        {
            try
            {
                bool bResult;
                ArrayList alPassibleI2CAddresses = new ArrayList();
                // The candidate addresses depend on eGUI and iProduct_type; each one is probed in
                // list order.
                BuildPassible_I2C_Addresses_List(ref alPassibleI2CAddresses, eGUI, iProduct_type);

                COMM_STATUS_e comm_status;
                string sErrorStatusDescription;
                byte[] RxdataArr = new byte[15];
                int iNum_actually_read = 0;
                int iDelayBetweenRxBytes_ms = 0;
                int iRegSize = 1;
                // Clearing first keeps addresses from an earlier scan out of the result.
                al_I2C_Devices.Clear();
                foreach (int I2Cadress in alPassibleI2CAddresses)
                {
                    // A device counts as present only when its one-byte read returns exactly one
                    // byte. Example: with candidates {0x20, 0x48} where only 0x48 answers,
                    // al_I2C_Devices becomes {0x48}, count is 1 and the result is
                    // eDeviceFound_MayHave. With no answers, count is 0 and the result is
                    // eDeviceNotFound_CantHave.
                    bResult = Read_I2C_Bytes(out comm_status, out sErrorStatusDescription, (byte)(I2Cadress), ref RxdataArr, iRegSize, ref iNum_actually_read, iDelayBetweenRxBytes_ms, null);
                    if (bResult == true)
                    {
                        al_I2C_Devices.Add(I2Cadress);
                        continue;
                    }
                }
                count = (int)(al_I2C_Devices.Count);
                if (al_I2C_Devices.Count > 0) return FindDevice_e.eDeviceFound_MayHave;
                return FindDevice_e.eDeviceNotFound_CantHave;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true without asking the adapter, so the result doesn't reflect LinkStatus or
        /// whether an adapter is attached.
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

        #region I2C

        /// <summary>
        /// Success means amountRead equals numberOfBytesToRead. eCommStatus stays eGeneral_Err even
        /// when true is returned, so callers such as FindDevice go by the return value. RxDataArr
        /// must hold at least numberOfBytesToRead bytes.
        /// </summary>
        public Boolean Read_I2C_Bytes(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, ref byte[] RxDataArr, int numberOfBytesToRead, ref int iNum_actually_read, int iDelayBetweenRxBytes_ms, object[] objectArr)
        {
            eCommStatus = COMM_STATUS_e.eGeneral_Err;
            sErrorStatus = "";
            try
            {
                TotalPhase.AardvarkI2cFlags flags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS; ;
                ushort amountRead = 0;
                int res = TotalPhase.AardvarkApi.aa_i2c_read_ext(iAArdvarkHandle, Device_Address, flags, (ushort)numberOfBytesToRead, RxDataArr, ref amountRead);
                if (amountRead != numberOfBytesToRead)
                {
                    return false;
                }
                iNum_actually_read = amountRead;
                return true;
            }
            catch (Exception ex)
            {
                sErrorStatus = ex.Message;
                return false;
            }
        }

        public void Write_I2C_Bytes(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte byDevice_Address, int iRegisterAddress, int iRegisterDataSizeInBytes, ref byte[] byArrTxData, ref int iTxByteArr_Length, int delayBetweenTxBytes_ms, bool bTxByteByByte, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.eGeneral_Err;
            sErrorStatus = "";
            try
            {
                // In byte-by-byte mode each byte is its own I2C write transaction with no flags,
                // optionally spaced by delayBetweenTxBytes_ms; no register address is put in front
                // of the data.
                if (bTxByteByByte == true)
                {
                    TotalPhase.AardvarkI2cFlags flags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS;
                    ushort amountWritten;
                    byte[] bytes = new byte[1];
                    for (int i = 0; i < iTxByteArr_Length; i++)
                    {
                        amountWritten = 0;
                        bytes[0] = byArrTxData[i];
                        int res = TotalPhase.AardvarkApi.aa_i2c_write_ext(iAArdvarkHandle, byDevice_Address, flags, 1, bytes, ref amountWritten);
                        if (res < 0)
                        {
                            // Freeing the bus after a driver error keeps the next transaction from
                            // starting while the bus is still held.
                            TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                            AArdvark_STATUS(res, out eCommStatus, out sErrorStatus);
                            return;
                        }
                        else if (amountWritten != 1)
                        {
                            TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                            eCommStatus = COMM_STATUS_e.eTx_Failed;
                            sErrorStatus = COMM_STATUS_e.eTx_Failed.ToString();
                            return;
                        }
                        if (delayBetweenTxBytes_ms > 0) System.Threading.Thread.Sleep(delayBetweenTxBytes_ms);
                    }
                }
                else
                {
                    bool bIsActiveHigh = false;
                    ushort usAmount_written = 0;
                    int res;
                    // In block mode a register address of iRegisterDataSizeInBytes bytes goes in
                    // front of the payload: the payload shifts right by that many bytes, the
                    // length grows by the same amount, and the address bytes fill the gap.
                    // Example: address 0x0010 with size 2 and a 3-byte payload becomes a 5-byte
                    // transfer. Because the array and length are passed by ref, the caller sees
                    // the prefixed data and the new length after return.
                    if (iRegisterDataSizeInBytes > 0)
                    {
                        byte[] byArrTmp = new byte[iRegisterDataSizeInBytes];
                        AccessoriesGlobal.deploy_bytes_array_from_single_register(ref byArrTmp, (uint)iRegisterAddress, (byte)iRegisterDataSizeInBytes, bIsActiveHigh);
                        int iShift = iRegisterDataSizeInBytes;
                        AccessoriesGlobal.shiftedArray(ref byArrTxData, iTxByteArr_Length, AccessoriesGlobal.rightOrleft_e.eRight, iShift);
                        iTxByteArr_Length = iTxByteArr_Length + iShift;
                        for (int i = 0; i < iShift; i++) byArrTxData[i] = byArrTmp[i];
                    }
                    // Block mode sends the caller's flags from tObjArgs, while byte-by-byte mode
                    // always sends no flags.
                    res = TotalPhase.AardvarkApi.aa_i2c_write_ext(iAArdvarkHandle, byDevice_Address,
                        tObjArgs.eAardvarkI2cFlags, (ushort)iTxByteArr_Length, byArrTxData, ref usAmount_written);
                    if (res < 0)
                    {
                        TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                        AArdvark_STATUS(res, out eCommStatus, out sErrorStatus);
                        eCommStatus = COMM_STATUS_e.eGeneral_Err;
                        sErrorStatus = COMM_STATUS_e.eGeneral_Err.ToString();
                        return;
                    }
                    else if (usAmount_written != iTxByteArr_Length)
                    {
                        TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                        eCommStatus = COMM_STATUS_e.eTx_Failed;
                        sErrorStatus = COMM_STATUS_e.eTx_Failed.ToString();
                        return;
                    }
                }

                // Reached only when no early return happened. An exception leaves eCommStatus at
                // eGeneral_Err, with the exception text in sErrorStatus.
                eCommStatus = COMM_STATUS_e.eFunction_Succeed;
            }
            catch (Exception ex)
            {
                sErrorStatus = ex.Message;
            }
        }
        /// <summary>
        /// Performs one one-byte I2C read from Device_Address. It returns the byte as 0 to 255 on
        /// success and -1 on any failure, so the int return keeps failure distinct from every byte
        /// value.
        /// </summary>
        public int Read_I2C_Single_Byte(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, object[] objectArr)
        {
            eCommStatus = COMM_STATUS_e.eGeneral_Err;
            sErrorStatus = "";
            try
            {
                byte[] RxDataArr = new byte[1];
                int RxDataArr_length = 0;

                TotalPhase.AardvarkI2cFlags flags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS; ;
                ushort amountRead = 0;
                int res = TotalPhase.AardvarkApi.aa_i2c_read_ext(iAArdvarkHandle, Device_Address, flags, 1, RxDataArr, ref amountRead);
                if (res < 0)
                {
                    TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                    AArdvark_STATUS(res, out eCommStatus, out sErrorStatus);
                    sErrorStatus = COMM_STATUS_e.eGeneral_Err.ToString();
                    return -1;
                }
                else if (amountRead != 1)
                {
                    TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                    eCommStatus = COMM_STATUS_e.eRx_Failed;
                    sErrorStatus = COMM_STATUS_e.eRx_Failed.ToString();
                    return -1;
                }
                RxDataArr_length = amountRead;

                eCommStatus = COMM_STATUS_e.eFunction_Succeed;

                return RxDataArr[0];
            }
            catch (Exception ex)
            {
                sErrorStatus = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Status-reporting overload. On success iNum_actually_read equals numberOfBytesToRead and
        /// the status is eFunction_Succeed; a short read frees the bus and reports eRx_Failed.
        /// RxDataArr must hold at least numberOfBytesToRead bytes.
        /// </summary>
        public void Read_I2C_Bytes(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxDataArr, int numberOfBytesToRead, ref int iNum_actually_read, int iDelayBetweenRxBytes_ms, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.eGeneral_Err;
            sErrorStatus = "";
            try
            {
                TotalPhase.AardvarkI2cFlags flags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS; ;
                ushort amountRead = 0;
                int res = TotalPhase.AardvarkApi.aa_i2c_read_ext(iAArdvarkHandle, Device_Address, flags, (ushort)numberOfBytesToRead, RxDataArr, ref amountRead);
                if (res < 0)
                {
                    TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                    AArdvark_STATUS(res, out eCommStatus, out sErrorStatus);
                    eCommStatus = COMM_STATUS_e.eGeneral_Err;
                    sErrorStatus = COMM_STATUS_e.eGeneral_Err.ToString();
                    return;
                }
                else if (amountRead != numberOfBytesToRead)
                {
                    TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                    eCommStatus = COMM_STATUS_e.eRx_Failed;
                    sErrorStatus = COMM_STATUS_e.eRx_Failed.ToString();
                    return;
                }
                iNum_actually_read = amountRead;
                eCommStatus = COMM_STATUS_e.eFunction_Succeed;
            }
            catch (Exception ex)
            {
                sErrorStatus = ex.Message;
            }
        }

        /// <summary>
        /// Reads one byte per I2C transaction. RxDataArr_length counts the bytes stored so far, so
        /// a failure part-way leaves it at the number already read. Example: 4 bytes requested and
        /// the third read fails leaves RxDataArr_length at 2, fills the first two bytes, and
        /// reports eRx_Failed.
        /// </summary>
        protected void Read_I2C_byteEachTime(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxdataArr, int number_of_bytes_to_read, ref int RxDataArr_length, int iDelayBetweenRxBytes_ms, ObjArgs_t tObjArgs)
        {
            int ir_byte_index;
            sErrorStatus = "";
            RxDataArr_length = 0;
            eCommStatus = COMM_STATUS_e.eGeneral_Err;

            try
            {
                TotalPhase.AardvarkI2cFlags flags = TotalPhase.AardvarkI2cFlags.AA_I2C_NO_FLAGS; ;
                ushort amountRead;
                byte[] bytes = new byte[1];

                ir_byte_index = 0;
                for (; ir_byte_index < number_of_bytes_to_read; ir_byte_index++)
                {
                    amountRead = 0;
                    int res = TotalPhase.AardvarkApi.aa_i2c_read_ext(iAArdvarkHandle, Device_Address, flags, 1, bytes, ref amountRead);
                    if (res < 0)
                    {
                        TotalPhase.AardvarkApi.aa_i2c_free_bus(iAArdvarkHandle);
                        eCommStatus = COMM_STATUS_e.eRx_Failed;
                        sErrorStatus = COMM_STATUS_e.eRx_Failed.ToString();
                        return;
                    }
                    else if (amountRead != 1)
                    {
                        eCommStatus = COMM_STATUS_e.eRx_Failed;
                        sErrorStatus = COMM_STATUS_e.eRx_Failed.ToString();
                        return;
                    }
                    RxdataArr[ir_byte_index] = bytes[0];
                    RxDataArr_length = ir_byte_index + 1;
                }

                eCommStatus = COMM_STATUS_e.eFunction_Succeed;
            }
            catch (Exception ex)
            {
                sErrorStatus = ex.Message;
            }
        }

        /// <summary>
        /// Returns false without touching the adapter when the link is disconnected. aa_i2c_bitrate
        /// returns the rate it applied, so zero or a negative result is thrown as the driver's
        /// status text.
        /// </summary>
        public override Boolean Update_I2C_Rate(CommunicationParameters_t des_i2c_spi_commParams)
        {
            try
            {
                if (LinkStatus == LINK_STATUS_e.DISCONNECT) return false;

                int irates = TotalPhase.AardvarkApi.aa_i2c_bitrate(iAArdvarkHandle, des_i2c_spi_commParams.iI2C_Rate_KHz);
                if (irates <= 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(irates));
                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #endregion
        #region SPI


        /// <summary>
        /// Full-duplex exchange. On success the received bytes overwrite TxDataArr, and the length
        /// becomes the received count. On failure the status from SPI_Transaction is passed on.
        /// </summary>
        public void Write_SPI_Bytes(out COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte byDevice_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int iTxDataArr_Length, int iDelayBetweenBytes_ms, bool bTxByteByByte, ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.eGeneral_Err;
            sErrorStatusDescription = "";
            try
            {
                // RxDataArr and RxDataLength are inherited fields, so every call overwrites them,
                // and RxDataArr must hold at least iTxDataArr_Length bytes. Only TxDataArr goes on
                // the wire; the address and register arguments are not sent.
                SPI_Transaction(out eCommStatus, out sErrorStatusDescription, TxDataArr, iTxDataArr_Length, ref RxDataArr, ref RxDataLength);
                if (eCommStatus == COMM_STATUS_e.eFunction_Succeed)
                {
                    // On success RxDataLength equals iTxDataArr_Length, so TxDataArr is large
                    // enough for the copy.
                    Array.Copy(RxDataArr, TxDataArr, RxDataLength);
                    iTxDataArr_Length = RxDataLength;
                }
            }
            catch (Exception ex)
            {
                sErrorStatusDescription = ex.Message;
            }
        }
        public void SPI_Transaction(out COMM_STATUS_e eCommStatus, out string sErrorStatus, byte[] TxDataArr, int TxArrLength, ref byte[] RxDataArr, ref int iNumberOfBytesActuallyRead)
        {
            eCommStatus = COMM_STATUS_e.eGeneral_Err;
            sErrorStatus = "";
            try
            {
                // aa_spi_write clocks TxArrLength bytes out while reading the same number in, and
                // returns that count or a negative driver code. The raw result stays in
                // iNumberOfBytesActuallyRead.
                iNumberOfBytesActuallyRead = TotalPhase.AardvarkApi.aa_spi_write(iAArdvarkHandle, (ushort)TxArrLength, TxDataArr, (ushort)TxArrLength, RxDataArr);
                if ((iNumberOfBytesActuallyRead < 0) || (iNumberOfBytesActuallyRead != TxArrLength))
                {
                    // Any count other than exactly TxArrLength is thrown and caught below, leaving
                    // eCommStatus at eGeneral_Err with the text "eGeneral_Err".
                    throw new Exception(COMM_STATUS_e.eGeneral_Err.ToString());
                }
                eCommStatus = COMM_STATUS_e.eFunction_Succeed;
            }
            catch (Exception ex)
            {
                sErrorStatus = ex.Message;
            }
        }

        /// <summary>
        /// Returns false when the link is disconnected. Otherwise it sets the SPI bitrate and
        /// applies active-low slave select again, throwing if either step fails.
        /// </summary>
        public override Boolean Update_SPI_Rate(Boolean bEnableSPI, CommunicationParameters_t des_spi_commParams)
        {
            try
            {
                if (LinkStatus == LINK_STATUS_e.DISCONNECT) return false;

                int iRates = TotalPhase.AardvarkApi.aa_spi_bitrate(iAArdvarkHandle, Convert.ToInt32(des_spi_commParams.iSPI_Rate_KHz));
                if (iRates <= 0) throw new Exception("setting SPI bitrate error");

                // Set the slave select polarity
                int res = TotalPhase.AardvarkApi.aa_spi_master_ss_polarity(iAArdvarkHandle, TotalPhase.AardvarkSpiSSPolarity.AA_SPI_SS_ACTIVE_LOW);
                if (res < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(res));

                return true;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region GPIO

        /// <summary>
        /// The driver's result is returned unchanged, so a negative value is a driver error code
        /// for the caller to check.
        /// </summary>
        public override int Set_gpio_direction(byte direction_mask)
        {
            return TotalPhase.AardvarkApi.aa_gpio_direction(iAArdvarkHandle, direction_mask);
        }

        public override int Set_gpio_pullup(byte pullup_mask)
        {
            return TotalPhase.AardvarkApi.aa_gpio_pullup(iAArdvarkHandle, pullup_mask);
        }

        public override bool GPIO_Read(ref uint uiValue)
        {
            try
            {
                // Read the GPIO values
                uiValue = (uint)TotalPhase.AardvarkApi.aa_gpio_get(iAArdvarkHandle);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool GPIO_Write(uint uiValue, uint uiMask)
        {
            try
            {
                // Set the GPIO value
                uiValue = (uint)TotalPhase.AardvarkApi.aa_gpio_set(iAArdvarkHandle, (byte)uiValue);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region AArdvark_STATUS

        /// <summary>
        /// Maps a driver result code to a COMM_STATUS_e. The listed negative codes fall into
        /// general, receive or transmit failure groups; 0 is success with an empty description; any
        /// other value, positive ones included, becomes eGeneral_Err. Example: -202 gives
        /// eTx_Failed with the text "eTx_Failed", and -1 gives eGeneral_Err with
        /// "I2C_SPI_DRIVER_ERROR".
        /// </summary>
        public void AArdvark_STATUS(int iAardvarkStatus, out COMM_STATUS_e eCommStatus, out string sErrorStatus)
        {
            sErrorStatus = "";
            switch (iAardvarkStatus)
            {
                case -501:
                case -500:
                case -400:
                case -205:
                case -204:
                case -201:
                case -200:
                case -108:
                case -107:
                case -106:
                case -104:
                case -101:
                case -100:
                case -10:
                case -9:
                case -8:
                case -7:
                case -6:
                case -5:
                case -4:
                case -3:
                case -2:
                case -1:
                    eCommStatus = COMM_STATUS_e.eGeneral_Err;
                    sErrorStatus = "I2C_SPI_DRIVER_ERROR";
                    break;
                case -203:
                case -105:
                case -102:
                    eCommStatus = COMM_STATUS_e.eRx_Failed;
                    sErrorStatus = COMM_STATUS_e.eRx_Failed.ToString();
                    break;
                case -202:
                case -103:
                    eCommStatus = COMM_STATUS_e.eTx_Failed;
                    sErrorStatus = COMM_STATUS_e.eTx_Failed.ToString();
                    break;
                case 0:
                    eCommStatus = COMM_STATUS_e.eFunction_Succeed;
                    break;
                default:
                    eCommStatus = COMM_STATUS_e.eGeneral_Err;
                    sErrorStatus = COMM_STATUS_e.eGeneral_Err.ToString();
                    break;
            }
        }

        #endregion

        #region Open/Close Link

        /// <summary>
        /// Opens the first Aardvark not marked in use, then applies I2C and/or SPI setup. It throws
        /// if the link is already open. Any exception after the open closes the handle again, and
        /// LinkStatus stays DISCONNECT.
        /// </summary>
        public override OpenDevice_e OpenLink(ref CommunicationParameters_t tCommParams)
        {
            bool bHandleOpened = false;
            try
            {
                // Throwing here keeps a second open from overwriting the handle of the adapter
                // already open.
                if (LinkStatus == LINK_STATUS_e.CONNECT) throw new Exception("Link already open");

                ushort[] devices = new ushort[16]; const int ARR_VAL = 16;
                UInt32[] devices_unique_id = new UInt32[ARR_VAL];
                int numberOfConnectedDevices = TotalPhase.AardvarkApi.aa_find_devices_ext(ARR_VAL, devices, ARR_VAL, devices_unique_id);
                // aa_find_devices_ext can report more adapters than the arrays hold, so the count
                // is capped at the 16 entries actually filled.
                if (numberOfConnectedDevices > ARR_VAL) numberOfConnectedDevices = ARR_VAL;
                if (numberOfConnectedDevices <= 0) throw new Exception("No Aardvark device was found");

                int device_index = 0;
                Boolean bFoundAardvarkAvailable = false;
                for (device_index = 0; device_index < numberOfConnectedDevices; device_index++)
                {
                    // An adapter in use has the AA_PORT_NOT_AVAILABLE bit set in its port entry.
                    // The loop picks the first entry without that bit, and device_index keeps that
                    // position after the break.
                    if ((devices[device_index] & (ushort)TotalPhase.AardvarkPortStatus.AA_PORT_NOT_AVAILABLE) == 0)
                    {
                        bFoundAardvarkAvailable = true;
                        break;
                    }
                }
                if (bFoundAardvarkAvailable == false) throw new Exception("No Availible Aardvark was found");

                TotalPhase.AardvarkApi.AardvarkExt v_aardvarkExt = new TotalPhase.AardvarkApi.AardvarkExt();
                iAArdvarkHandle = TotalPhase.AardvarkApi.aa_open_ext((int)devices[device_index], ref v_aardvarkExt);
                // A handle of zero or less means the open failed. The version data in
                // v_aardvarkExt separates firmware older than the software requires, or both
                // fields zero, from other failures; every branch ends in a throw.
                if (iAArdvarkHandle <= 0)
                {
                    if ((v_aardvarkExt.version.firmware < v_aardvarkExt.version.fw_req_by_sw) || ((v_aardvarkExt.version.firmware == 0) && (v_aardvarkExt.version.fw_req_by_sw == 0)))
                    {
                        throw new Exception(COMM_STATUS_e.eWrong_Firmware_Vercion.ToString());
                    }
                    if (v_aardvarkExt.version.software < v_aardvarkExt.version.sw_req_by_fw)
                        AccessoriesGlobal.ShowMessageBox(TotalPhase.AardvarkApi.aa_status_string(iAArdvarkHandle) + Environment.NewLine + "Aardvark firmware too recent for software", "Aardvark driver message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        AccessoriesGlobal.ShowMessageBox(TotalPhase.AardvarkApi.aa_status_string(iAArdvarkHandle) + Environment.NewLine + "Unable to open Aardvark device on port " + devices[device_index].ToString(), "Aardvark driver message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    throw new Exception(COMM_STATUS_e.eDevice_Not_Open.ToString());
                }

                // Set only once a valid handle exists, so the catch closes the handle only when
                // one is actually open.
                bHandleOpened = true;

                //////// I2C Configuration
                if (tCommParams.bI2C == true)
                {
                    // I2C setup selects the GPIO plus I2C pin mode, enables both pullups, leaves
                    // target power off, then sets the bitrate. Because aa_i2c_bitrate returns the
                    // applied rate, zero also counts as failure.
                    int conf = TotalPhase.AardvarkApi.aa_configure(iAArdvarkHandle, TotalPhase.AardvarkConfig.AA_CONFIG_GPIO_I2C);
                    if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                    conf = TotalPhase.AardvarkApi.aa_i2c_pullup(iAArdvarkHandle, (byte)TotalPhase.AardvarkI2cPullup.AA_I2C_PULLUP_BOTH);
                    if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                    conf = TotalPhase.AardvarkApi.aa_target_power(iAArdvarkHandle, (byte)TotalPhase.AardvarkTargetPower.AA_TARGET_POWER_NONE);
                    if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                    conf = TotalPhase.AardvarkApi.aa_i2c_bitrate(iAArdvarkHandle, Convert.ToInt32(tCommParams.iI2C_Rate_KHz));
                    if (conf <= 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                }
                //////// SPI Configuration
                if (tCommParams.bSPI == true)
                {
                    // SPI setup selects the SPI plus I2C pin mode. When both bI2C and bSPI are
                    // set, this second aa_configure is the one that stays in effect.
                    int conf = TotalPhase.AardvarkApi.aa_configure(iAArdvarkHandle, TotalPhase.AardvarkConfig.AA_CONFIG_SPI_I2C);
                    if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                    conf = TotalPhase.AardvarkApi.aa_target_power(iAArdvarkHandle, (byte)TotalPhase.AardvarkTargetPower.AA_TARGET_POWER_NONE);
                    if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));

                    // An undefined mode is refused before any SPI configuration. Any defined mode
                    // other than SPI_MODE_0 gets the second configuration below.
                    if (tCommParams.eSpiMode == SPI_MODE_e.UNDEFINE_SPI_MODE) throw new Exception("Spi Mode not set");

                    // Mode 0 (rising) uses rising/falling polarity and sample-then-setup phase. The
                    // falling mode uses falling/rising polarity and setup-then-sample phase. Both send
                    // MSB first.
                    if (tCommParams.eSpiMode == SPI_MODE_e.SPI_MODE_0)
                    {
                        conf = TotalPhase.AardvarkApi.aa_spi_configure(iAArdvarkHandle, TotalPhase.AardvarkSpiPolarity.AA_SPI_POL_RISING_FALLING, TotalPhase.AardvarkSpiPhase.AA_SPI_PHASE_SAMPLE_SETUP, TotalPhase.AardvarkSpiBitorder.AA_SPI_BITORDER_MSB);
                        if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                    }
                    else
                    {
                        conf = TotalPhase.AardvarkApi.aa_spi_configure(iAArdvarkHandle, TotalPhase.AardvarkSpiPolarity.AA_SPI_POL_FALLING_RISING, TotalPhase.AardvarkSpiPhase.AA_SPI_PHASE_SETUP_SAMPLE, TotalPhase.AardvarkSpiBitorder.AA_SPI_BITORDER_MSB);
                        if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                    }
                    /////// Set the bitrate
                    int irates = TotalPhase.AardvarkApi.aa_spi_bitrate(iAArdvarkHandle, Convert.ToInt32(tCommParams.iSPI_Rate_KHz));
                    if (irates <= 0) throw new Exception("setting SPI bitrate error");
                    /////// Set the slave select polarity
                    conf = TotalPhase.AardvarkApi.aa_spi_master_ss_polarity(iAArdvarkHandle, TotalPhase.AardvarkSpiSSPolarity.AA_SPI_SS_ACTIVE_LOW);
                    if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));
                    /////// Set the bitrate
                    int iratesi = TotalPhase.AardvarkApi.aa_i2c_bitrate(iAArdvarkHandle, Convert.ToInt32(tCommParams.iI2C_Rate_KHz));
                    if (iratesi <= 0) throw new Exception("setting I2C bitrate error");
                    tCommParams.dActualBaudRate = iratesi;
                }
                // LinkStatus becomes CONNECT only after every requested setup step has succeeded.
                LinkStatus = LINK_STATUS_e.CONNECT;
                return OpenDevice_e.SafeOpening;
            }
            catch (Exception ex)
            {
                if (bHandleOpened)
                {
                    TotalPhase.AardvarkApi.aa_close(iAArdvarkHandle);
                    iAArdvarkHandle = -1;
                }
                throw ex;
            }

        }

        public override void CloseLink(bool bIsQuiet)
        {
            try
            {
                // Closing a link that is already closed throws.
                if (LinkStatus == LINK_STATUS_e.DISCONNECT) throw new Exception("Link already Close");
                // LinkStatus is cleared before aa_close, so even if the close fails the link
                // counts as closed and a later OpenLink is allowed.
                LinkStatus = LINK_STATUS_e.DISCONNECT;
                int conf = TotalPhase.AardvarkApi.aa_close(iAArdvarkHandle);
                if (conf < 0) throw new Exception(TotalPhase.AardvarkApi.aa_status_string(conf));

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        #endregion
    }
}
