using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccessoriesVelvonoPoE_ns;
using Global_ns;
using Models_ns;
using PoEController;
using Settings = PoEManagerEnhancedMode_ns.Properties.Settings;

// One page of the PoE manager on a form, wired to the real model the way the main window wires every page: the
// page's requests go to Model.RxEventsFromView, the model's events reach the page's RxEventsFromModel on the UI
// thread. The model runs as the program starts it, over UDP to the PoE controller stand-in (a BT controller, IC 0
// with 8 ports), and the test thread stands for the UI thread.
sealed class PageHost<T> : IDisposable where T : Control, new()
{
    public readonly PoEDevice Device = new PoEDevice();
    public readonly PoEServer Server;
    public readonly MessageBoxes Boxes = new MessageBoxes();
    public readonly Form Form = new Form();
    public readonly T Page = new T();
    public readonly Model Model;
    /// <summary>What the page threw on a model event: "event: message".</summary>
    public readonly List<string> Errors = new List<string>();
    private readonly List<KeyValuePair<ModelToView_Events_e, object[]>> events = new List<KeyValuePair<ModelToView_Events_e, object[]>>();
    private readonly Action<ModelToView_Events_e, object[]> rx;
    private volatile bool bClosing;

    public PageHost()
    {
        Server = PoEServer.Start(Device, 0, null, 0);
        Seed(0x07, 0x1E, 0x21, 0x11, 0x00, (byte)PoE_PRODUCTS_e.BT_8844_e, 0x00, 0xEB, 0x00, 0x00, 0x00);
        Seed(0x07, 0xD0, 0x00, 0x00, 0x00, 0x00, 0xA5, 0x00, 0x01, 0x00, 0x00);
        Seed(0x07, 0xD3, 0x00, 0x00, 0x12, 0x34, 0x01, 0x00, 0x08, 0x00, 0x1E);
        Form.Controls.Add(Page);
        Form.Show();
        rx = (Action<ModelToView_Events_e, object[]>)Delegate.CreateDelegate(typeof(Action<ModelToView_Events_e, object[]>), Page, "RxEventsFromModel");
        GlobalsGen.Global_ModelToViewEvent += OnModelEvent;

        Settings s = Settings.Default;
        s.bREGISTERY_INITIALIZED = false;
        s.iCOMM_TYPE = int.Parse((string)s.Properties["iCOMM_TYPE"].DefaultValue);
        s.sRemoteServerAddress = (string)s.Properties["sRemoteServerAddress"].DefaultValue;
        s.iServersPort = Server.UdpPort;
        Model = new Model(new Controllers_ns.RptController());
        typeof(T).GetEvent("ViewToModelEvent").AddEventHandler(Page, new ViewToModelMessageEventHandler(Model.RxEventsFromView));
        Model.Init(true);
        // Startup is over, and requests are taken, once the steady state polls the ports page startup selects.
        if (WaitFor(ModelToView_Events_e.SetBTFormStatus) == null)
            throw new TimeoutException("The model did not start: " + string.Join(", ", Errors));
    }

    private void OnModelEvent(ModelToView_Events_e ev, object[] args)
    {
        lock (events) events.Add(new KeyValuePair<ModelToView_Events_e, object[]>(ev, args));
        if (bClosing || !Page.IsHandleCreated)
            return;
        Page.Invoke((MethodInvoker)delegate
        {
            try { rx(ev, args); }
            catch (Exception e) { lock (Errors) Errors.Add(e.Message); }
        });
    }

    /// <summary>Stores a command (bytes 2-12) in the controller; the requests of its subject read its data.</summary>
    public void Seed(params byte[] body)
    {
        byte[] frame = Enumerable.Repeat((byte)0x4E, 15).ToArray();
        frame[0] = 0x00;
        body.CopyTo(frame, 2);
        AccessoriesVelvonoPoE.setCheckSum(ref frame);
        Device.Answer(frame);
    }

    /// <summary>The data the controller holds for a subject, as a request of that subject reads it (bytes 2-12).</summary>
    public byte[] Stored(params byte[] subject)
    {
        byte[] frame = Enumerable.Repeat((byte)0x4E, 15).ToArray();
        frame[0] = 0x02;
        subject.CopyTo(frame, 2);
        AccessoriesVelvonoPoE.setCheckSum(ref frame);
        return Device.Answer(frame).Skip(2).Take(11).ToArray();
    }

    /// <summary>The page's own control of that name, not one inside a smaller control on the page.</summary>
    public TControl Find<TControl>(string sName) where TControl : Control
    {
        return (TControl)Page.Controls.Find(sName, true).Single(c => Owner(c) == Page);
    }

    private static Control Owner(Control c)
    {
        do c = c.Parent; while (!(c is UserControl));
        return c;
    }

    /// <summary>A user's click: the control's Click handlers run (a check box or radio button toggles first).</summary>
    public void Click(string sName)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Control>(sName), new object[] { EventArgs.Empty });
    }

    public int Mark()
    {
        lock (events) return events.Count;
    }

    /// <summary>The arguments of the first event ev after iMark that match, within 20 s; null if none.</summary>
    public object[] WaitFor(ModelToView_Events_e ev, Func<object[], bool> match = null, int iMark = 0, int iTimeout_ms = 20000)
    {
        object[] found = null;
        Until(() =>
        {
            lock (events)
                found = events.Skip(iMark).Where(e => e.Key == ev && (match == null || match(e.Value))).Select(e => e.Value).FirstOrDefault();
            return found != null;
        }, iTimeout_ms);
        return found;
    }

    /// <summary>Pumps the UI thread until bDone holds or the time is up; answers bDone.</summary>
    public bool Until(Func<bool> bDone, int iTimeout_ms = 20000)
    {
        DateTime deadline = DateTime.Now.AddMilliseconds(iTimeout_ms);
        while (!bDone())
        {
            if (DateTime.Now > deadline)
                return false;
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>Stops the page's events, the model's sequence, link and worker, the transport's workers and the stand-in.</summary>
    public void Dispose()
    {
        bClosing = true;
        Until(() => false, 300);
        int iMark = Mark();
        Model.CloseLink(false, false);
        ((BackgroundWorker)typeof(BaseModel).GetField("backgroundWorkerEngine", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Model)).CancelAsync();
        WaitFor(ModelToView_Events_e.General_OperationDone, null, iMark, 5000);
        if (Model.tPoEEnhancedEndPoint != null)
            Workers.Stop(Model.tPoEEnhancedEndPoint.tDeviceTransportDriver);
        ((Controllers_ns.RptController)typeof(BaseModel).GetField("checker", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Model)).CloseChecker();
        GlobalsGen.Global_ModelToViewEvent -= OnModelEvent;
        Form.Dispose();
        Server.Dispose();
        Boxes.Dispose();
    }
}
