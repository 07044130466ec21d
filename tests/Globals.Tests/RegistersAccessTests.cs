/*
 * Checks register data types and global state. It covers DPU database packing and unpacking for
 * its supported versions, reset-cause bit decoding, and saving communication parameters to the
 * application settings. It also covers the static model-to-view event and three register maps that
 * pair names with addresses and descriptions. The settings test writes through the parameter
 * properties, reloads the stored settings, reads them back through a fresh object, and then resets
 * them.
 */
using System;
using System.Collections;
using Global_ns;
using Globals_RegistersAccess_ns;
using Xunit;
using Settings = General_ns.Properties.Settings;

public class RegistersAccessTests
{
    [Fact]
    public void DpuDatabaseRoundTrips()
    {
        foreach (byte version in new byte[] { 2, 3 })
        {
            DPU_database_t db = new DPU_database_t { byVersion = version };
            LineElement_t[] lines = new LineElement_t[6];
            for (int i = 0; i < 6; i++)
                lines[i] = new LineElement_t { ulRegData = (ulong)(i == 0 ? version : 200 + i) };
            // SetData packs the lines into the transmit buffer, and copying those bytes into the
            // receive buffer lets GetData unpack exactly what was packed into list.
            db.SetData(lines);
            Array.Copy(db.byArr_TxData, db.byArr_RxData, db.iNumOfBytesTx);
            db.GetData();
            for (int i = 0; i < 6; i++)
                Assert.Equal(lines[i].ulRegData, db.list[i].ulRegData);
        }
        // Version 9 is not accepted: byVersion reads back 0, and no transmit bytes are set up.
        DPU_database_t unknown = new DPU_database_t { byVersion = 9 };
        Assert.Equal(0, unknown.byVersion);
        Assert.Equal(0, unknown.iNumOfBytesTx);
    }

    [Fact]
    public void ResetCauseIsDecoded()
    {
        // 0x1A is binary 11010, with bits 1, 3 and 4 set. So EXTRST, BOD and SYSRST are true,
        // while POR (bit 0) and WDT (bit 2) are false.
        Reset_cause_t cause = new Reset_cause_t { ulReg_Reset_cause = 0x1A };
        Assert.Equal(new[] { false, true, false, true, true }, new[] { cause.POR, cause.bEXTRST, cause.bWDT, cause.bBOD, cause.bSYSRST });
    }

    [Fact]
    public void CommunicationParametersAreSavedToSettings()
    {
        // The test passes only if each assignment saves its value, because Reload rereads the
        // stored settings and q, built the same way, takes its values from them.
        CommunicationParameters_t p = new CommunicationParameters_t(true);
        p.eREGISTERS_ACCESS_PRODUCT_TYPE = REGISTERS_ACCESS_PRODUCT_TYPE_e.PD69208_SPI;
        p.eProgProductType = PROGRAMMER_PRODUCT_TYPE_e.PD82000;
        p.eFirmwareDownload_PRODUCT_TYPE = FirmwareDownload_PRODUCT_TYPE_e.PRODUCT_MAX;
        p.iI2C_Rate_KHz = 400;
        p.byI2C_Address = 0x20;
        p.iSPI_Rate_KHz = 2000;
        p.bySPI_Address = 3;
        p.iUART_Rate = 9600;
        p.sUART_COM = "/dev/ttyS1";
        p.sFileName = "script.xml";
        p.eComm_type = COMM_TYPE_e.SPI;
        p.eAdapter_Type = AdapterType_e.eAdapterType_Aardvark;
        p.eSub20ConnectorType = Sub20ConnectorType_e.eSub20ConnectorType_DB26;
        p.bI2C_HS_Mode = true;
        p.eSpiMode = SPI_MODE_e.eSpiMode_Rising;
        p.sRemoteServerAddress = "127.0.0.1";
        p.iServersPort = 5005;

        Settings.Default.Reload();
        CommunicationParameters_t q = new CommunicationParameters_t(true);
        Assert.Equal(REGISTERS_ACCESS_PRODUCT_TYPE_e.PD69208_SPI, q.eREGISTERS_ACCESS_PRODUCT_TYPE);
        Assert.Equal(PROGRAMMER_PRODUCT_TYPE_e.PD82000, q.eProgProductType);
        // The firmware download type is kept in the settings as an int.
        Assert.Equal((int)FirmwareDownload_PRODUCT_TYPE_e.PRODUCT_MAX, Settings.Default.iFirmwareDownload_PRODUCT_TYPE);
        Assert.Equal(FirmwareDownload_PRODUCT_TYPE_e.PRODUCT_MAX, q.eFirmwareDownload_PRODUCT_TYPE);
        Assert.Equal(new object[] { 400, (byte)0x20, 2000, (byte)3, 9600, "/dev/ttyS1", "script.xml", true, "127.0.0.1", 5005 },
                     new object[] { q.iI2C_Rate_KHz, q.byI2C_Address, q.iSPI_Rate_KHz, q.bySPI_Address, q.iUART_Rate, q.sUART_COM, q.sFileName, q.bI2C_HS_Mode, q.sRemoteServerAddress, q.iServersPort });
        Assert.Equal(COMM_TYPE_e.SPI, q.eComm_type);
        Assert.Equal(AdapterType_e.eAdapterType_Aardvark, q.eAdapter_Type);
        // Setting the adapter type also updates the global GlobalsGen.eAdapterType.
        Assert.Equal(AdapterType_e.eAdapterType_Aardvark, GlobalsGen.eAdapterType);
        Assert.Equal(Sub20ConnectorType_e.eSub20ConnectorType_DB26, q.eSub20ConnectorType);
        Assert.Equal(SPI_MODE_e.eSpiMode_Rising, q.eSpiMode);
        // Reset puts the settings back to their defaults, so later tests and runs do not see these
        // values.
        Settings.Default.Reset();
    }

