/*
 * Process-wide static boolean flags in two nested groups: per-tab one-time execution flags and
 * control initialization flags. Every flag starts true. Each group has a static Set that writes
 * one value into its flags at once, so Set(true) turns them back on and Set(false) turns them off.
 * Because the fields are static, every part of the program reads and writes the same values. The
 * outer class holds no state of its own.
 */
namespace Globals_RegistersAccess_ns
{
    public class CONTROLS_RegAccess
    {
        /// <summary>
        /// One general flag plus one flag per tab, nineteen in all, each declared true.
        /// </summary>
        public class Ctrl_ExecuteOnce
        {
            public static bool bGeneral_ExecuteOnce = true;
            public static bool bTab_RegistersAccess_ExecuteOnce = true;
            public static bool bTab_bE2_db_ExecuteOnce = true;
            public static bool bTab_LX7165_user_ExecuteOnce = true;
            public static bool bTab_PD81000_RPF_CPE_ExecuteOnce = true;
            public static bool bTab_CompareRegisters_ExecuteOnce = true;
            public static bool bTab_PMBus_ExecuteOnce = true;
            public static bool bTab_LX7171_ExecuteOnce = true;
            public static bool bTabPortsExecuteOnce = true;
            public static bool bTabPM_ExecuteOnce = true;
            public static bool bTabMisc_ExecuteOnce = true;
            public static bool bTabInterruptExecuteOnce = true;
            public static bool bTabMatrix4P_48_ExecuteOnce = true;
            public static bool bTabPriorityExecuteOnce = true;
            public static bool bTabPPL_ExecuteOnce = true;
            public static bool bTabTPPL_ExecuteOnce = true;
            public static bool bTabIndividualMaskExecuteOnce = true;
            public static bool bTab_DPU_Customer_ExecuteOnce = true;
            public static bool bTab_DPU_Developer_ExecuteOnce = true;

            /// <summary>
            /// Writes bEnable into each of the nineteen flags above regardless of their current
            /// values. For example, Set(true) after some flags were cleared makes all nineteen true
            /// again.
            /// </summary>
            public static void Set(bool bEnable)
            {
                bGeneral_ExecuteOnce = bEnable;
                bTab_RegistersAccess_ExecuteOnce = bEnable;
                bTab_bE2_db_ExecuteOnce = bEnable;
                bTab_LX7165_user_ExecuteOnce = bEnable;
                bTab_PD81000_RPF_CPE_ExecuteOnce = bEnable;
                bTab_CompareRegisters_ExecuteOnce = bEnable;
                bTab_PMBus_ExecuteOnce = bEnable;
                bTab_LX7171_ExecuteOnce = bEnable;
                bTabPortsExecuteOnce = bEnable;
                bTabPM_ExecuteOnce = bEnable;
                bTabMisc_ExecuteOnce = bEnable;
                bTabInterruptExecuteOnce = bEnable;
                bTabMatrix4P_48_ExecuteOnce = bEnable;
                bTabPriorityExecuteOnce = bEnable;
                bTabPPL_ExecuteOnce = bEnable;
                bTabTPPL_ExecuteOnce = bEnable;
                bTabIndividualMaskExecuteOnce = bEnable;
                bTab_DPU_Customer_ExecuteOnce = bEnable;
                bTab_DPU_Developer_ExecuteOnce = bEnable;
            }
        }
        

        /// <summary>
        /// Thirteen control initialization flags, each declared true until Set or other code
        /// changes them.
        /// </summary>
        public class CtrlInit
        {
            public static bool bInitCtrlPorts = true;
            public static bool bInitCtrlPM = true;
            public static bool bInitCtrlIC = true;
            public static bool bInitCtrlInterrupt = true;
            public static bool bInitCtrl_BT_port_parameters = true;
            public static bool bInitCtrlLLDPBT = true;
            public static bool bInitCtrlMatrix4P_48 = true;
            public static bool bInitCtrlPriority = true;
            public static bool bInitCtrlPPL = true;
            public static bool bInitCtrlTPPL = true;
            public static bool bInitCtrlIndividualMask = true;
            public static bool bInitCtrl_DPU_Customer = true;
            public static bool bInitCtrl_DPU_Developer = true;

            /// <summary>
            /// Writes bEnable into twelve of the thirteen flags above. bInitCtrlLLDPBT is not
            /// assigned here and keeps whatever value it already holds.
            /// </summary>
            public static void Set(bool bEnable)
            {
                bInitCtrlPorts = bEnable;
                bInitCtrlPM = bEnable;
                bInitCtrlIC = bEnable;
                bInitCtrlInterrupt = bEnable;
                bInitCtrl_BT_port_parameters = bEnable;
                bInitCtrlMatrix4P_48 = bEnable;
                bInitCtrlPriority = bEnable;
                bInitCtrlPPL = bEnable;
                bInitCtrlTPPL = bEnable;
                bInitCtrlIndividualMask = bEnable;
                bInitCtrl_DPU_Customer = bEnable;
                bInitCtrl_DPU_Developer = bEnable;
            }
        }
    }
}
