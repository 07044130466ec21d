namespace Globals_PoE_Enhanced_ns
{
    // Types that the PoE manager's model and pages (003) use, with only the members they name.

    /// <summary>
    /// The GUI the product selection chose: the communication menu alone, the HiP matrix GUI, or the full manager.
    /// </summary>
    public enum PoE_GUI_MODE_e
    {
        POE_GUI_NONE,
        POE_GUI_COMM,
        HIP_RONI,
    }

    /// <summary>
    /// Which limit a port's power cell sets: the port power limit or the temporary one (ePPL is PPL).
    /// </summary>
    public enum PPL_OR_TPPL_e
    {
        PPL,
        e_TPPL,
        ePPL = PPL,
    }

    /// <summary>
    /// A device's status byte, with the codes the transport describes: 0 none found, 1 OK (zone 1), 2 lost and
    /// refreshing, 4 lost, 5-7 zone-2 errors, 8 Vmain error, 9 Vmain below the average; 10 (OK, zone 3) has no
    /// name and the model shows it as "OK-Zone3", so the ambient temperature error comes after it.
    /// </summary>
    public enum DEV_STATUS_e
    {
        None, OK, Refreshed, New, Error, Zone2_Err1, Zone2_Err2, Zone2_Err3, Vmain_error, Vmain_lt_avg_error,
        Ambient_temp_err = 11,
    }

    /// <summary>
    /// A device's communication status byte; each error has its counter in SystemInfo_t.
    /// </summary>
    public enum E_COMM_STATUS
    {
        OK, ASIC_ERROR, ALL_ASIC_RESET, ASIC_RESET_ERROR, BUS, ASIC_VERIFICATION_AFTER_CONF_FAILED,
    }

    // Two-bit fields that the status descriptions print by name; the code names none, so they print as numbers.
    public enum VOP_Severity_Errors_e { }
    public enum CDP_STATE_e { }

    /// <summary>
    /// The derating page's two measurement bits.
    /// </summary>
    public enum PSE_RT_Derating_e { byTemp_Derating_Enable, byDerating_positive_delta }

    /// <summary>
    /// A port status code that the PoH page tests.
    /// </summary>
    public enum Port_Status_e { e_ForcePower_Regulation }
}
