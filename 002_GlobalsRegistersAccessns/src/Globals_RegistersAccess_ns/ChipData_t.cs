/*
 * Per-chip record holding register data, an address and checkbox states. Setting the port count
 * through the constructor or the property always replaces IcRegisters with a new, empty
 * ICRegistersData_t. Static fields declared alongside are shared by every instance.
 */
namespace Globals_RegistersAccess_ns
{
    public class ChipData_t
    {
        public const int iMaxNumberOfICs = 8;
        public const int iMaxNumberOfPortsPerIC = 12;
        public int iEnableAllChecked = 0;
        public bool bChbAtModeAllPortsChecked = true;
        public bool bChbAllAlternativeChecked = true;

        private int numberOfPortsPerIC = 0;
        public ChipData_t(int iNumberOfPortsPerIC)
        {
            numberOfPortsPerIC = iNumberOfPortsPerIC;
            IcRegisters = new ICRegistersData_t();            
        }

        public int iNumberOfPortsPerIC
        {
            get { return numberOfPortsPerIC; }
            // Any assignment, even of the same value, discards the register data previously held
            // in IcRegisters.
            set
            {
                numberOfPortsPerIC = value;
            
                IcRegisters = new ICRegistersData_t();            
            }
        }
        
        /// <summary>
        /// These four are static, so one value serves every ChipData_t object, unlike the
        /// per-instance fields.
        /// </summary>
        public static int iNumberOfTotalPorts = 0;
        public static int iNumberOfICs = 0;
        public static int iSelectedIcIndex = 0;
        public static string sSelectedTabName = "tabPorts";
                
        public ICRegistersData_t IcRegisters;
        public byte byAddress;
    }
}
