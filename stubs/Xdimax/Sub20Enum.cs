// Stands in for the SUB-20 USB adapter library's enumeration (Xdimax.Sub20Enum) and for the adapters plugged
// into this machine: a list of simulated units, each holding its own I2C, SPI, GPIO, FIFO and LCD state.
using System.Collections.Generic;

namespace Xdimax
{
    /// <summary>One simulated SUB-20 unit on the USB bus.</summary>
    public class Sub20Unit
    {
        public string Name, Serial, Firmware;
        /// <summary>False once the unit is unplugged: the walk skips it and opening or using it fails.</summary>
        public bool Plugged = true;
        /// <summary>What the unit's LCD shows.</summary>
        public string Lcd { get; internal set; } = "";
        internal int I2CFrequency = 100000, I2CStatus, SpiConfig;
        /// <summary>GPIO config, GPIO value, GPIOB config, GPIOB value.</summary>
        internal readonly uint[] Gpio = new uint[4];
        internal readonly Queue<byte> Fifo = new Queue<byte>();

        public Sub20Unit(string name, string serial, string firmware)
        {
            Name = name;
            Serial = serial;
            Firmware = firmware;
        }
    }

    public class Sub20Enum
    {
        /// <summary>The units on the USB bus. A unit's handle is its index plus one; 0 means none.</summary>
        public static readonly List<Sub20Unit> Units = new List<Sub20Unit>
        {
            new Sub20Unit("SUB-20", "1A3C", "0.4.5"),
            new Sub20Unit("SUB-20", "2B07", "0.4.5"),
        };

        /// <summary>Above 0, each failing call is traced.</summary>
        public static int DebugLevel { get; private set; }

        /// <summary>The handle of the next plugged unit after handle h (0 starts the walk), or 0 at the end.</summary>
        public int GetNext(int h)
        {
            for (int i = h; i < Units.Count; i++)
                if (Units[i].Plugged)
                    return i + 1;
            return 0;
        }

        public void SetDebugLevel(int level)
        {
            DebugLevel = level;
        }
    }
}
