// Stands in for the Aardvark I2C/SPI adapter's .NET API (TotalPhase.AardvarkApi): the aa_* calls that 001's
// I2C_SPI_GPIO_Generic_AArdvark makes. They work on the simulated units of AardvarkApi.Units, whose I2C and
// SPI buses are the slaves on SimDevices.SimBus. Negative results are errors, in the groups that the caller's
// AArdvark_STATUS maps: -1..-10 adapter, -100.. I2C (-102 read, -103 write), -200.. SPI, -400 GPIO.
using System;
using System.Collections.Generic;
using System.Linq;
using SimDevices;

namespace TotalPhase
{
    public class AardvarkApi
    {
        /// <summary>Filled by aa_open_ext.</summary>
        public struct AardvarkExt
        {
            public AardvarkVersion version;
        }

        /// <summary>The units on the USB bus; a unit's port is its index and its handle the index plus one.
        /// A test empties the list to simulate no adapter attached.</summary>
        public static readonly List<AardvarkUnit> Units = new List<AardvarkUnit> { new AardvarkUnit(2237000101) };

        private const ushort Software = 0x0100, FirmwareRequired = 0x0100;
        private const int UnableToOpen = -1, InvalidHandle = -2, InvalidParameter = -3, I2cNotEnabled = -100,
            I2cBusAlreadyFree = -101, I2cReadError = -102, I2cWriteError = -103, SpiNotEnabled = -200,
            GpioNotEnabled = -400;

        private static readonly Dictionary<int, string> statusTexts = new Dictionary<int, string>
        {
            { UnableToOpen, "unable to open the adapter" },
            { InvalidHandle, "invalid handle" },
            { InvalidParameter, "invalid parameter" },
            { I2cNotEnabled, "I2C not enabled" },
            { I2cBusAlreadyFree, "I2C bus already free" },
            { I2cReadError, "I2C read error: the slave did not acknowledge" },
            { I2cWriteError, "I2C write error: the slave did not acknowledge" },
            { SpiNotEnabled, "SPI not enabled" },
            { GpioNotEnabled, "GPIO not enabled" },
        };

        public static string aa_status_string(int status)
        {
            string text;
            return status >= 0 ? "ok" : statusTexts.TryGetValue(status, out text) ? text : "unknown status " + status;
        }

        /// <summary>Lists up to numDevices ports (flagged AA_PORT_NOT_AVAILABLE when open) and up to numIds
        /// unique ids of the plugged units; returns how many there are.</summary>
        public static int aa_find_devices_ext(int numDevices, ushort[] devices, int numIds, uint[] uniqueIds)
        {
            int n = 0;
            for (int port = 0; port < Units.Count; port++)
            {
                AardvarkUnit unit = Units[port];
                if (!unit.Plugged)
                    continue;
                if (n < numDevices)
                    devices[n] = (ushort)(port | (unit.Open ? (int)AardvarkPortStatus.AA_PORT_NOT_AVAILABLE : 0));
                if (n < numIds)
                    uniqueIds[n] = unit.UniqueId;
                n++;
            }
            return n;
        }

        /// <summary>Opens the unit on port and returns its handle, or UnableToOpen when the port holds no
        /// plugged unit, the unit is open already, or one side's version is below what the other requires.</summary>
        public static int aa_open_ext(int port, ref AardvarkExt ext)
        {
            ext.version = new AardvarkVersion();
            if (port < 0 || port >= Units.Count || !Units[port].Plugged)
                return UnableToOpen;
            AardvarkUnit unit = Units[port];
            ext.version.software = Software;
            ext.version.fw_req_by_sw = FirmwareRequired;
            ext.version.firmware = unit.Firmware;
            ext.version.sw_req_by_fw = unit.SoftwareRequired;
            if (unit.Open || unit.Firmware < FirmwareRequired || Software < unit.SoftwareRequired)
                return UnableToOpen;
            unit.Reset();
            unit.Open = true;
            return port + 1;
        }

