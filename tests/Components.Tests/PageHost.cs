using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccessoriesVelvonoPoE_ns;
using Global_ns;
using Models_ns;

// One page of the PoE manager on a form, wired to the real model the way the main window wires every page: the
// page's requests go to Model.RxEventsFromView, the model's events reach the page's RxEventsFromModel on the UI
// thread. The model starts as in ModelTests (a BT controller stand-in, IC 0 with 8 ports); the test thread stands
// for the UI thread.
sealed class PageHost<T> : IDisposable where T : Control, new()
{
    public readonly ModelTests.Run Run = new ModelTests.Run();
    public readonly Form Form = new Form();
    public readonly T Page = new T();
    /// <summary>What the page threw on a model event: "event: message".</summary>
    public readonly List<string> Errors = new List<string>();
    private readonly Action<ModelToView_Events_e, object[]> rx;
    private volatile bool bClosing;

    public PageHost()
    {
        Run.SeedController();
        Form.Controls.Add(Page);
        Form.Show();
        rx = (Action<ModelToView_Events_e, object[]>)Delegate.CreateDelegate(typeof(Action<ModelToView_Events_e, object[]>), Page, "RxEventsFromModel");
        GlobalsGen.Global_ModelToViewEvent += OnModelEvent;
        Run.Start();
        typeof(T).GetEvent("ViewToModelEvent").AddEventHandler(Page, new ViewToModelMessageEventHandler(Model.RxEventsFromView));
        // Startup is over, and requests are taken, once the steady state polls the ports page startup selects.
        if (Run.WaitFor(ModelToView_Events_e.SetBTFormStatus) == null)
            throw new TimeoutException("The model did not start: " + string.Join(", ", Errors) + Run.Boxes.All);
    }

    public Model Model { get { return Run.Model; } }

    private void OnModelEvent(ModelToView_Events_e ev, object[] args)
    {
        if (bClosing || !Page.IsHandleCreated)
            return;
        Page.Invoke((MethodInvoker)delegate
        {
            try { rx(ev, args); }
            catch (Exception e) { lock (Errors) Errors.Add(e.Message); }
        });
    }

    public void Seed(params byte[] body)
    {
        Run.Seed(body);
    }

    /// <summary>The data the controller holds for a subject, as a request of that subject reads it (bytes 2-12).</summary>
    public byte[] Stored(params byte[] subject)
    {
        byte[] frame = Enumerable.Repeat((byte)0x4E, 15).ToArray();
        frame[0] = 0x02;
        subject.CopyTo(frame, 2);
        AccessoriesVelvonoPoE.setCheckSum(ref frame);
        return Run.Device.Answer(frame).Skip(2).Take(11).ToArray();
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
        return Run.Mark();
    }

    public object[] WaitFor(ModelToView_Events_e ev, Func<object[], bool> match, int iMark)
    {
        return Run.WaitFor(ev, match, iMark);
    }

    /// <summary>Pumps the UI thread until bDone holds, 20 s at most; answers bDone.</summary>
    public bool Until(Func<bool> bDone)
    {
        DateTime deadline = DateTime.Now.AddSeconds(20);
        while (!bDone() && DateTime.Now < deadline)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return bDone();
    }

    /// <summary>Stops the page's events (those on their way run first), then the model, the transport and the stand-in.</summary>
    public void Dispose()
    {
        bClosing = true;
        for (int i = 0; i < 10; i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Run.Dispose();
        GlobalsGen.Global_ModelToViewEvent -= OnModelEvent;
        Form.Dispose();
    }
}
