using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using Global_ns;
using Globals_PoE_Enhanced_ns;
using Models_ns;
using PoEController;
using Xunit;
using Settings = PoEManagerEnhancedMode_ns.Properties.Settings;

// Message boxes are watched process-wide, so the model's tests and the controls' tests don't run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The PoE manager's model as the program starts it (Init(true)), over its endpoint and the UDP transport that
// the shipped settings choose, against the PoE controller stand-in.
public class ModelTests
{
    internal sealed class Run : IDisposable
    {
        public readonly PoEDevice Device = new PoEDevice();
        public readonly PoEServer Server;
        public readonly MessageBoxes Boxes = new MessageBoxes();
        public Model Model;
        private readonly List<KeyValuePair<ModelToView_Events_e, object[]>> events = new List<KeyValuePair<ModelToView_Events_e, object[]>>();

        // With bListening false, the settings point at a port that nothing serves.
        public Run(bool bListening = true)
        {
            Server = PoEServer.Start(Device, 0, null, 0);
            if (!bListening)
                Server.Dispose();
            GlobalsGen.Global_ModelToViewEvent += Record;
        }

        private void Record(ModelToView_Events_e ev, object[] args)
        {
            lock (events) events.Add(new KeyValuePair<ModelToView_Events_e, object[]>(ev, args));
        }

        // The controller holds a subject's data, which the requests of that subject read from reply byte 2 on.
        public void Seed(params byte[] body)
        {
            Device.Hold(body);
        }