    [Fact]
    public void ModelToViewEventReachesSubscriber()
    {
        object[] received = null;
        // The handler keeps only the telnet event, and it is removed before the assert so the
        // static event holds no reference to it.
        ModelToViewMessageEventHandler handler = (ev, args) => { if (ev == ModelToView_Events_e.EVT_OPEN_TELNET) received = args; };
        GlobalsGen.Global_ModelToViewEvent += handler;
        GlobalsGen.Global_FireModelToViewEvent(ModelToView_Events_e.EVT_OPEN_TELNET, new object[] { 7 });
        GlobalsGen.Global_ModelToViewEvent -= handler;
        Assert.Equal(new object[] { 7 }, received);
    }

    [Fact]
    public void RegisterMapsGiveAddressAndDescription()
    {
        Hashtable regs = new Hashtable(), details = new Hashtable();
        // initRegs fills name-to-address entries and initRegsDetails fills the descriptions, and
        // the two tables must have the same number of entries.
        new GlobalsVelvonoAutoMode_ns.VelvonoRegs().initRegs(ref regs);
        new GlobalsVelvonoAutoMode_ns.VelvonoRegs().initRegsDetails(ref details);
        Assert.Equal(0x31A, regs["CFGC_ICVER"]);
        Assert.Equal(details.Count, regs.Count);

        regs = new Hashtable(); details = new Hashtable();
        new Globals_PoE_AutoMode_ns.VelvonoRegs().initRegs(ref regs);
        new Globals_PoE_AutoMode_ns.VelvonoRegs().initRegsDetails(ref details);
        // This map holds exactly NUM_OF_REGISTERS entries, with PMNG_STATUS1_ADDR at 421 decimal.
        Assert.Equal(421, regs["PMNG_STATUS1_ADDR"]);
        Assert.Equal(Globals_PoE_AutoMode_ns.Globals_PoE_Draverex_AutoMode.NUM_OF_REGISTERS, regs.Count);
        Assert.Equal(details.Count, regs.Count);

        regs = new Hashtable(); details = new Hashtable();
        new SeltaLin.ObraRixRegs().initRegs(ref regs);
        new SeltaLin.ObraRixRegs().initRegsDetails(ref details);
        Assert.Equal(0x0F, regs["statp4"]);
        // For the ObraRix map only the names are checked: every register name must have a details
        // entry, whatever the counts.
        foreach (object name in regs.Keys)
            Assert.True(details.ContainsKey(name), name.ToString());
    }
}
