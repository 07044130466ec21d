/*
 * These tests drive each endpoint against simulated adapters and buses. Run wraps every job: it
 * opens the link, runs the job, then closes the link and stops the workers even when the job
 * throws, and it fails the test if any message box appeared. Two helpers change shared static
 * state for one job and restore it in finally. WithMemory puts a MemorySlave at byMemory on
 * SimBus.I2C and Unplugged empties an adapter's Units list. SPI tests instead assign SimBus.Spi
 * before opening. WithMemory wraps Run, so the chip is present before the open and is removed only
 * after the close.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EndPoint_ns;
using Global_ns;
using Globals_RenlaliaRegisters_ns;
using mcp2221_dll_m;
using PoEController;
using SimDevices;
using TotalPhase;
using Transport_ns;
using Xdimax;
using Xunit;

// Each job runs through its endpoint, packet and transport over a simulated Aardvark, SUB-20 or MCP2221.
// On the buses: the PoE controller of stubs/ and plain memory chips.
public class AdapterTests
{
    /// <summary>
    /// Every WithMemory test passes this as the device address of the chip it reads and writes.
    /// </summary>
    const byte byMemory = 0x51;   // outside the address lists that FindDevice scans

    /// <summary>
    /// The device address is always the PoE controller's; the tests that reach the memory chip pass
    /// byMemory per command instead. OpenRetuneClose calls this with 400 to build the retune
    /// request.
    /// </summary>
    static CommunicationParameters_t I2c(int iKHz = 100)
    {
        return new CommunicationParameters_t(false) { eComm_type = COMM_TYPE_e.I2C, bI2C = true, iI2C_Rate_KHz = iKHz, byI2C_Address = PoEDevice.I2CAddress };
    }

    /// <summary>
    /// The clock rate is fixed at 1000 kHz; only the mode varies, which E2EepromWritesAndReadsBack
    /// uses for rising and falling edges.
    /// </summary>
    static CommunicationParameters_t Spi(SPI_MODE_e eMode = SPI_MODE_e.SPI_MODE_0)
    {
        return new CommunicationParameters_t(false) { eComm_type = COMM_TYPE_e.SPI, bSPI = true, iSPI_Rate_KHz = 1000, eSpiMode = eMode };
    }

    // Opens the endpoint's link as the program does, runs the job, then closes the link and stops the
    // transport's workers. No message box may show on the way.
    static OpenDevice_e Run<T>(T tEndPoint, CommunicationParameters_t tParams, Action<T> job) where T : CommEndPoint_t
    {
        // The box watcher exists before the open, so a box raised while opening or closing is
        // closed and recorded instead of blocking the test.
        using (var boxes = new MessageBoxes())
        {
            OpenDevice_e eOpen;
            try
            {
                // If OpenLink or the job throws, finally still closes and stops the workers, and
                // the exception leaves Run before the box check; the Aardvark and MCP2221 tests
                // catch it with ThrowsAny.
                eOpen = tEndPoint.OpenLink(tParams);
                job(tEndPoint);
            }
            finally
            {
                // The close also runs after a failed open, which leaves the simulated units
                // closed; the Aardvark test checks Open and the MCP2221 test checks Handle for
                // this.
                tEndPoint.CloseLink(false);
                Workers.Stop(tEndPoint.tDeviceTransportDriver);
            }
            // The check runs after the close, so a box shown while closing also fails; with
            // nothing recorded, All joins to an empty string.
            Assert.Equal("", boxes.All);
            return eOpen;
        }
    }

    // Runs job with no unit of the adapter on the USB bus.
    static void Unplugged<T>(List<T> units, Action job)
    {
        // The copy is taken before Clear, and finally appends it back to the now empty list so
        // later tests find their units even if the job throws.
        T[] saved = units.ToArray();
        units.Clear();
        try { job(); }
        finally { units.AddRange(saved); }
    }

    // Runs job with a plain register chip on the I2C bus at byMemory.
    static void WithMemory(int iAddressBytes, Action job)
    {
        // iAddressBytes must match the endpoint's register address width: one byte for the Ori and
        // programmer tests, two for Draverex and Velvono, whose registers 0x0123 and 0x0120 need
        // more than eight bits.
        SimBus.I2C[byMemory] = new MemorySlave(256, iAddressBytes);
        // Removal in finally keeps the chip from staying on the shared bus for other tests.
        try { job(); }
        finally { SimBus.I2C.Remove(byMemory); }
    }

    // Opens the product's link, retunes it to 400 kHz (rate tells the adapter's rate in kHz) and closes it;
    // then, with no unit attached, returns how the open ends.
    static OpenDevice_e OpenRetuneClose<T>(ProductTypes_e eProduct, Func<int> rate, List<T> units, Action<PoEEnhancedEndPoint_t> more = null)
    {
        var tEndPoint = new PoEEnhancedEndPoint_t(eProduct);
        Run(tEndPoint, I2c(), ep =>
        {
            Assert.True(ep.IsOpen());
            // rate() reads the simulated adapter's own setting, so 400 shows that the new rate
            // reached the adapter and not only the parameters.
            Assert.True(ep.Update_I2C_SPI_Rate(I2c(400)));
            Assert.Equal(400, rate());
            // The extra step runs while the link is still open; the Aardvark test uses it to
            // unplug the unit.
            more?.Invoke(ep);
        });
        Assert.False(tEndPoint.IsOpen());

        // This variable is set only when Run returns; when the unplugged open throws, the
        // exception leaves this method instead.
        OpenDevice_e eOpen = OpenDevice_e.eDeviceOpened;
        // The job asserts the link is closed, so Run returns only if the open fails without
        // throwing; SUB-20 returns eFailedToOpen this way.
        Unplugged(units, () => eOpen = Run(new PoEEnhancedEndPoint_t(eProduct), I2c(), ep => Assert.False(ep.IsOpen())));
        return eOpen;
    }

    [Fact]
    public void AardvarkLinkOpensRetunesAndCloses()
    {
        // This unit's I2CBitrate is the rate() the retune is checked against.
        AardvarkUnit tUnit = AardvarkApi.Units[0];
        // ThrowsAny covers the whole sequence, so an assertion failing in the plugged half would
        // also be caught; the message check below separates that from the expected failed open.
        var ex = Assert.ThrowsAny<Exception>(() => OpenRetuneClose(ProductTypes_e.AArdvark, () => tUnit.I2CBitrate, AardvarkApi.Units, ep =>
        {
            // Pulled out while open: the retune fails with the adapter's reason.
            tUnit.Plugged = false;
            // In finally the unit is plugged in again, so the CloseLink in Run and the unplugged
            // step act on a unit that is present.
            try { Assert.Equal("invalid handle", Assert.ThrowsAny<Exception>(() => ep.Update_I2C_SPI_Rate(I2c())).Message); }
            finally { tUnit.Plugged = true; }
        }));
        Assert.False(tUnit.Open);
        Assert.Equal("No Aardvark device was found", ex.Message);
    }

    [Fact]
    public void Sub20LinkOpensRetunesAndCloses()
    {
        var dev = new Sub20();
        int iFrequency = 0;
        // The frequency is read in Hz through a separate handle and divided down, so 400000 gives
        // 400; a failed open or read gives 0 and fails the check.
        Func<int> rate = () => dev.Open(0) && dev.I2C_GetFrequency(ref iFrequency) ? iFrequency / 1000 : 0;
        Assert.Equal(OpenDevice_e.eFailedToOpen, OpenRetuneClose(ProductTypes_e.USB_I2C, rate, Sub20Enum.Units));
    }

    [Fact]
    public void Mcp2221LinkOpensRetunesAndCloses()
    {
        Mcp2221Unit tUnit = MCP2221.Units[0];
        // The cast comes before the division, so a Speed of 400000 gives 400.
        var ex = Assert.ThrowsAny<Exception>(() => OpenRetuneClose(ProductTypes_e.I2cDevice, () => (int)tUnit.Speed / 1000, MCP2221.Units));
        // A handle of -1 shows the unit was released after the first close.
        Assert.Equal(new IntPtr(-1), tUnit.Handle);
        Assert.Equal("No MCP2221 was found in the device", ex.Message);
    }

    [Theory]
    [InlineData(ProductTypes_e.AArdvark)]
    [InlineData(ProductTypes_e.USB_I2C)]
    [InlineData(ProductTypes_e.I2cDevice)]
    public void I2cScanFindsTheController(ProductTypes_e eProduct)
    {
        // Attach runs before the open, so the controller is on the bus when the scan runs.
        PoEDevice.Attach();
        Run(new PoEEnhancedEndPoint_t(eProduct), I2c(), ep =>
        {
            var al = new ArrayList();
            int iCount = 0;
            // The scan must return exactly the controller's address and a count of 1; byMemory
            // lies outside the scanned addresses, so a memory chip there would not change this.
            Assert.Equal(FindDevice_e.eIC_FOUND, ep.FindDevice(ref al, ref iCount, GUI_e.ePoEEnhancedMode, PoE_PRODUCTS_e.e3P_1009_A));
            Assert.Equal(new object[] { PoEDevice.I2CAddress }, al.ToArray());
            Assert.Equal(1, iCount);
        });
    }

    [Theory]
    [InlineData(ProductTypes_e.AArdvark)]
    [InlineData(ProductTypes_e.USB_I2C)]
    [InlineData(ProductTypes_e.I2cDevice)]
    public void EnhancedCommandGetsItsParsedReply(ProductTypes_e eProduct)
    {
        PoEDevice.Attach();
        Run(new PoEEnhancedEndPoint_t(eProduct), I2c(), ep =>
        {
            ep.Set_Power_Limit_for_Channels(3, 15.4);
            var msg = new Node_t();
            int iPPL_mW, iTPPL_mW;
            ep.Get_Port_Power_Limit(ref msg, 3, out iPPL_mW, out iTPPL_mW);
            // The 15.4 W limit set above reads back in milliwatts: 15.4 × 1000 = 15400.
            Assert.Equal(15400, iPPL_mW);
            // The first reply byte matches the port number 3 that was requested.
            Assert.Equal(0x03, msg.byArrRxData[0]);
        });
    }

    [Theory]
    [InlineData(ProductTypes_e.DX)]       // SUB-20
    [InlineData(ProductTypes_e.Saturn)]   // Aardvark
    public void OriAutoModeRegistersReadWriteAndModify(ProductTypes_e eProduct)
    {
        WithMemory(1, () => Run(new PoE_Ori_AutoModeEndPoint_t(eProduct), I2c(), ep =>
        {
            var tPacket = new OriPacket_t
            {
                eComm_type = COMM_TYPE_e.eI2C, byI2C_Device_Address = byMemory, byRegister_Address = 0x10,
                byRegisterAddressSizeInBytes = 1, byRegisterDataSizeInBytes = 1,
                iNumberOfRegistersToWrite = 2, uiArrRegData = new uint[] { 0x5A, 0xC3 },
            };
            var msg = new Node_t();
            // Two one-byte registers are written from 0x10: 0x5A at 0x10 and 0xC3 at 0x11.
            ep.SendWriteCommand(ref msg, tPacket);

            // Clearing the array makes the read fill a new one, so leftover write data cannot
            // satisfy the assertion.
            tPacket.uiArrRegData = null;
            tPacket.iNumberOfRegistersToRead = 2;
            ep.ReadBytesCommand(ref msg, ref tPacket);
            Assert.Equal(new uint[] { 0x5A, 0xC3 }, tPacket.uiArrRegData);

            // Bits 4-7 of the first register become 3.
            tPacket.iNumberOfRegistersToRead = 1;
            // Start bit 4 and width 4 with value 3 change 0x5A to 0x3A: the low nibble A stays and
            // the high nibble becomes 3.
            tPacket.byField_start_bit = 4;
            tPacket.byField_number_of_bits = 4;
            tPacket.uiData = 3;
            msg = new Node_t();
            ep.SendReadModifyWriteCommand(ref msg, tPacket);
            tPacket.uiArrRegData = null;
            ep.ReadBytesCommand(ref msg, ref tPacket);
            Assert.Equal(0x3Au, tPacket.uiArrRegData[0]);

            // A two-byte register keeps its bits outside the field.
            tPacket.byRegister_Address = 0x20;
            tPacket.byRegisterDataSizeInBytes = 2;
            // Start bit 0 and the width of 4 kept from before with value 0xF turn 0x1234 into
            // 0x123F, leaving bits 4-15 alone.
            tPacket.bIsLittleIndian = true;
            tPacket.iNumberOfRegistersToWrite = 1;
            tPacket.uiArrRegData = new uint[] { 0x1234 };
            ep.SendWriteCommand(ref msg, tPacket);
            tPacket.byField_start_bit = 0;
            tPacket.uiData = 0xF;
            msg = new Node_t();
            ep.SendReadModifyWriteCommand(ref msg, tPacket);
            tPacket.uiArrRegData = null;
            ep.ReadBytesCommand(ref msg, ref tPacket);
            Assert.Equal(0x123Fu, tPacket.uiArrRegData[0]);
        }));
    }

    [Fact]
    public void DraverexAutoModeRegisterWriteAndRead()
    {
        WithMemory(2, () => Run(new PoEDraverexAutoModeEndPoint_t(ProductTypes_e.Minerva), I2c(), ep =>
        {
            // The senders return at once; the reply comes through WaitGetData.
            var msg = new Node_t();
            // The register address 0x0123 takes both address bytes of the chip set up by
            // WithMemory(2).
            ep.SendWriteASyncCommandAutoMode(ref msg, "Set_Port_Power_Limit", 0x0123, 0x0ABC, byMemory, false);
            ep.WaitGetData(ref msg);
            msg = new Node_t();
            ep.SendReadASyncCommandAutoMode(ref msg, "Get_Port_Power_Limit", 0x0123, byMemory, 0, 0, 0, 0, false);
            ep.WaitGetData(ref msg);
            // The reply is little-endian: 0xBC | 0x0A << 8 = 0x0ABC.
            Assert.Equal(0x0ABC, msg.byArrRxData[0] | msg.byArrRxData[1] << 8);
        }));
    }

    [Fact]
    public void VelvonoAutoModeRegisterWriteAndRead()
    {
        WithMemory(2, () => Run(new PoEVelvonoAutoModeEndPoint_t(), I2c(), ep =>
        {
            var msg = new Node_t();
            ep.SendWriteCommand(ref msg, "PORT_CFG", byMemory, 0x0120, new byte[] { 0x11, 0x22 }, 2, false);
            msg = new Node_t();
            ep.SendReadCommand(ref msg, "PORT_CFG", byMemory, 0x0120, 2, false);
            // Only the first two reply bytes are compared.
            Assert.Equal(new byte[] { 0x11, 0x22 }, msg.byArrRxData.Take(2));
        }));
    }

    // The PoE chips' SPI registers: command byte (device address, bit 0 clear to read), register, and a
    // pad byte before the data on reads.
    [Fact]
    public void RenlaliaEspiRegisterReadWriteAndModify()
    {
        // A new SPI slave is assigned before the open, so no data from another test remains.
        SimBus.Spi = new SpiMemorySlave(256, 1, 0, 1);
        Run(new PoE_ESPI_Renlalia_AutoMode_AArdvark_EndPoint_t(), Spi(), ep =>
        {
            var msg = new Node_t();
            ep.SendWriteCommand(ref msg, "PORT_CR", 0x20, 0x40, new byte[] { 0x12, 0x34 }, 2);
            msg = new Node_t();
            // The written bytes 0x12 0x34 form 0x1234; bits 8-11 hold 2, and setting them to 0xA
            // gives 0x1A34.
            ep.SendReadModifyWriteCommand(ref msg, new NodeScriptData_t
            {
                sRegister_name = "PORT_CR", byDevice_Address = 0x20, usRegister_Address = 0x40,
                byField_start_bit = 8, byField_number_of_bits = 4, usData = 0xA,
            });
            msg = new Node_t();
            ep.SendReadCommand(ref msg, "PORT_CR", 0x20, 0x40, 2);
            // Bytes 0-2 are the command, register and pad byte, so the data starts at offset 3.
            Assert.Equal(new byte[] { 0x1A, 0x34 }, msg.byArrTxData.Skip(3).Take(2));
        });
    }

    [Fact]
    public void Pd69212SpiAutoModeRegisterReadWriteAndModify()
    {
        SimBus.Spi = new SpiMemorySlave(256, 1, 0, 1);
        Run(new PoE_Ori_AutoModeEndPoint_t(ProductTypes_e.Calypso), Spi(), ep =>
        {
            // The field covers the low eight bits, so the written 0x1234 becomes 0x1256 after the
            // read-modify-write; the read returns the high byte first.
            var tPacket = new OriPacket_t
            {
                eComm_type = COMM_TYPE_e.SPI, ePacketMode = PacketMode_e.I2C_Packets_REGLENGTH___8BIT,
                byI2C_Device_Address = 0x0A, byRegister_Address = 0x30, byRegisterAddressSizeInBytes = 1,
                byRegisterDataSizeInBytes = 2, iNumberOfRegistersToWrite = 1, iNumberOfRegistersToRead = 1,
                uiArrRegData = new uint[] { 0x1234 }, byField_start_bit = 0, byField_number_of_bits = 8, uiData = 0x56,
            };
            var msg = new Node_t();
            ep.SendWriteCommand(ref msg, tPacket);
            msg = new Node_t();
            ep.SendReadModifyWriteCommand(ref msg, tPacket);
            msg = new Node_t();
            ep.SendReadCommand(ref msg, tPacket);
            Assert.Equal(new byte[] { 0x12, 0x56 }, msg.byArrTxData.Skip(3).Take(2));
        });
    }

    [Theory]
    [InlineData(ProductTypes_e.IrisEL)]       // Aardvark
    [InlineData(ProductTypes_e.CallistoEL)]   // SUB-20
    [InlineData(ProductTypes_e.NovaEL)]       // MCP2221
    public void ProgrammerWritesAndReadsBack(ProductTypes_e eProduct)
    {
        WithMemory(1, () => Run(new ProgrammerEndPoint_t(eProduct, null), I2c(), ep =>
        {
            var msg = new Node_t();
            // The first byte 0x08 is the register; 0xDE, 0xAD and 0xBE go to 0x08, 0x09 and 0x0A.
            byte[] byArrTx = { 0x08, 0xDE, 0xAD, 0xBE };
            ep.Write(ref msg, "Write", ref byArrTx, byArrTx.Length, 0, byMemory, false, false);
            byte[] byArrAddress = { 0x08 };
            // Reading two bytes from 0x08 returns 0xDE 0xAD and leaves the chip's pointer at 0x0A.
            ep.WriteAndReadData(ref msg, "WriteAndRead", ref byArrAddress, 1, 0, 0, 2, 0, 1000, byMemory, false, false);
            Assert.Equal(new byte[] { 0xDE, 0xAD }, msg.byArrRxData.Take(2));
            // This read sends no register, so the chip answers from its pointer at 0x0A with 0xBE.
            ep.Read(ref msg, "Read", 1, 1, 0, 0, 1000, byMemory, false);
            Assert.Equal(0xBE, msg.byArrRxData[0]);
        }));
    }

    // SMBus write byte and read byte through the Torritix transport; write byte and receive byte (no
    // register sent, the chip answers from where its pointer stands) through the plain backlight one.
    [Fact]
    public void BacklightSmbusCommandsOnTheAardvark()
    {
        WithMemory(1, () =>
        {
            var tEndPoint = new BacklightEndPoint_t(ProductTypes_e.Callisto);
            // Each call uses a new Node_t and returns only the first reply byte.
            Func<BacklightEndPoint_t, ushort, BL_COMMAND_TYPE_e, ushort, byte> command = (ep, usOffset, eType, usData) =>
            {
                var msg = new Node_t();
                ep.SendBLSyncCommand(ref msg, "BL", 0, 0, 0, usOffset, eType, 1, byMemory, usData);
                return msg.byArrRxData[0];
            };
            Run(tEndPoint, I2c(), ep =>
            {
                command(ep, 0x20, BL_COMMAND_TYPE_e.BL_I2C_COMMAND_WRITE, 0x5A);
                Assert.Equal(0x5A, command(ep, 0x20, BL_COMMAND_TYPE_e.eRead_registers, 0));
            });
            // The same endpoint is switched to the plain backlight transport for the second Run.
            tEndPoint.CreateTransport(TransportType_e.Backlight_I2C_AArdvark_Transport_t, null);
            Run(tEndPoint, I2c(), ep =>
            {
                command(ep, 0x31, BL_COMMAND_TYPE_e.BL_I2C_COMMAND_WRITE, 0x3C);
                // Writing 0x77 to 0x30 leaves the pointer at 0x31, so the receive byte below
                // returns 0x3C; its offset of 0 is not sent.
                command(ep, 0x30, BL_COMMAND_TYPE_e.BL_I2C_COMMAND_WRITE, 0x77);
                Assert.Equal(0x3C, command(ep, 0, BL_COMMAND_TYPE_e.eRead_registers, 0));
            });
        });
    }

    [Fact]
    public void EverestSpiCommandGetsTheBytesClockedIn()
    {
        SimBus.Spi = new SpiMemorySlave(256, 1, 0, 1);
        Run(new BL_EVEREST_SPI_EndPoint_t(), Spi(), ep =>
        {
            var msg = new Node_t();
            byte[] byArrRx = new byte[8];
            int iRx = 0;
            // Command byte 0x01 (bit 0 set) writes 0xCA 0xFE at register 0x10.
            ep.SendSPICommand(ref msg, new byte[] { 0x01, 0x10, 0xCA, 0xFE }, 4, ref byArrRx, ref iRx, 0, false);
            // Command 0x00 reads register 0x10: the third byte is the pad and the last two are
            // clocked in as data, so iRx is 5 and the data sits at offsets 3 and 4.
            ep.SendSPICommand(ref msg, new byte[] { 0x00, 0x10, 0x00, 0x00, 0x00 }, 5, ref byArrRx, ref iRx, 0, false);
            Assert.Equal(5, iRx);
            Assert.Equal(new byte[] { 0xCA, 0xFE }, byArrRx.Skip(3).Take(2));
        });
    }

    // An SPI EEPROM: opcode 2 writes, 3 reads, two address bytes; the bytes go MSB first in either clock mode.
    [Theory]
    [InlineData(SPI_MODE_e.eSpiMode_Rising)]
    [InlineData(SPI_MODE_e.eSpiMode_Falling)]
    public void E2EepromWritesAndReadsBack(SPI_MODE_e eMode)
    {
        SimBus.Spi = new SpiMemorySlave(0x10000, 2, 1, 0);
        Run(new E2EndPoint_t(ProductTypes_e.E2Box), Spi(eMode), ep =>
        {
            // The senders return at once; the reply comes through WaitGetData.
            var msg = new Node_t();
            // The read-back of AB CD EF shows the write takes three bytes from index 1, leaving
            // out the leading 0x00.
            ep.SendWriteE2SyncCommand(ref msg, 0x0123, new byte[] { 0x00, 0xAB, 0xCD, 0xEF }, 1, 3);
            ep.WaitGetData(ref msg);
            msg = new Node_t();
            ep.SendReadE2SyncCommand(ref msg, 0x0123, 3);
            ep.WaitGetData(ref msg);
            // Here the data starts at index 0 of the reply, unlike the register SPI reads.
            Assert.Equal(new byte[] { 0xAB, 0xCD, 0xEF }, msg.byArrTxData.Take(3));
        });
    }

    [Fact]
    public void GenesisSpiAndGpio()
    {
        SimBus.Spi = new SpiMemorySlave(256, 1, 0, 1);
        Run(new Genesis_EndPoint_t(ProductTypes_e.Genesis), Spi(), ep =>
        {
            var msg = new Node_t();
            ep.SendSpiSync(ref msg, new byte[] { 0x01, 0x08, 0x42 }, 3, false);
            msg = new Node_t();
            // The read sends the command, register 0x08 and a pad byte, so 0x42 arrives at index
            // 3.
            ep.SendSpiSync(ref msg, new byte[] { 0x00, 0x08, 0x00, 0x00 }, 4, false);
            Assert.Equal(0x42, msg.byArrTxData[3]);

            uint uiValue = 0;
            // Configuring 0x0F and writing 0x05 must read back 0x05, and the configuration reads
            // back 0x0F.
            ep.GPIO_SetConfig(0x0F, 0xFFFFFFFF);
            ep.GPIO_Write(0x05, 0xFFFFFFFF);
            ep.GPIO_Read(ref uiValue);
            Assert.Equal(0x05u, uiValue);
            ep.GPIO_GetConfig(ref uiValue);
            Assert.Equal(0x0Fu, uiValue);
        });
    }

    [Fact]
    public void AdapterGpioThroughTheTransport()
    {
        uint uiValue = 0;
        Run(new PoEEnhancedEndPoint_t(ProductTypes_e.USB_I2C), I2c(), ep =>
        {
            DeviceDriver_t tDriver = ep.tDeviceTransportDriver;
            // On the SUB-20, 0x0400 lies inside the configured mask 0x0C00 and reads back
            // unchanged.
            Assert.True(tDriver.GPIO_SetConfig(0x0C00, 0xFFFFFFFF));
            Assert.True(tDriver.GPIO_Write(0x0400, 0xFFFFFFFF));
            Assert.True(tDriver.GPIO_Read(ref uiValue));
            Assert.Equal(0x0400u, uiValue);
            Assert.True(tDriver.drv_GPIOB_SetConfig(0xAA, 0xFF));
            // Both set bits of 0x22 (bits 1 and 5) lie inside the port B mask 0xAA, so the read
            // returns 0x22.
            Assert.True(tDriver.drv_GPIOB_Write(0x22, 0xAA));
            Assert.True(tDriver.GPIOB_Read(ref uiValue));
            Assert.Equal(0x22u, uiValue);
        });
        // With I2C on, the Aardvark's SPI pins are the GPIO.
        Run(new PoEEnhancedEndPoint_t(ProductTypes_e.AArdvark), I2c(), ep =>
        {
            DeviceDriver_t tDriver = ep.tDeviceTransportDriver;
            // A return of 0 is the expected result here; the written 0x04 (bit 2) falls within the
            // direction mask 0x0C.
            Assert.Equal(0, tDriver.Set_gpio_direction(0x0C));
            Assert.True(tDriver.GPIO_Write(0x04, 0xFF));
            Assert.True(tDriver.GPIO_Read(ref uiValue));
            Assert.Equal(0x04u, uiValue);
        });
    }
}
