// Stands in for the SUB-20 USB adapter library's device handle (Xdimax.Sub20). It drives the simulated units
// of Sub20Enum.Units and the slaves on SimDevices.SimBus; the members are those its callers use.
using System;
using System.Diagnostics;
using System.Linq;
using SimDevices;

namespace Xdimax
{
    public class Sub20 : IDisposable
    {
        // SPI_SetConfig bits; the clock uses 0x80 and the two low bits.
        public const int SpiCpolRise = 0, SpiCpolFall = 8, SpiSmplSetup = 0, SpiSetupSmpl = 4;
        public const int SpiMsbFirst = 0, SpiLsbFirst = 32, SpiEnable = 64;
        // SS modes of the SPI transfers, as Form1 numbers SS_LO and SS_H.
        public const int SpiSS_LO = 5, SpiSS_H = 15;

        // GetLastError codes: 1 no device, 11 I2C error (the I2C status tells which), 14 wrong parameters,
        // 15 SPI disabled.
        private static readonly string[] errors =
        {
            "OK", "SUB device not found", "Can't open SUB device", "Can't set configuration",
            "Can't claim interface", "Failed to setup async transaction", "Failed to submit async transaction",
            "Bulk write failed", "Bulk read failed", "Bulk read incomplete", "Out buffer overflow", "I2C error",
            "Wrong tag code in response", "Wrong tag size in response", "Wrong parameters", "SPI disabled",
            "Feature not supported",
        };

        private Sub20Unit unit;
        private int lastError;

        /// <summary>Opens the unit with handle h from Sub20Enum.GetNext; 0 opens the first unit.</summary>
        public bool Open(int h)
        {
            if (h == 0)
                h = new Sub20Enum().GetNext(0);
            unit = h > 0 && h <= Sub20Enum.Units.Count ? Sub20Enum.Units[h - 1] : null;
            return Ready();
        }

        public bool Close()
        {
            bool open = unit != null;
            unit = null;
            return open || Fail(1);
        }

        public void Dispose()
        {
            unit = null;
        }

        public int GetLastError()
        {
            return lastError;
        }

        public string GetStrError(int code)
        {
            return code >= 0 && code < errors.Length ? errors[code] : "Unknown error " + code;
        }

        public string GetName()
        {
            return Ready() ? unit.Name : "";
        }

        public string GetSerialNumber()
        {
            return Ready() ? unit.Serial : "";
        }

        public string GetFwVersion()
        {
            return Ready() ? unit.Firmware : "";
        }

        public string GetDllVersion()
        {
            return "1.0.0";
        }

        public string GetDriverVersion()
        {
            return "1.0.0";
        }

        #region I2C
        /// <summary>Sets the fastest rate the unit's clock divider gives that is not above freq (16 MHz /
        /// (16 + 2 * divider * 4^prescaler)) and returns it in freq.</summary>
        public bool I2C_SetFrequency(ref int freq)
        {
            if (!Ready())
                return false;
            if (freq <= 0)
                return Fail(14);
            int cycles = (16000000 + freq - 1) / freq;
            for (int p = 1; p <= 64; p *= 4)
            {
                int divider = Math.Max(0, (cycles - 16 + 2 * p - 1) / (2 * p));
                if (divider <= 255)
                {
                    unit.I2CFrequency = freq = 16000000 / (16 + 2 * divider * p);
                    return true;
                }
            }
            return Fail(14);
        }

        public bool I2C_GetFrequency(ref int freq)
        {
            if (!Ready())
                return false;
            freq = unit.I2CFrequency;
            return true;
        }

        /// <summary>The status of the last bus transaction, in the adapter's I2C status codes.</summary>
        public int I2C_GetStatus()
        {
            return unit == null ? 0 : unit.I2CStatus;
        }

        /// <summary>Puts the 7-bit addresses that acknowledge into buf and their count into n.</summary>
        public bool I2C_Scan(byte[] buf, ref int n)
        {
            if (!Ready())
                return false;
            n = 0;
            foreach (int address in SimBus.I2C.Keys.Take(buf.Length))
                buf[n++] = (byte)address;
            return true;
        }

        public bool I2C_IssueStart()
        {
            return Status(0x08);
        }

        public bool I2C_IssueStop()
        {
            return Status(0x00);
        }

        /// <summary>Writes memAddrSize bytes of memAddr (high byte first), then data.</summary>
        public bool I2C_Write(int slave, int memAddr, int memAddrSize, byte[] data)
        {
            II2CSlave device;
            if (!Slave(slave, memAddrSize, 0x20, out device))
                return false;
            device.Write(Address(memAddr, memAddrSize).Concat(data).ToArray());
            return true;
        }

        /// <summary>Writes the memory address when memAddrSize is above 0, then reads buf.Length bytes.</summary>
        public bool I2C_Read(int slave, int memAddr, int memAddrSize, byte[] buf)
        {
            II2CSlave device;
            if (!Slave(slave, memAddrSize, memAddrSize > 0 ? 0x20 : 0x48, out device))
                return false;
            if (memAddrSize > 0)
                device.Write(Address(memAddr, memAddrSize));
            device.Read(buf.Length).CopyTo(buf, 0);
            return true;
        }

