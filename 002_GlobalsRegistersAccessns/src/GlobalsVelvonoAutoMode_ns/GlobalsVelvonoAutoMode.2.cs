namespace GlobalsVelvonoAutoMode_ns
{
    /// <summary>
    /// Order sets the values: eAF = 0, eAT = 1.
    /// </summary>
    public enum PortMode_e { eAF, eAT };
    public enum PSE_Enable_e { ePortDisabled, ePortEnabled, eForcePower };
    public enum PortPriority_e { eCritical, eHigh ,eLow };
    public enum PairControl_e { eReserved, eAlternativeA, eAlternativeB};
    public enum ExternalPortStatus_e { Disabled, Searching, DeliveringPower, TestMode, TestError, ImplementationSpecific };
    public enum  InternalPortStatus_e {
                                        /// <summary>
                                        /// Implicit numbering from 0, so Disabled = 9 and Unknown =
                                        /// 20.
                                        /// </summary>
                                        On, PortOnTM, Startup, StartupTM, Searching, InvalidSig, ClassError, TestMode, ValidSig, Disabled, StartupOVL, StartupUDL, StartupShort, DvDtFail,
                                        TestError, OVL, UDL, ShortCircuit, PM, SysDisabled, Unknown
    };

    /// <summary>
    /// Starts at 1, so column 0 has no member; later members count up, e.g. ClassError = 6.
    /// </summary>
    public enum CounterStatusTableColumns_e { InvalidSig = 1, PowerDenied, Overload, UnderLoad, Short, ClassError}
    /// <summary>
    /// Starts at 9 so each member equals the InternalPortStatus_e member of the same name, e.g. OVL
    /// = 15 in both, and a reason value can be cast between the two enums.
    /// </summary>
    public enum PortLastDisconnectReason_e { Disabled = 9, StartupOVL, StartupUDL, StartupShort, DvDtFail, TestError, OVL, UDL, ShortCircuit, PM, SysDisabled, Unknown};

    public struct EEpromData_t { public ushort usChipNo; public ushort usRamAdd; public ushort usData; public string sDescription;}
}