        // The controller of a frames file beside the stand-in: by default a BT controller (product BT_8844_e,
        // software 235, its private label set, IC 0 found (status 1) with 8 ports, power supply bank 0).
        public void SeedController(string sFrames = "controller.txt")
        {
            Device.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sFrames));
        }

        // The first start copies the PoE manager's link settings into the active ones; only the port is the test's.
        public void PointSettings()
        {
            Settings s = Settings.Default;
            s.bREGISTERY_INITIALIZED = false;
            s.iCOMM_TYPE = int.Parse((string)s.Properties["iCOMM_TYPE"].DefaultValue);
            s.sRemoteServerAddress = (string)s.Properties["sRemoteServerAddress"].DefaultValue;
            s.iServersPort = Server.UdpPort;
        }

        public void Start()
        {
            PointSettings();
            Model = new Model(new Controllers_ns.RptController());
            Model.Init(true);
        }

        public int Mark()
        {
            lock (events) return events.Count;
        }

        /// <summary>Pumps the UI thread until bDone holds, 20 s at most by default; answers bDone.</summary>
        public bool Until(Func<bool> bDone, int iTimeout_ms = 20000)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(iTimeout_ms);
            while (!bDone() && DateTime.Now < deadline)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
            return bDone();
        }

        // The arguments of the first event ev fired after mark that match, within 20 s.
        public object[] WaitFor(ModelToView_Events_e ev, Func<object[], bool> match = null, int iMark = 0, int iTimeout_ms = 20000)
        {
            DateTime deadline = DateTime.Now.AddMilliseconds(iTimeout_ms);
            while (true)
            {
                lock (events)
                {
                    foreach (var e in events.Skip(iMark))
                        if (e.Key == ev && (match == null || match(e.Value)))
                            return e.Value;
                }
                if (DateTime.Now > deadline)
                    return null;
                // The test thread stands for the program's UI thread, where the model's worker reports its end.
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public bool Fired(ModelToView_Events_e ev)
        {
            lock (events) return events.Any(e => e.Key == ev);
        }

        // Stops the sequence and the link, the model's worker and the transport's workers.
        public void Dispose()
        {
            if (Model != null)
            {
                int iMark = Mark();
                Model.CloseLink(false, false);
                ((BackgroundWorker)typeof(BaseModel).GetField("backgroundWorkerEngine", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Model)).CancelAsync();
                WaitFor(ModelToView_Events_e.General_OperationDone, null, iMark, 5000);
                if (Model.tPoEEnhancedEndPoint != null)
                    Workers.Stop(Model.tPoEEnhancedEndPoint.tDeviceTransportDriver);
                ((Controllers_ns.RptController)typeof(BaseModel).GetField("checker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Model)).CloseChecker();
            }
            GlobalsGen.Global_ModelToViewEvent -= Record;
            Server.Dispose();
            Boxes.Dispose();
        }
    }

    [Fact]
    public void InitConnectsAndStartupFillsSystemAndChipInfo()
    {
        using (var run = new Run())
        {
            run.SeedController();
            run.Start();

            object[] status = run.WaitFor(ModelToView_Events_e.eSetCommunicationStatus);
            Assert.NotNull(status);
            Assert.Equal(true, status[0]);
            Assert.EndsWith(":" + run.Server.UdpPort, (string)status[1]);
            Assert.Same(run.Model, ModelInstance.model);
            Assert.Equal(PoE_PRODUCTS_e.BT_8844_e, PoEGlobals.tSystemInfo.eProduct);
            Assert.True(PoEGlobals.tSystemInfo.bBT_Product);
            Assert.Equal("2.3.5", PoEGlobals.tSystemInfo.sSoftwareVersion);
            Assert.Equal(0x11, PoEGlobals.tSystemInfo.tSoftware_Version.byHW_Version);
            Assert.Equal(0xA5, PoEGlobals.tSystemInfo.byPrivateLabel);
            Assert.Equal(8, PoEGlobals.tSystemInfo.iNumberOfICs);
            Assert.Equal(new object[] { 8, 1, "OK", CHIP_STATE_e.OK }, new object[] { PoEGlobals.tChipInfo[0].iHW, PoEGlobals.tChipInfo[0].iStatusNumber, PoEGlobals.tChipInfo[0].sStatus, PoEGlobals.tChipInfo[0].eChipState });
            Assert.Equal(new object[] { 0, "None", CHIP_STATE_e.Not_Exist }, new object[] { PoEGlobals.tChipInfo[1].iHW, PoEGlobals.tChipInfo[1].sStatus, PoEGlobals.tChipInfo[1].eChipState });
        }
    }

    // The steady state polls the ports tab that startup selects, then the tab the view names.
    [Fact]
    public void SteadyStatePollsTheSelectedTab()
    {
        using (var run = new Run())
        {
            run.SeedController();
            run.Seed(0x05, 0xC0, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x03, 0x00, 0x00);
            run.Start();
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.eSetCommunicationStatus));

            int iMark = run.Mark();
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.SetBTFormStatus, null, iMark));
            Assert.False(run.Fired(ModelToView_Events_e.vtDisplayByPortPriority));

            run.Model.RxEventsFromView(ViewToModelEvents_e.eNOTIFY_SELECTED_TAB_CHANGED, new object[] { "tabPriority" });
            object[] priority = run.WaitFor(ModelToView_Events_e.vtDisplayByPortPriority, a => (byte)a[0] == 0);
            Assert.NotNull(priority);
            Assert.Equal((byte)3, priority[1]);
        }
    }

    [Fact]
    public void PowerBankSetThenGetGivesBackTheValue()
    {
        using (var run = new Run())
        {
            run.SeedController();
            run.Start();
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.eSetCommunicationStatus));

            ushort[] budgets = new ushort[16];
            budgets[3] = 1234;
            double[] dMax = Enumerable.Repeat(57.0, 16).ToArray(), dMin = Enumerable.Repeat(44.0, 16).ToArray();
            run.Model.RxEventsFromView(ViewToModelEvents_e.eSetAllPowerBanks_SetPowerBanks_GB_ONCE, new object[] { budgets, new ushort[16], dMin, dMax });
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.DISPLAY_ALERT_MESSAGE_EVENT, a => (string)a[0] == "Set Banks parameters operation succeed"));

            int iMark = run.Mark();
            run.Model.RxEventsFromView(ViewToModelEvents_e.eGetAllPowerBanksAndVmainThresholds, null);
            object[] bank = run.WaitFor(ModelToView_Events_e.GET_POWER_BANKS, a => (byte)a[0] == 3, iMark);
            Assert.NotNull(bank);
            Globals_RegistersAccess_ns.Power_Banks_t tBank = (Globals_RegistersAccess_ns.Power_Banks_t)bank[1];
            Assert.Equal(new object[] { 1234, 57.0, 44.0 }, new object[] { tBank.iPowerBudget, tBank.dMaxShutdownVoltage, tBank.dMinShutdownVoltage });
        }
    }

    // Nothing answers: each startup read times out, the model reports it and tries again, and never goes online.
    [Fact]
    public void NoControllerReportsTheTimeoutWithoutHanging()
    {
        using (var run = new Run(false))
        {
            run.Start();
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.Event_Exception, a => (string)a[0] == COMM_STATUS_e.COMM_ERROR_TIMEOUT.ToString()));
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.Event_CommunicationForm_DisplayWaitMessage, a => (string)a[2] == "Trying to communicate with PoE unit..."));
            int iRetry = run.Mark();
            Assert.NotNull(run.WaitFor(ModelToView_Events_e.Event_Exception, null, iRetry));
            Assert.False(run.Fired(ModelToView_Events_e.eSetCommunicationStatus));
            Assert.Equal("", run.Boxes.All);
        }
    }
}
