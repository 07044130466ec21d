/*
 * Numbers the columns of a register worksheet and holds one parsed row as NodeScriptData_t, which
 * adds a script step's operation, command type, data, wait time and device address. The first six
 * columns count from 0; Location jumps to 14, so MarkLine through Data are 15 to 19.
 */
using System;

namespace Globals_RenlaliaRegisters_ns
{
    public enum Column_Name_e
    {
        LineNumber,
        Address,
        RegisterName,
        Width,
        FieldName,
        Bits,
        Location = 14,
        MarkLine,
        Delay_between_commands,
        Operation,
        Device_address,
        Data,
    }

    public struct NodeScriptData_t
    {
        public UInt16 usRegister_Address;
        public string sRegister_name;
        public byte byRegister_Width;
        public string sRegister_Location;
        public string sField_name;
        public byte byField_number_of_bits;
        public byte byField_start_bit;
        public int iExcel_line;

         public Global_ns.OperationType_e eOperationType;
         public Global_ns.BL_COMMAND_TYPE_e eCommandType;
        public UInt16 usData;
        public int iTime_to_wait_after_command;
        public byte byDevice_Address;
        public int iWorksheets_number;

    }
}
