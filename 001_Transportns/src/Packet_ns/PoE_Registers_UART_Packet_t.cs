/*
 * Base for register-style packet types. It declares the read, read-modify-write, write and
 * fast-read builders, each filling a Node_t by reference from one OriPacket_t, and forwards its
 * maxCounter argument unchanged to the Packet_t constructor.
 */
using System;
using Global_ns;
using static Global_ns.GlobalsGen;
using System.IO.Ports;

using ClassObjArgs = Global_ns.ObjArgs_t;
using ClassNode = Global_ns.Node_t;
using TotalPhase;
using System.Net.Sockets;
using System.Windows.Forms;
using mcp2221_dll_m;

namespace Packet_ns
{
    public abstract class PoE_Registers_UART_Packet_t : Packet_t
    {


        public abstract void BuildReadCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket);
        public abstract void BuildReadModifyWriteCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket);
        public abstract void BuildWriteCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket);
        public abstract void BuildReadFastCommand(ref ClassNode txMsg, OriPacket_t tSinglePacket);


        public PoE_Registers_UART_Packet_t(UInt32 maxCounter) : base(maxCounter) { }
        
      
    }
}
