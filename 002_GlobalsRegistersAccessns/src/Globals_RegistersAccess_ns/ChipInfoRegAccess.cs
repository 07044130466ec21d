/*
 * Plain record of one chip: tab number and position, type, hardware, address, CHIP_STATE_e state,
 * temperatures, status text and number, AT flags, device version and port count. The constructor
 * only sets sStatus to "None". Every other field keeps its default, and the port count is zero.
 */
using Globals_PoE_Enhanced_ns;

namespace Globals_RegistersAccess_ns
{
    public class ChipInfoRegAccess
    {
        public int iTabNumber;
        public int iTabPosition;
        public int iType;
        public int iHW;
        public string sHW;
        public string sIC_Description;
        public ushort usAddress;
        public CHIP_STATE_e eChipState;
        public string sStatus;
        public double dTSH_C;
        public double dTemperature_C;
        public byte byIcExp;
        public int iStatusNumber;
        public bool bAT_Hardware_compatibility;
        public bool bAT_ASIC_actual_status;
        public int iDevice_Version;
        public int iNumberOfPortsPerIC = 0;

        public ChipInfoRegAccess()
        {
            sStatus = "None";
        }
    }
}
