/*
 * Drives I2C, GPIO, GPIOB and SPI traffic through a single Sub20 object held in dev, with I2C bus
 * scans, reads and writes, pin access, SPI clock setup and SPI transfers. OpenLink is the only
 * place in this class that creates dev. It opens dev, checks the DLL, driver and firmware
 * versions, records the serial number, and applies the requested I2C, SPI and GPIO settings before
 * setting LinkStatus up. The cached serial in sDevicesSerialNumber is compared with the live
 * device by later calls to tell whether the same unit is still attached. The I2C read and write
 * helpers report failure through out status and description pairs, while the GPIO, SPI and link
 * calls mostly throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Global_ns;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using Accessories_ns;
using Xdimax;

namespace Transport_ns
{
    /// <summary>
    /// Abstract, so it is only used through a derived class; everything it does goes through the
    /// protected dev, which derived classes can also reach.
    /// </summary>
    public abstract class I2C_SPI_GPIO_Generic_SUB20 : I2C_SPI_GPIO_Generic_Driver
    {
        /// <summary>
        /// Null until OpenLink creates it; the GPIO, I2C and SPI transfer methods call it without a
        /// null check, so they need an opened link first.
        /// </summary>
        protected Sub20 dev = null;
        /// <summary>
        /// Lets Update_SPI_Rate apply its disabled-state clock setup only on the first successful
        /// such call; it is private and cleared only there, so later calls skip that setup for the
        /// object's lifetime.
        /// </summary>
        bool bOnce = true;
        /// <summary>
        /// Serial of the unit opened by OpenLink, or "UNKNOWN" before an open; bISDeviceConnected
        /// and OpenLink compare it with dev.GetSerialNumber() to decide whether the same unit is
        /// still attached and open.
        /// </summary>
        private string sDevicesSerialNumber = "UNKNOWN";

        /// <summary>
        /// Only sets the inherited COMM_STATUS_Err to eErr; any exception while doing so is
        /// rethrown as a new Exception whose message embeds the original exception's full text, so
        /// construction fails instead of returning an object.
        /// </summary>
        public I2C_SPI_GPIO_Generic_SUB20()
        {
            try
            {
                COMM_STATUS_Err = COMM_STATUS_e.eErr;
            }
            catch (Exception e)
            {
                throw new Exception("Error: sub20 driver is too old or damaged and must be updated, Exception: " + e.ToString());
            }
        }

        #region I2C stuff (sub-20/sub-1 Driver
        /// <summary>
        /// Probes each candidate address from BuildPassible_I2C_Addresses_List and collects the
        /// ones that answer. Example: candidates {0x50, 0x51, 0x68} where only 0x50 and 0x68 answer
        /// gives al_I2C_Devices {0x50, 0x68}, count 2 and eOK; no answers gives count 0 and
        /// eDeviceNotFound.
        /// </summary>
        public override FindDevice_e FindDevice(ref ArrayList al_I2C_Devices, ref int count, Global_ns.GUI_e eGUI, int iProduct_type)
        {
            try
            {
                // Both outputs are reset first, so a caller sees an empty list and zero count even
                // when the scan ends early.
                al_I2C_Devices.Clear();
                count = 0;

                ArrayList addrToSearchList = new ArrayList();

               // add Comm specific addresses
                BuildPassible_I2C_Addresses_List(ref addrToSearchList, eGUI, iProduct_type);

                Thread.Sleep(100);
                byte[] val = { 0 };
                foreach (int val_address in addrToSearchList)
                {
                    // Checked before each probe, so losing the unit mid-scan returns
                    // eDeviceNotConnected at once; addresses found up to then stay in the list but
                    // count is left at 0.
                    if (!bISDeviceConnected()) return FindDevice_e.eDeviceNotConnected;

                    // A one-byte read with register 0 and register size 0; a true return is taken
                    // as a device present at that address, and the byte read into val is ignored.
                    if (dev.I2C_Read(val_address, 0, 0, val)==true)
                    {
                        al_I2C_Devices.Add(val_address);
                    }
                }
                
                count = al_I2C_Devices.Count;
                if (al_I2C_Devices.Count > 0)
                {
                    return FindDevice_e.eOK;
                }
                else
                {
                    return FindDevice_e.eDeviceNotFound;
                }
                    

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        // keep all generic write function working
        protected void Write_I2C_Bytes(out COMM_STATUS_e commStatus, out string sErrorStatusDescription, byte byDevice_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int iTxDataArr_Length, int iDelayBetweenBytes_ms, bool bTxByteByByte, Global_ns.ObjArgs_t tObjArgs)
        {
            // Byte-by-byte mode sends every byte as its own one-byte write to the same register
            // address, pausing iDelayBetweenBytes_ms between them; otherwise the whole buffer goes
            // out in one driver call. Example: TxDataArr {0x10, 0x20}, length 2, register 5,
            // byte-by-byte gives two one-byte writes, both to register 5. If an exception escapes,
            // commStatus stays eErr and its message lands in sErrorStatusDescription.
            sErrorStatusDescription = "";
            commStatus = COMM_STATUS_e.eErr;

             try
            {
                if (!bTxByteByByte)
                {
                    Write_i2c_Bytes_drv(out commStatus, out sErrorStatusDescription, byDevice_Address, iRegisterAddress, iRegisterAddressSize, ref TxDataArr, ref iTxDataArr_Length, tObjArgs);
                }
                else
                {
                    byte[] val = new byte[1];
                    for (int ii = 0; ii < iTxDataArr_Length; ii++)
                    {
                        val[0] = TxDataArr[ii];
                        int iDataLength = 1;
                        Write_i2c_Bytes_drv(out commStatus, out sErrorStatusDescription, byDevice_Address, iRegisterAddress, iRegisterAddressSize, ref val, ref iDataLength, tObjArgs);

                        // Stops at the first failed byte, leaving that byte's status and
                        // description in the outputs; earlier bytes have already been written.
                        // With length 0 the loop never runs and commStatus stays eErr.
                        if (commStatus != COMM_STATUS_e.eOK)
                        {
                            return;
                        }

                        if (iDelayBetweenBytes_ms > 0) Thread.Sleep(iDelayBetweenBytes_ms);
                    }
                }
            }
            catch (Exception e)
            {
                // Not care of any reasons
                sErrorStatusDescription = e.Message;
            }
        }

        // write_I2C_Bytes related
        private void Write_i2c_Bytes_drv(out COMM_STATUS_e commStatus, out string sErrorStatusDescription,
                                        byte byDevice_Address,
                                        int iRegisterAddress,
                                        int iRegisterAddressSize,
                                        ref byte[] TxDataArr,
                                        ref int iTxDataArr_Length,
                                        ObjArgs_t tObjArgs)
        {
            // Builds one transfer from the request: in HS mode a single write transaction laid out
            // in a 69-int slot, otherwise a plain dev.I2C_Write with the register address. On
            // success commStatus becomes eOK; a false return from the library fills the
            // description with the library error text and the I2C status name.
            commStatus = COMM_STATUS_e.eErr;
            sErrorStatusDescription = "";

            try
            {
                bool bHS_Enable = tObjArgs.bI2C_HS_Mode;

                if (bHS_Enable)
                {
                    int num_of_transactions = 1;
                    int[] TransactionArray = new int[69];
                    int currentTransaction = 0;

                    // The slot layout used here and in Read_I2C_Bytes is: offset 0 device address,
                    // 1 direction (0 write, 1 read), 2 byte count, 3 count read back, data from
                    // offset 4. The register address isn't placed in the HS write; only the
                    // TxDataArr bytes are. More than 65 bytes indexes past the 69-int array, and
                    // the exception text becomes the description.
                    TransactionArray[currentTransaction * 69] = byDevice_Address;
                    TransactionArray[currentTransaction * 69 + 1] = 0;
                    TransactionArray[currentTransaction * 69 + 2] = iTxDataArr_Length;

                    for (int i = 0; i < iTxDataArr_Length; i++)
                        TransactionArray[currentTransaction * 69 + 4 + i] = TxDataArr[i];

                    if (dev.I2C_HS_ReadWrite(num_of_transactions, TransactionArray) == false)
                    {
                        commStatus = COMM_STATUS_e.eI2C_Read_Err;
                        // I2C_GetStatus's value is cast to the I2C_Status enum only for its name;
                        // a value with no matching member prints as its number.
                        sErrorStatusDescription = COMM_STATUS_e.eI2C_Transaction_Err.ToString() + " - " + dev.GetStrError(dev.GetLastError()) + " " + ((I2C_Status)dev.I2C_GetStatus()).ToString();
                        return;
                    }
                }
                else
                {
                    byte[] val_bytesArr;

                    // Copying exactly iTxDataArr_Length bytes means only that prefix of TxDataArr
                    // is sent, even if the array is longer.
                    if (iTxDataArr_Length > 0)
                    {
                        val_bytesArr = new byte[iTxDataArr_Length];
                        for (int i = 0; i < iTxDataArr_Length; i++) val_bytesArr[i] = TxDataArr[i];
                    }
                    else
                    {
                        // Set device address
                        val_bytesArr = new byte[1];
                        // With no data, the register address itself becomes the single data byte
                        // and the register fields are zeroed, so the write carries just that byte;
                        // the (byte) cast keeps only the low 8 bits, e.g. 0x1234 sends 0x34. Both
                        // parameters are by value, so the zeroing affects only this call.
                        val_bytesArr[0] = (byte)iRegisterAddress;
                        iRegisterAddressSize = 0;
                        iRegisterAddress = 0;
                    }

                    if (dev.I2C_Write(byDevice_Address, iRegisterAddress, iRegisterAddressSize, val_bytesArr) == false)
                    {
                        commStatus = COMM_STATUS_e.eI2C_Transaction_Err;
                        sErrorStatusDescription = COMM_STATUS_e.eI2C_Transaction_Err.ToString() + " - " + dev.GetStrError(dev.GetLastError()) + " " + ((I2C_Status)dev.I2C_GetStatus()).ToString();
                        return;
                    }
                }

                commStatus = COMM_STATUS_e.eOK;
            }
            catch (Exception e)
            {
                sErrorStatusDescription = e.Message;
            }
        }

        /// <summary>
        /// Returns the byte as 0 to 255 with commStatus eOK when exactly one byte came back, and -1
        /// otherwise, with Read_I2C_Bytes' status left in commStatus, so callers must test for -1
        /// before casting. It reads through Read_I2C_Bytes with register size 0 and no delay.
        /// </summary>
        public int Read_I2C_Byte(out COMM_STATUS_e commStatus, out string sErrorStatus, byte Device_Address, int iRegisterAddress, Global_ns.ObjArgs_t tObjArgs)
        {
            commStatus = COMM_STATUS_e.eErr;
            sErrorStatus = "";

            try
            {
                byte[] val = new byte[1];
                int iBytesToRead = 1;
                int iBytesRead = 0;
                Read_I2C_Bytes(out commStatus, out sErrorStatus, Device_Address, iRegisterAddress, 0, ref val, iBytesToRead, ref iBytesRead, 0, tObjArgs);

                if (iBytesRead == 1)
                {
                    commStatus = COMM_STATUS_e.eOK;
                    return val[0];
                }
                return -1;
            }
            catch (Exception e)
            {
                sErrorStatus = e.Message;
                return -1;
            }
        }

        /// <summary>
        /// RxDataArr must already hold numberOfBytesToRead bytes; nothing resizes it, and an index
        /// error ends up as the description with commStatus eErr. On success iNum_actually_read is
        /// set to the requested count and commStatus to eOK.
        /// </summary>
        public void Read_I2C_Bytes(out COMM_STATUS_e commStatus, out string sErrorDescription, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxDataArr, int numberOfBytesToRead, ref int iNum_actually_read, int iDelayBetweenRxBytes_ms, Global_ns.ObjArgs_t tObjArgs)
        {
            commStatus = COMM_STATUS_e.eErr;
            sErrorDescription = "";

            try
            {
                bool bHS_Enable = tObjArgs.bI2C_HS_Mode;

                if (bHS_Enable)
                {
                    int num_of_transactions = 1;
                    int currentTransaction;
                    int[] TransactionArray = new int[69 * 2];

                    // register address write
                    currentTransaction = 0;
                    // Transaction 0 writes one byte holding the register address; transaction 1
                    // then reads numberOfBytesToRead bytes from the same device address, both in
                    // one int array of two 69-int slots.
                    TransactionArray[currentTransaction * 69] = Device_Address;
                    TransactionArray[currentTransaction * 69 + 1] = 0;
                    TransactionArray[currentTransaction * 69 + 2] = 1;
                    TransactionArray[currentTransaction * 69 + 4] = iRegisterAddress;

                    // data read
                    currentTransaction = 1;
                    TransactionArray[currentTransaction * 69] = Device_Address;
                    TransactionArray[currentTransaction * 69 + 1] = 1;
                    TransactionArray[currentTransaction * 69 + 2] = numberOfBytesToRead;

                    if (dev.I2C_HS_ReadWrite(num_of_transactions, TransactionArray) == false)
                    {
                        commStatus = COMM_STATUS_e.eI2C_Read_Err;
                        sErrorDescription = COMM_STATUS_e.eI2C_Read_Err.ToString() + " - " + dev.GetStrError(dev.GetLastError()) + " " + ((I2C_Status)dev.I2C_GetStatus()).ToString();
                        return;
                    }

                    // The count is taken from offset 3 of the read slot and the bytes from offset
                    // 4 on, each cast back to byte.
                    iNum_actually_read = TransactionArray[currentTransaction * 69 + 3];
                    for (int i = 0; i < iNum_actually_read; i++)
                        RxDataArr[i] = (byte)TransactionArray[currentTransaction * 69 + 4 + i];
                }
                else
                {
                    // A zero-byte request is turned into a one-byte read, so RxDataArr needs at
                    // least one element even then, and iNum_actually_read reports 1.
                    if (numberOfBytesToRead == 0) numberOfBytesToRead = 1;

                    byte[] val_bytesArr = new byte[numberOfBytesToRead];

                    if (dev.I2C_Read(Device_Address, iRegisterAddress, iRegisterAddressSize, val_bytesArr) == false)
                    {
                        commStatus = COMM_STATUS_e.eI2C_Read_Err;
                        sErrorDescription = COMM_STATUS_e.eI2C_Read_Err.ToString() + " - " + dev.GetStrError(dev.GetLastError()) + " " + ((I2C_Status)dev.I2C_GetStatus()).ToString();
                        return;
                    }

                    for (int i = 0; i < numberOfBytesToRead; i++) RxDataArr[i] = val_bytesArr[i];
                }

                iNum_actually_read = numberOfBytesToRead;
                commStatus = COMM_STATUS_e.eOK;
            }
            catch (Exception e)
            {
                sErrorDescription = e.Message;
            }
        }

        /// <summary>
        /// Reads number_of_bytes_to_read bytes one at a time, each a separate one-byte read of the
        /// same register, storing them in order and sleeping iDelayBetweenRxBytes_ms after each.
        /// RxDataArr_length counts the bytes stored so far, so on failure the caller still gets the
        /// good prefix. Example: three bytes requested and the second read fails gives
        /// RxDataArr_length 1 plus the failing status and description. A request for 0 bytes
        /// returns eOK with length 0.
        /// </summary>
        protected void Read_I2C_byteEachTime(out COMM_STATUS_e commStatus, out string sDescriptionError, byte Device_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] RxdataArr, int number_of_bytes_to_read, ref int RxDataArr_length, int iDelayBetweenRxBytes_ms, Global_ns.ObjArgs_t tObjArgs)
        {
            int ii = 0;
            sDescriptionError = "";
            RxDataArr_length = 0;
            commStatus = COMM_STATUS_e.eErr;

            try
            {
                byte[] val = new byte[1];
                for (ii = 0; ii < number_of_bytes_to_read; ii++)
                {
                    int iBytesRead = 0;
                    Read_I2C_Bytes(out commStatus, out sDescriptionError, Device_Address, iRegisterAddress, iRegisterAddressSize, ref val, 1, ref iBytesRead, iDelayBetweenRxBytes_ms, tObjArgs);

                    if (commStatus != COMM_STATUS_e.eOK)
                    {
                        return;
                    }

                    RxDataArr_length = ii + 1;
                    RxdataArr[ii] = val[0];

                    if (iDelayBetweenRxBytes_ms > 0) Thread.Sleep(iDelayBetweenRxBytes_ms);
                }

                commStatus = COMM_STATUS_e.eOK;
            }
            catch (Exception e)
            {
                sDescriptionError = e.Message;
            }
        }
        #endregion

        #region Generic devices functions

        #region GPIO

        /// <summary>
        /// GPIO_ErrorMsg always throws, so this and the other GPIO wrappers return true only on
        /// success and report failure by exception; uiConfig is zeroed before the read.
        /// </summary>
        public override bool GPIO_GetConfig(ref uint uiConfig)
        {
            uiConfig = 0;

            if (!dev.GPIO_GetConfig(ref uiConfig))
            {
                GPIO_ErrorMsg("GPIO set config");
            }
            return true;
        }

        public override bool GPIO_SetConfig(uint uiConfig, uint uiMask)
        {
            if (!dev.GPIO_SetConfig(uiConfig, uiMask))
            {
                GPIO_ErrorMsg("GPIO set config");
                return false;
            }
            return true;
        }

        public override bool GPIO_Write(uint uiValue, uint uiOutMask)
        {
            if (!dev.GPIO_Write(uiValue, uiOutMask))
            {
                GPIO_ErrorMsg("GPIO write");
            }
            return true;
        }

        public override bool GPIO_Read(ref uint uiValue)
        {
            if (!dev.GPIO_Read(ref uiValue))
            {
                GPIO_ErrorMsg("GPIO read");
            }
            return true;
        }

        /// <summary>
        /// Always throws: with the library's own error text when GetLastError reports a positive
        /// code, otherwise with err_msg.
        /// </summary>
        private void GPIO_ErrorMsg(string err_msg)
        {

            if (dev.GetLastError() > 0)
                throw new Exception(dev.GetStrError(dev.GetLastError()));
            else
                throw new Exception(err_msg);

        }

        //GPIOB
        public override bool drv_GPIOB_SetConfig(uint uiConfig, uint uiMask)
        {
            // Before changing GPIOB pins this writes an SPI configuration of rising polarity,
            // setup-sample phase and MSB first, without the Sub20.SpiEnable flag that
            // drv_set_spi_clock_conf adds; either failing call returns false. OpenLink runs this
            // after its SPI block, so when both bSPI and bGPIO are set a second SPI_SetConfig
            // follows the first.
            try
            {
                if (!dev.SPI_SetConfig(Sub20.SpiCpolRise | Sub20.SpiSetupSmpl | Sub20.SpiMsbFirst))
                    return false;

                if (!dev.GPIOB_SetConfig(uiConfig, uiMask))
                    return false;
                else
                    return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Turns the library's false into false and lets exceptions reach the caller, as GPIOB_Read
        /// below does.
        /// </summary>
        public override bool drv_GPIOB_Write(uint uiValue, uint uiOutMask)
        {
            try
            {
                if (!dev.GPIOB_Write(uiValue, uiOutMask))
                    return false;
                else
                    return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public override bool GPIOB_Read(ref uint uiValue)
        {
            try
            {
                if (!dev.GPIOB_Read(ref uiValue))
                    return false;
                else
                    return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// True only when dev answers with the same serial recorded by OpenLink; any exception,
        /// including a null dev before the first open, gives false.
        /// </summary>
        public override bool bISDeviceConnected()
        {
            try
            {
                if (sDevicesSerialNumber == dev.GetSerialNumber())
                    return true;

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns eDeviceAlreadyOpen without touching the device when the live serial still
        /// matches the cached one. Otherwise it closes and reopens dev, checks versions and the
        /// serial, then applies only the interfaces flagged in tCommParams, closing dev and leaving
        /// LinkStatus down on each failure path. Version checks throw; the other failures return
        /// eFailedToOpen, some after a message box. With all three flags false, nothing is opened.
        /// </summary>
        public override OpenDevice_e OpenLink(ref CommunicationParameters_t tCommParams)
        {
            try
            {

                // ok, dev == null -> create one
                // sn is equal, dev is ok. return true
                // failed to get sn from current sn must insert new one
                if (!(tCommParams.bI2C == false && tCommParams.bSPI == false && tCommParams.bGPIO == false))
                {
                    // A fresh Sub20 starts with the cached serial reset to "UNKNOWN", which the
                    // comparison below then tests against.
                    if (dev == null)
                    {
                        LinkStatus = LINK_STATUS_e.eLinkDown;
                        sDevicesSerialNumber = "UNKNOWN";
                        dev = new Sub20();
                    }


                    string new_serial_number_in_use = dev.GetSerialNumber(); //ok
                    if (sDevicesSerialNumber == new_serial_number_in_use)
                        return OpenDevice_e.eDeviceAlreadyOpen;


                    // The link is marked down and any previous session closed before opening, so a
                    // later failure never leaves LinkStatus up from an earlier session.
                    LinkStatus = LINK_STATUS_e.eLinkDown;
                    dev.Close();

                    Thread.Sleep(10);

                    #region Open dev SUB-20 dev
                    if (!dev.Open(0))
                    {
                        dev.Close();
                        LinkStatus = LINK_STATUS_e.eLinkDown;
                        return OpenDevice_e.eFailedToOpen;
                    }
                    #endregion


                    string sDeviceName = dev.GetName(); //ok

                    #region Limit SUB20_sub1 version
                    // under version 0.0.2
                    string dll_version = dev.GetDllVersion(); //ok
                    // Versions are compared as plain strings with String.CompareTo; a DLL or
                    // driver version sorting before "0.0.2", or firmware before "0.4.2", closes
                    // the device and throws with the matching COMM_STATUS_e name as message.
                    int dll_version_cmp_result = dll_version.CompareTo("0.0.2"); //ok

                    string driver_version = dev.GetDriverVersion(); //ok
                    int driver_version_cmp_result = driver_version.CompareTo("0.0.2"); //ok
                    if ((dll_version_cmp_result < 0) || (driver_version_cmp_result < 0))
                    {
                        dev.Close();
                        LinkStatus = LINK_STATUS_e.eLinkDown;
                        throw new Exception(COMM_STATUS_e.eCommDriverIsNotOperational.ToString());
                    }

                    // under version 0.4.2
                    string fw_version = dev.GetFwVersion(); //ok
                    int fw_version_cmp_result = fw_version.CompareTo("0.4.2");
                    if (fw_version_cmp_result < 0)
                    {
                        dev.Close();
                        LinkStatus = LINK_STATUS_e.eLinkDown;
                        throw new Exception(COMM_STATUS_e.eFWVersionIsTooOld.ToString());
                    }

                    #endregion

                    sDevicesSerialNumber = dev.GetSerialNumber();

                    if (sDevicesSerialNumber == "")
                    {
                        Accessories_ns.AccessoriesGlobal.ShowMessageBox("Your " + sDeviceName + " serial number error", "SUB-20", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        dev.Close();
                        LinkStatus = LINK_STATUS_e.eLinkDown;
                        return OpenDevice_e.eFailedToOpen;
                    }

                    #region I2C
                    if (tCommParams.bI2C)
                    {
                        // The rate is given in kHz and the library takes Hz, e.g. 400 becomes
                        // 400000; it is passed by ref, so the library may write back a changed
                        // value, which is not read again here.
                        var i2c_rate = tCommParams.iI2C_Rate_KHz * 1000;
                        if (dev.I2C_SetFrequency(ref i2c_rate) == false)
                        {
                            Accessories_ns.AccessoriesGlobal.ShowMessageBox("Your " + sDeviceName + " Set Frequency operation error", "SUB-20", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dev.Close();
                            LinkStatus = LINK_STATUS_e.eLinkDown;
                            return OpenDevice_e.eFailedToOpen;
                        }
                    }
                    #endregion

                    #region SPI
                    if (tCommParams.bSPI)
                    {
                        // Opens SPI with falling polarity, setup-sample phase and MSB first at
                        // iSPI_Rate_KHz; a rate outside drv_set_spi_clock_conf's table also fails
                        // here.
                        if (!drv_set_spi_clock_conf(tCommParams.iSPI_Rate_KHz, SPI_POLARITY_e.eSPI_CPOL_FALL, SPI_PHASE_e.eSPI_SETUP_SMPL, SPI_DATA_ORDER_e.eSPI_MSB_FIRST))
                        {
                            Accessories_ns.AccessoriesGlobal.ShowMessageBox("Your " + sDeviceName + " Set SPI rate operation error", "SUB-20", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            dev.Close();
                            LinkStatus = LINK_STATUS_e.eLinkDown;
                            return OpenDevice_e.eFailedToOpen;
                        }
                    }
                    #endregion

                    #region GPIO
                    if (tCommParams.bGPIO)
                    {
                        // Both the mask and the value set bits 1, 3, 5 and 7, i.e. 2 + 8 + 32 +
                        // 128 = 0xAA. The config call passes mask 0xff, so all eight low GPIOB
                        // bits are configured from 0xAA, and the write then sets those four bits
                        // to 1 through mask 0xAA.
                        uint pinMask =
                            Convert.ToUInt32(Math.Pow(2, 1)) |
                            Convert.ToUInt32(Math.Pow(2, 3)) |
                            Convert.ToUInt32(Math.Pow(2, 5)) |
                            Convert.ToUInt32(Math.Pow(2, 7));

                        if (!drv_GPIOB_SetConfig(pinMask, 0xff))
                        {
                            dev.Close();
                            LinkStatus = LINK_STATUS_e.eLinkDown;
                            return OpenDevice_e.eFailedToOpen;
                        }

                        uint pinVal =
                            ((Convert.ToUInt32(1) << 1) |
                            (Convert.ToUInt32(1) << 3) |
                            (Convert.ToUInt32(1) << 5) |
                            (Convert.ToUInt32(1) << 7));

                        if (!drv_GPIOB_Write(pinVal, pinMask))
                        {
                            dev.Close();
                            LinkStatus = LINK_STATUS_e.eLinkDown;
                            return OpenDevice_e.eFailedToOpen;
                        }
                    }
                    #endregion

                    // Reported up only after every requested interface was set.
                    LinkStatus = LINK_STATUS_e.eLinkUp;
                    return OpenDevice_e.eDeviceOpenAndLinkUp;

                }

                else
                {
                    // Reached when none of bI2C, bSPI and bGPIO is set; LinkStatus and dev are
                    // left untouched.
                    Accessories_ns.AccessoriesGlobal.ShowMessageBox("Parameters error: I2C, SPI and GPIO are false !!!", "SUB-20", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return OpenDevice_e.eFailedToOpen;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        
        /// <summary>
        /// Only changes the standard I2C clock: it returns false for a down link, a null dev, HS
        /// mode or a library failure, and otherwise sets iI2C_Rate_KHz * 1000 Hz.
        /// </summary>
        public override bool Update_I2C_Rate(CommunicationParameters_t des_i2c_spi_commParams)
        {
            try
            {
                if (LinkStatus == LINK_STATUS_e.eLinkDown) return false;
                if (dev == null) return false;
                if (des_i2c_spi_commParams.bI2C_HS_Mode) return false;
                int d = des_i2c_spi_commParams.iI2C_Rate_KHz * 1000;
                if (dev.I2C_SetFrequency(ref d) == false) return false;
                else return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Throws if the link is already down. LinkStatus is set down before dev.Close(), so even a
        /// failed close leaves the link marked down, and the thrown message carries the library's
        /// error text.
        /// </summary>
        public override void CloseLink(bool bIsQuiet)
        {
            try
            {
                if (LinkStatus == LINK_STATUS_e.eLinkDown) throw new Exception("Link already Close");

                LinkStatus = LINK_STATUS_e.eLinkDown;
                if (!dev.Close())
                {
                    throw new Exception(dev.GetStrError(dev.GetLastError()));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        #region SPI
        /// <summary>
        /// Public choices that drv_set_spi_clock_conf maps one-to-one onto Sub20 SPI flags, as are
        /// the phase and polarity enums below.
        /// </summary>
        public enum SPI_DATA_ORDER_e
        {
            eSPI_LSB_FIRST,
            eSPI_MSB_FIRST
        }

        public enum SPI_PHASE_e
        {
            eSPI_SMPL_SETUP,
            eSPI_SETUP_SMPL
        }

        public enum SPI_POLARITY_e
        {
            eSPI_CPOL_RISE,
            eSPI_CPOL_FALL
        }

        //enum SPI settings constant 
        enum SpiGlobals
        {
            /// <summary>
            /// Clock codes ORed into the SPI_SetConfig value; every code fits inside mask 0x83 (bit
            /// 7 and bits 0 to 1), which drv_get_spi_clock_conf uses to read the clock back. 4 MHz
            /// is code 0x00 and is the starting value in drv_set_spi_clock_conf.
            /// </summary>
            SPI_CLK_8MHZ = 0x80, SPI_CLK_4MHZ = 0x00, SPI_CLK_2MHZ = 0x81, SPI_CLK_1MHZ = 0x01,
            SPI_CLK_500KHZ = 0x82, SPI_CLK_250KHZ = 0x02, SPI_CLK_125KHZ = 0x03
        };

        /// <summary>
        /// With SPI disabled, the first call sets falling polarity, setup-sample phase and MSB
        /// first; every call then sends one zero byte with 7 as iSS_mode, ignoring its status while
        /// a thrown transfer error propagates. With SPI enabled, each call reconfigures rising
        /// polarity, sample-setup phase and MSB first. False means a down link, null dev or a
        /// rejected clock setting.
        /// </summary>
        public override bool Update_SPI_Rate(bool bEnableSPI, Global_ns.CommunicationParameters_t des_spi_commParams)
        {
            try
            {
                if (LinkStatus == LINK_STATUS_e.eLinkDown) return false;
                if (dev == null) return false;

                if (!bEnableSPI)
                {
                    if (bOnce)
                    {
                        if (!drv_set_spi_clock_conf(des_spi_commParams.iSPI_Rate_KHz, SPI_POLARITY_e.eSPI_CPOL_FALL, SPI_PHASE_e.eSPI_SETUP_SMPL, SPI_DATA_ORDER_e.eSPI_MSB_FIRST))
                            return false;

                        // Cleared only after the configuration succeeded, so a failed setup is
                        // tried again on the next disabled call.
                        bOnce = false;
                    }
                    byte[] ss = new byte[1];
                    ss[0] = 0;
                    string status;
                    COMM_STATUS_e eCommStatus;
                    SPI_Transaction(out eCommStatus, out status, ss, 1, 7);
                }
                else
                {
                    if (!drv_set_spi_clock_conf(des_spi_commParams.iSPI_Rate_KHz, SPI_POLARITY_e.eSPI_CPOL_RISE, SPI_PHASE_e.eSPI_SMPL_SETUP, SPI_DATA_ORDER_e.eSPI_MSB_FIRST))
                        return false;
                }

                return true;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Maps the rate in kHz onto one of seven clock codes and ORs it with Sub20.SpiEnable and
        /// the chosen polarity, phase and order flags into a single SPI_SetConfig value. Any other
        /// rate, e.g. 300, returns false before the device is touched. Example: 1000 kHz,
        /// CPOL_RISE, SETUP_SMPL, MSB_FIRST gives SpiEnable | SpiCpolRise | SpiSetupSmpl |
        /// SpiMsbFirst | 0x01.
        /// </summary>
        protected bool drv_set_spi_clock_conf(int iSPI_Rate_KHz, SPI_POLARITY_e eSpiPolarity, SPI_PHASE_e eSpiPhase, SPI_DATA_ORDER_e eDataOrder)
        {
            try
            {
                SpiGlobals spi_speed = SpiGlobals.SPI_CLK_4MHZ;
                switch (iSPI_Rate_KHz)
                {
                    case 125: spi_speed = SpiGlobals.SPI_CLK_125KHZ; break;
                    case 250: spi_speed = SpiGlobals.SPI_CLK_250KHZ; break;
                    case 500: spi_speed = SpiGlobals.SPI_CLK_500KHZ; break;
                    case 1000: spi_speed = SpiGlobals.SPI_CLK_1MHZ; break;
                    case 2000: spi_speed = SpiGlobals.SPI_CLK_2MHZ; break;
                    case 4000: spi_speed = SpiGlobals.SPI_CLK_4MHZ; break;
                    case 8000: spi_speed = SpiGlobals.SPI_CLK_8MHZ; break;
                    default:
                        return false;
                }

                int spi_pol = (eSpiPolarity == SPI_POLARITY_e.eSPI_CPOL_RISE ? Sub20.SpiCpolRise : Sub20.SpiCpolFall);
                int spi_pha = (eSpiPhase == SPI_PHASE_e.eSPI_SETUP_SMPL ? Sub20.SpiSetupSmpl : Sub20.SpiSmplSetup);
                int spi_dor = (eDataOrder == SPI_DATA_ORDER_e.eSPI_MSB_FIRST ? Sub20.SpiMsbFirst : Sub20.SpiLsbFirst);

                if (!dev.SPI_SetConfig(Sub20.SpiEnable | spi_pol | spi_pha | spi_dor | (int)spi_speed))
                    return false;
                else return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Reads the SPI configuration back and returns the clock in kHz, or 0 if the read fails or
        /// the masked bits match no code. Example: a config of 0xA1 masks to 0x81, giving 2000; a
        /// config with no clock bits set masks to 0x00 and reads as 4000.
        /// </summary>
        protected int drv_get_spi_clock_conf(bool bEanble)
        {
            try
            {
                int SpiConfig = 0;
                if (!dev.SPI_GetConfig(ref SpiConfig))
                    return 0;

                SpiConfig = SpiConfig & 0x83;
                if (SpiConfig == (int)SpiGlobals.SPI_CLK_125KHZ)
                    return 125;
                else if (SpiConfig == (int)SpiGlobals.SPI_CLK_250KHZ)
                    return 250;
                else if (SpiConfig == (int)SpiGlobals.SPI_CLK_500KHZ)
                    return 500;
                else if (SpiConfig == (int)SpiGlobals.SPI_CLK_1MHZ)
                    return 1000;
                else if (SpiConfig == (int)SpiGlobals.SPI_CLK_2MHZ)
                    return 2000;
                else if (SpiConfig == (int)SpiGlobals.SPI_CLK_4MHZ)
                    return 4000;
                else if (SpiConfig == (int)SpiGlobals.SPI_CLK_8MHZ)
                    return 8000;
                else
                    return 0;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends TxDataArr's first iTxDataArr_Length bytes as one SPI transfer using
        /// tObjArgs.iSS_mode, and the buffer returned by the transfer is copied back over
        /// TxDataArr. SPI_Transaction throws on failure; because eCommStatus is an out parameter
        /// shared with that call, it keeps the eErr or eSPI_Disabled value set there, and the
        /// message goes to sErrorStatusDescription.
        /// </summary>
        public void Write_SPI_Bytes(out COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte byDevice_Address, int iRegisterAddress, int iRegisterAddressSize, ref byte[] TxDataArr, ref int iTxDataArr_Length, int iDelayBetweenBytes_ms, bool bTxByteByByte, Global_ns.ObjArgs_t tObjArgs)
        {
            eCommStatus = COMM_STATUS_e.eErr;
            sErrorStatusDescription = "";
            try
            {
                SPI_Transaction(out eCommStatus, out sErrorStatusDescription, TxDataArr, iTxDataArr_Length,tObjArgs.iSS_mode);
                eCommStatus = COMM_STATUS_e.eOK;
            }
            catch (Exception e)
            {
                // Not care of any reasons
                sErrorStatusDescription = e.Message;
            }

        }


        /// <summary>
        /// Copies the first TxArrLength bytes into a new array, passes it by ref as an Array to
        /// SPI_Transfer_r, then writes the buffer held after the call back into TxDataArr. A failed
        /// transfer throws; the SPI_Disabled code (15) sets eSPI_Disabled before throwing, and any
        /// other code throws with eErr.
        /// </summary>
        public void SPI_Transaction(out COMM_STATUS_e eCommStatus, out string sErrorStatusDescription, byte[] TxDataArr, int TxArrLength, int iSS_mode)
        {
            try
            {
                sErrorStatusDescription = "";
                eCommStatus = COMM_STATUS_e.eErr;
                byte[] val;
                val = new byte[TxArrLength];

                for (int i = 0; i < TxArrLength; i++)
                    val[i] = TxDataArr[i];

                Array transferBuffer = val;
                if (dev.SPI_Transfer_r(ref transferBuffer, 0, iSS_mode) == false)
                {
                    int lastErr = dev.GetLastError();
                    if (lastErr == (int)Status.SPI_Disabled)
                    {
                        eCommStatus = COMM_STATUS_e.eSPI_Disabled;
                        throw new Exception(COMM_STATUS_e.eSPI_Disabled.ToString());
                    }
                    else
                        throw new Exception(COMM_STATUS_e.eErr.ToString());

                }
                // Zeroing the first TxArrLength slots first means that if the returned buffer is
                // shorter, the uncovered slots read 0 rather than the sent bytes; CopyTo needs
                // TxDataArr at least as long as that buffer.
                for (int i = 0; i < TxArrLength; i++)
                {
                    TxDataArr[i] = 0;
                }
                transferBuffer.CopyTo(TxDataArr, 0);
                eCommStatus = COMM_STATUS_e.eOK;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region Status enumeration
        /// <summary>
        /// Numeric codes returned by dev.GetLastError(); SPI_Transaction compares against
        /// SPI_Disabled.
        /// </summary>
        private enum Status
        {
            OK = 0,
            SUB_Device_not_found = 1,
            Cant_open_SUB_device = 2,
            Cant_set_configuration = 3,
            Cant_claim_interface = 4,
            Failed_to_setup_async_transaction = 5,
            Failed_to_submit_async_transaction = 6,
            Bulk_write_failed = 7,
            Bulk_read_failed = 8,
            Bulk_read_incomplete = 9,
            Out_buffer_overflow = 10,
            I2C_error = 11,
            Wrong_tag_code_in_response = 12,
            Wrong_tag_size_in_response = 13,
            Wrong_parameters = 14,
            SPI_Disabled = 15,
            Feature_not_supported = 16,
        };
        /// <summary>
        /// Named values for dev.I2C_GetStatus(), used to print a readable status in the I2C error
        /// descriptions.
        /// </summary>
        private enum I2C_Status
        {
            No_errors = 0x00,
            START_condition_transmitted = 0x08,
            Repeated_START_condition_transmitted = 0x10,
            SLA_W_transmitted_ACK_received = 0x18,
            SLA_W_transmitted_NAK_received = 0x20,
            Data_byte_transmitted_ACK_received = 0x28,
            Data_byte_transmitted_NAK_received = 0x30,
            Arbitration_lost_in_SLA_or_NAK_received = 0x38,
            SLA_R_transmitted_ACK_received = 0x40,
            SLA_R_transmitted_NAK_received = 0x48,
            Data_received_ACK_has_been_returned = 0x50,
            Data_received_NAK_has_been_returned = 0x58,
            Arbitration_lost = 0xE0,
            Arbitration_lost_in_START = 0xE1,
            Arbitration_lost_in_STOP = 0xE2,
            Arbitration_lost_in_read_ACK = 0xE3,
            Arbitration_lost_in_read_NAK = 0xE4,
            Arbitration_lost_in_write = 0xE5,
            Unknown_error = 0xF8,
            Illegal_START_or_STOP_condition = 0xFF
        };
        #endregion

        #endregion
    }
}
