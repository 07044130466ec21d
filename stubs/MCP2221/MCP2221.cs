// Stands in for the MCP2221 USB-to-I2C bridge's .NET library (mcp2221_dll_m.MCP2221): the M_Mcp2221_* calls
// that 001's I2C_GPIO_Generic_MCP2221 makes. They work on the simulated bridges of MCP2221.Units, whose I2C bus
// is the slaves on SimDevices.SimBus. Every call returns 0 on success or a negative error code, which
// M_Mcp2221_GetLastError also keeps; a failed open returns the handle -1.
using System;
using System.Collections.Generic;
using System.Linq;
using SimDevices;

namespace mcp2221_dll_m
{
    /// <summary>One simulated bridge on the USB bus.</summary>
    public class Mcp2221Unit
    {
        public uint Vid = 0x04D8, Pid = 0x00DD;
        /// <summary>False once the bridge is unplugged: it is not counted and opening or using it fails.</summary>
        public bool Plugged = true;
        public IntPtr Handle { get; internal set; } = MCP2221.InvalidHandle;
        public uint Speed { get; internal set; } = 100000;
        /// <summary>Set when a transfer ends without completing (a NACK) until it is cancelled or a transfer
        /// completes; the bus speed can't be changed meanwhile.</summary>
        internal bool TransferPending;
    }

    public class MCP2221
    {
        // Declared before Units, whose bridges start out with it.
        internal static readonly IntPtr InvalidHandle = new IntPtr(-1);
        /// <summary>The bridges on the USB bus. A test empties the list to simulate no bridge attached.</summary>
        public static readonly List<Mcp2221Unit> Units = new List<Mcp2221Unit> { new Mcp2221Unit() };

        /// <summary>Error codes: no such bridge or it is open already; unknown handle; the slave did not
        /// acknowledge; a transfer is still pending; speed out of 10..400 kHz; buffer shorter than the count.</summary>
        private const int NotFound = -1, BadHandle = -2, Nack = -3, Busy = -4, BadSpeed = -5, BadLength = -6;
        private static int lastError, lastHandle;

        /// <summary>Counts the plugged bridges with these vendor and product ids.</summary>
        public static int M_Mcp2221_GetConnectedDevices(uint vid, uint pid, ref uint noOfDevs)
        {
            noOfDevs = (uint)Matching(vid, pid).Count();
            return 0;
        }

        /// <summary>Opens the index-th plugged bridge with these ids; a bridge opens only once.</summary>
        public static IntPtr M_Mcp2221_OpenByIndex(uint vid, uint pid, uint index)
        {
            Mcp2221Unit unit = Matching(vid, pid).Skip((int)index).FirstOrDefault();
            if (unit == null || unit.Handle != InvalidHandle)
            {
                lastError = NotFound;
                return InvalidHandle;
            }
            unit.TransferPending = false;
            return unit.Handle = new IntPtr(++lastHandle);
        }

        public static int M_Mcp2221_Close(IntPtr handle)
        {
            Mcp2221Unit unit = Units.FirstOrDefault(u => u.Handle == handle && handle != InvalidHandle);
            if (unit == null)
                return Fail(BadHandle);
            unit.Handle = InvalidHandle;
            return 0;
        }

        /// <summary>Closes every open bridge, whoever opened it.</summary>
        public static int M_Mcp2221_CloseAll()
        {
            foreach (Mcp2221Unit unit in Units)
                unit.Handle = InvalidHandle;
            return 0;
        }

        public static int M_Mcp2221_GetLastError()
        {
            return lastError;
        }

        /// <summary>Sets the I2C bus speed in Hz.</summary>
        public static int M_Mcp2221_SetSpeed(IntPtr handle, uint speed)
        {
            Mcp2221Unit unit;
            int status = Find(handle, out unit);
            if (status != 0)
                return status;
            if (unit.TransferPending)
                return Fail(Busy);
            if (speed < 10000 || speed > 400000)
                return Fail(BadSpeed);
            unit.Speed = speed;
            return 0;
        }

        public static int M_Mcp2221_I2cCancelCurrentTransfer(IntPtr handle)
        {
            Mcp2221Unit unit;
            int status = Find(handle, out unit);
            if (status == 0)
                unit.TransferPending = false;
            return status;
        }

        /// <summary>Reads bytesToRead bytes from the slave; use7bitAddress 0 takes the address in its 8-bit
        /// form (the 7-bit address shifted left).</summary>
        public static int M_Mcp2221_I2cRead(IntPtr handle, uint bytesToRead, byte slaveAddress, byte use7bitAddress, byte[] i2cRxData)
        {
            II2CSlave slave;
            int status = Transfer(handle, bytesToRead, slaveAddress, use7bitAddress, i2cRxData, out slave);
            if (status == 0)
                slave.Read((int)bytesToRead).CopyTo(i2cRxData, 0);
            return status;
        }

        /// <summary>Writes bytesToWrite bytes of i2cTxData to the slave.</summary>
        public static int M_Mcp2221_I2cWrite(IntPtr handle, uint bytesToWrite, byte slaveAddress, byte use7bitAddress, byte[] i2cTxData)
        {
            II2CSlave slave;
            int status = Transfer(handle, bytesToWrite, slaveAddress, use7bitAddress, i2cTxData, out slave);
            if (status == 0)
                slave.Write(i2cTxData.Take((int)bytesToWrite).ToArray());
            return status;
        }

        private static IEnumerable<Mcp2221Unit> Matching(uint vid, uint pid)
        {
            return Units.Where(u => u.Plugged && u.Vid == vid && u.Pid == pid);
        }

        private static int Fail(int code)
        {
            return lastError = code;
        }

        private static int Find(IntPtr handle, out Mcp2221Unit unit)
        {
            unit = Units.FirstOrDefault(u => u.Handle == handle && handle != InvalidHandle);
            return unit != null && unit.Plugged ? 0 : Fail(BadHandle);
        }

        /// <summary>Checks a transfer and finds its slave; a slave that is missing does not acknowledge and
        /// leaves the transfer pending.</summary>
        private static int Transfer(IntPtr handle, uint count, byte address, byte use7bitAddress, byte[] data, out II2CSlave slave)
        {
            slave = null;
            Mcp2221Unit unit;
            int status = Find(handle, out unit);
            if (status != 0)
                return status;
            if (data.Length < count)
                return Fail(BadLength);
            unit.TransferPending = !SimBus.I2C.TryGetValue(use7bitAddress != 0 ? address : address >> 1, out slave);
            return unit.TransferPending ? Fail(Nack) : 0;
        }
    }
}
