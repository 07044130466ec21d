/*
 * One named table row: byte width, value stored as UInt64, and unit text.
 */
using System;

namespace Globals_RegistersAccess_ns
{
    public class LineElement_t
    {
        public string parameter_name;
        public int iDataNumberOfBytes;      //either 1 or 2
        public UInt64 ulRegData;
        public string sUnits;

    }
}