        /// <summary>Runs n transactions of 69 ints each: [0] address, [1] 0 write / 1 read, [2] length,
        /// [3] count read, [4..] up to 65 data bytes.</summary>
        public bool I2C_HS_ReadWrite(int n, int[] transactions)
        {
            for (int o = 0; o < n * 69; o += 69)
            {
                II2CSlave device;
                int length = transactions[o + 2];
                bool read = transactions[o + 1] == 1;
                if (length > 65)
                    return Fail(14);
                if (!Slave(transactions[o], 0, read ? 0x48 : 0x20, out device))
                    return false;
                if (!read)
                    device.Write(transactions.Skip(o + 4).Take(length).Select(b => (byte)b).ToArray());
                else
                {
                    byte[] data = device.Read(length);
                    Array.Copy(data, 0, transactions, o + 4, length);
                    transactions[o + 3] = length;
                }
            }
            return true;
        }
        #endregion

        #region SPI
        public bool SPI_SetConfig(int config)
        {
            if (!Ready())
                return false;
            unit.SpiConfig = config;
            return true;
        }

        public bool SPI_GetConfig(ref int config)
        {
            if (!Ready())
                return false;
            config = unit.SpiConfig;
            return true;
        }

        /// <summary>Sends buf; the reply is dropped.</summary>
        public bool SPI_Write(byte[] buf, int ssPin, int ssMode)
        {
            return Spi(buf, null);
        }

        /// <summary>Sends zeros and puts the reply in buf.</summary>
        public bool SPI_Read(byte[] buf, int ssPin, int ssMode)
        {
            return Spi(new byte[buf.Length], buf);
        }

        /// <summary>Sends buf and puts the reply in its place.</summary>
        public bool SPI_Transfer(byte[] buf, int ssPin, int ssMode)
        {
            return Spi(buf, buf);
        }

        public bool SPI_Transfer_r(ref Array buf, int ssPin, int ssMode)
        {
            return SPI_Transfer((byte[])buf, ssPin, ssMode);
        }
        #endregion

        #region GPIO
        // Pins whose config bit is set are outputs and read back their value bit; inputs have nothing
        // attached and read 0.
        public bool GPIO_SetConfig(uint config, uint mask)
        {
            return Masked(0, config, mask);
        }

        public bool GPIO_GetConfig(ref uint config)
        {
            return Get(0, ref config);
        }

        public bool GPIO_Write(uint value, uint mask)
        {
            return Masked(1, value, mask);
        }

        public bool GPIO_Read(ref uint value)
        {
            return Get(0, ref value, 1);
        }

        public bool GPIOB_SetConfig(uint config, uint mask)
        {
            return Masked(2, config, mask);
        }

        public bool GPIOB_Write(uint value, uint mask)
        {
            return Masked(3, value, mask);
        }

        public bool GPIOB_Read(ref uint value)
        {
            return Get(2, ref value, 3);
        }
        #endregion

        #region FIFO and LCD
        /// <summary>The simulated FIFO loops its writes back to its reads on either interface.</summary>
        public bool FIFO_SetConfig(int config)
        {
            return Ready();
        }

        public bool FIFO_Write(byte[] buf, int timeout, ref int written)
        {
            if (!Ready())
                return false;
            foreach (byte b in buf)
                unit.Fifo.Enqueue(b);
            written = buf.Length;
            return true;
        }

        /// <summary>Takes up to buf.Length bytes that are waiting; read tells how many.</summary>
        public bool FIFO_Read(byte[] buf, int timeout, ref int read)
        {
            if (!Ready())
                return false;
            for (read = 0; read < buf.Length && unit.Fifo.Count > 0; read++)
                buf[read] = unit.Fifo.Dequeue();
            return true;
        }

        public bool LCD_Write(string text)
        {
            if (!Ready())
                return false;
            unit.Lcd = text;
            return true;
        }
        #endregion

        /// <summary>True when a plugged unit is open; else the error is "SUB device not found".</summary>
        private bool Ready()
        {
            return unit != null && unit.Plugged || Fail(1);
        }

        private bool Fail(int code)
        {
            lastError = code;
            if (Sub20Enum.DebugLevel > 0)
                Trace.WriteLine("SUB-20: " + GetStrError(code));
            return false;
        }

        private bool Status(int status)
        {
            if (!Ready())
                return false;
            unit.I2CStatus = status;
            return true;
        }

        /// <summary>Finds the slave at address; one that does not answer fails as a NACK, with status
        /// nack and error 11. A memory address size outside 0..4 is a wrong parameter.</summary>
        private bool Slave(int address, int memAddrSize, int nack, out II2CSlave device)
        {
            device = null;
            if (!Ready())
                return false;
            if (memAddrSize < 0 || memAddrSize > 4)
                return Fail(14);
            if (!SimBus.I2C.TryGetValue(address, out device))
            {
                unit.I2CStatus = nack;
                return Fail(11);
            }
            unit.I2CStatus = 0;
            return true;
        }

        private static byte[] Address(int memAddr, int size)
        {
            return Enumerable.Range(0, size).Select(i => (byte)(memAddr >> (8 * (size - 1 - i)))).ToArray();
        }

        /// <summary>Both SPI directions: needs SpiEnable in the config, else error 15.</summary>
        private bool Spi(byte[] mosi, byte[] miso)
        {
            if (!Ready())
                return false;
            if ((unit.SpiConfig & SpiEnable) == 0)
                return Fail(15);
            byte[] reply = SimBus.Spi.Transfer(mosi);
            if (miso != null)
                Array.Copy(reply, miso, miso.Length);
            return true;
        }

        private bool Get(int config, ref uint value, int latch = -1)
        {
            if (!Ready())
                return false;
            value = latch < 0 ? unit.Gpio[config] : unit.Gpio[config] & unit.Gpio[latch];
            return true;
        }

        private bool Masked(int register, uint value, uint mask)
        {
            if (!Ready())
                return false;
            unit.Gpio[register] = unit.Gpio[register] & ~mask | value & mask;
            return true;
        }
    }
}
