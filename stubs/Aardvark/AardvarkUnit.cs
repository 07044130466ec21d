// Stands in for the Aardvark adapters plugged into this machine and for the API's types that 001's
// I2C_SPI_GPIO_Generic_AArdvark uses beside the enums in 002's TotalPhase/aardvark.cs: a list of simulated
// units, each holding its own configuration, bus and GPIO state.
using System.Collections.Generic;

namespace TotalPhase
{
    /// <summary>Flag set in a port number that aa_find_devices_ext lists when the unit is open elsewhere.</summary>
    public enum AardvarkPortStatus
    {
        AA_PORT_NOT_AVAILABLE = 0x8000
    }

    /// <summary>Pull-up resistor bits for SCL (bit 0) and SDA (bit 1).</summary>
    public enum AardvarkI2cPullup
    {
        AA_I2C_PULLUP_BOTH = 0x03
    }

    public enum AardvarkTargetPower
    {
        AA_TARGET_POWER_NONE = 0x00
    }

    /// <summary>Versions that aa_open_ext reports, also when the open fails; 0 where the unit could not be read.</summary>
    public struct AardvarkVersion
    {
        public ushort software, firmware, sw_req_by_fw, fw_req_by_sw;
    }

    /// <summary>One simulated Aardvark on the USB bus; its port number is its index in AardvarkApi.Units.</summary>
    public class AardvarkUnit
    {
        public uint UniqueId;
        public ushort Firmware = 0x0100, SoftwareRequired = 0x0100;
        /// <summary>False once the unit is unplugged: the search skips it and opening or using it fails.</summary>
        public bool Plugged = true;
        public bool Open { get; internal set; }
        public AardvarkConfig Config { get; internal set; }
        public int I2CBitrate { get; internal set; }
        public int SpiBitrate { get; internal set; }
        public byte I2CPullups { get; internal set; }
        public byte TargetPower { get; internal set; }
        public AardvarkSpiPolarity SpiPolarity { get; internal set; }
        public AardvarkSpiPhase SpiPhase { get; internal set; }
        public AardvarkSpiBitorder SpiBitorder { get; internal set; }
        public AardvarkSpiSSPolarity SsPolarity { get; internal set; }
        /// <summary>Set by a transfer with AA_I2C_NO_STOP until the bus is freed or a transfer ends with a stop.</summary>
        internal bool BusHeld;
        internal byte GpioDirection, GpioPullups, GpioOutputs;

        public AardvarkUnit(uint uniqueId)
        {
            UniqueId = uniqueId;
        }

        /// <summary>The state of a freshly opened unit: no peripheral enabled, default rates.</summary>
        internal void Reset()
        {
            Config = AardvarkConfig.AA_CONFIG_GPIO_ONLY;
            I2CBitrate = 100;
            SpiBitrate = 1000;
            I2CPullups = TargetPower = GpioDirection = GpioPullups = GpioOutputs = 0;
            SpiPolarity = AardvarkSpiPolarity.AA_SPI_POL_RISING_FALLING;
            SpiPhase = AardvarkSpiPhase.AA_SPI_PHASE_SAMPLE_SETUP;
            SpiBitorder = AardvarkSpiBitorder.AA_SPI_BITORDER_MSB;
            SsPolarity = AardvarkSpiSSPolarity.AA_SPI_SS_ACTIVE_LOW;
            BusHeld = false;
        }
    }
}