        public static int aa_close(int handle)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            unit.Open = false;
            return 0;
        }

        /// <summary>Enables the peripherals of config (AA_CONFIG_QUERY changes nothing); returns the
        /// configuration now in force.</summary>
        public static int aa_configure(int handle, AardvarkConfig config)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            if (config != AardvarkConfig.AA_CONFIG_QUERY)
                unit.Config = config & AardvarkConfig.AA_CONFIG_SPI_I2C;
            return (int)unit.Config;
        }

        /// <summary>Sets the SCL/SDA pull-up bits; returns those set.</summary>
        public static int aa_i2c_pullup(int handle, byte pullupMask)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            return unit.I2CPullups = (byte)(pullupMask & (int)AardvarkI2cPullup.AA_I2C_PULLUP_BOTH);
        }

        /// <summary>Sets the target power pins (bits 0-1); returns those set.</summary>
        public static int aa_target_power(int handle, byte powerMask)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            return unit.TargetPower = (byte)(powerMask & 0x03);
        }

        /// <summary>Sets the I2C clock nearest to bitrateKhz that the unit runs (1..800 kHz); returns it.</summary>
        public static int aa_i2c_bitrate(int handle, int bitrateKhz)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            return unit.I2CBitrate = Math.Max(1, Math.Min(800, bitrateKhz));
        }

        /// <summary>Reads numBytes from the slave at address into data; numRead tells how many arrived.</summary>
        public static int aa_i2c_read_ext(int handle, ushort address, AardvarkI2cFlags flags, ushort numBytes, byte[] data, ref ushort numRead)
        {
            numRead = 0;
            II2CSlave slave;
            int status = I2cSlave(handle, address, flags, numBytes, data, I2cReadError, out slave);
            if (status == 0)
            {
                slave.Read(numBytes).CopyTo(data, 0);
                numRead = numBytes;
            }
            return status;
        }

        /// <summary>Writes numBytes of data to the slave at address; numWritten tells how many went out.</summary>
        public static int aa_i2c_write_ext(int handle, ushort address, AardvarkI2cFlags flags, ushort numBytes, byte[] data, ref ushort numWritten)
        {
            numWritten = 0;
            II2CSlave slave;
            int status = I2cSlave(handle, address, flags, numBytes, data, I2cWriteError, out slave);
            if (status == 0)
            {
                slave.Write(data.Take(numBytes).ToArray());
                numWritten = numBytes;
            }
            return status;
        }

        /// <summary>Releases a bus held by a transfer without a stop condition.</summary>
        public static int aa_i2c_free_bus(int handle)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            if ((unit.Config & AardvarkConfig.AA_CONFIG_GPIO_I2C) == 0)
                return I2cNotEnabled;
            if (!unit.BusHeld)
                return I2cBusAlreadyFree;
            unit.BusHeld = false;
            return 0;
        }

        public static int aa_spi_configure(int handle, AardvarkSpiPolarity polarity, AardvarkSpiPhase phase, AardvarkSpiBitorder bitorder)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            unit.SpiPolarity = polarity;
            unit.SpiPhase = phase;
            unit.SpiBitorder = bitorder;
            return 0;
        }

        /// <summary>Sets the fastest SPI clock the 8 MHz divider gives (8000 / n kHz, n = 1..64) that is not
        /// above bitrateKhz; returns it.</summary>
        public static int aa_spi_bitrate(int handle, int bitrateKhz)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            int divider = Math.Min(64, (8000 + Math.Max(bitrateKhz, 1) - 1) / Math.Max(bitrateKhz, 1));
            return unit.SpiBitrate = 8000 / divider;
        }

        public static int aa_spi_master_ss_polarity(int handle, AardvarkSpiSSPolarity polarity)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            unit.SsPolarity = polarity;
            return 0;
        }

        /// <summary>One full-duplex transfer with the SPI slave: clocks out outNum bytes of dataOut (zeros
        /// after them while inNum is larger) and puts the first inNum bytes clocked in into dataIn. With
        /// LSB-first bit order the slave sees each byte reversed. Returns the count read.</summary>
        public static int aa_spi_write(int handle, ushort outNum, byte[] dataOut, ushort inNum, byte[] dataIn)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            if ((unit.Config & AardvarkConfig.AA_CONFIG_SPI_GPIO) == 0)
                return SpiNotEnabled;
            if (dataOut.Length < outNum || dataIn.Length < inNum)
                return InvalidParameter;
            Func<byte, byte> wire = b => unit.SpiBitorder == AardvarkSpiBitorder.AA_SPI_BITORDER_MSB ? b : Reverse(b);
            byte[] mosi = dataOut.Take(outNum).Concat(new byte[Math.Max(0, inNum - outNum)]).Select(wire).ToArray();
            byte[] miso = SimBus.Spi.Transfer(mosi);
            for (int i = 0; i < inNum; i++)
                dataIn[i] = wire(miso[i]);
            return inNum;
        }

        #region GPIO
        // The pins that the enabled peripherals leave free are GPIO: SCL/SDA without I2C, MISO/SCK/MOSI/SS
        // without SPI. Outputs read back their set level; inputs read high when pulled up.
        public static int aa_gpio_direction(int handle, byte directionMask)
        {
            return Gpio(handle, (unit, free) => unit.GpioDirection = (byte)(directionMask & free));
        }

        public static int aa_gpio_pullup(int handle, byte pullupMask)
        {
            return Gpio(handle, (unit, free) => unit.GpioPullups = (byte)(pullupMask & free));
        }

        public static int aa_gpio_set(int handle, byte value)
        {
            return Gpio(handle, (unit, free) => unit.GpioOutputs = (byte)(value & free));
        }

        /// <summary>The levels of the GPIO pins, or a negative status.</summary>
        public static int aa_gpio_get(int handle)
        {
            int levels = 0;
            int status = Gpio(handle, (unit, free) => levels = (unit.GpioOutputs & unit.GpioDirection | unit.GpioPullups & ~unit.GpioDirection) & free);
            return status < 0 ? status : levels;
        }
        #endregion

        /// <summary>The open, plugged unit behind handle.</summary>
        private static bool Find(int handle, out AardvarkUnit unit)
        {
            unit = handle > 0 && handle <= Units.Count ? Units[handle - 1] : null;
            return unit != null && unit.Open && unit.Plugged;
        }

        /// <summary>Checks an I2C transfer and finds its slave; a missing slave does not acknowledge and
        /// gives nack. The bus stays held after a transfer with AA_I2C_NO_STOP.</summary>
        private static int I2cSlave(int handle, ushort address, AardvarkI2cFlags flags, ushort numBytes, byte[] data, int nack, out II2CSlave slave)
        {
            slave = null;
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            if ((unit.Config & AardvarkConfig.AA_CONFIG_GPIO_I2C) == 0)
                return I2cNotEnabled;
            if (data.Length < numBytes)
                return InvalidParameter;
            unit.BusHeld = (flags & AardvarkI2cFlags.AA_I2C_NO_STOP) != 0;
            return SimBus.I2C.TryGetValue(address, out slave) ? 0 : nack;
        }

        private static int Gpio(int handle, Func<AardvarkUnit, int, int> job)
        {
            AardvarkUnit unit;
            if (!Find(handle, out unit))
                return InvalidHandle;
            int free = ((unit.Config & AardvarkConfig.AA_CONFIG_GPIO_I2C) == 0 ? 0x03 : 0) |
                       ((unit.Config & AardvarkConfig.AA_CONFIG_SPI_GPIO) == 0 ? 0x3C : 0);
            if (free == 0)
                return GpioNotEnabled;
            job(unit, free);
            return 0;
        }

        private static byte Reverse(byte b)
        {
            int r = 0;
            for (int i = 0; i < 8; i++)
                r |= (b >> i & 1) << (7 - i);
            return (byte)r;
        }
    }
}
