using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AccessoriesVelvonoPoE_ns;
using Global_ns;
using Models_ns;
using PoEManagerEnhancedMode_ns;

// The PoE manager's main window, started as Program.Main starts it, against the controller stand-in of ModelTests
// (a BT controller, IC 0 with 8 ports), with the tab that holds the page T selected. The window wires the pages
// to its model; the test thread stands for the UI thread. A page the product hides is shown for the test, and
// hears the model through the host, as the window hands its pages the model's events.
sealed class PageHost<T> : IDisposable where T : Control, new()
{
    public readonly ModelTests.Run Run = new ModelTests.Run();
    public readonly FrmPoEManagerEnhancedMode Form = new FrmPoEManagerEnhancedMode();
    public readonly T Page;
    /// <summary>What the page threw on a model event: "event: message".</summary>
    public readonly List<string> Errors = new List<string>();

    public PageHost()
    {
        Page = (T)Form.Pages.Select(p => p.Key.Controls[0]).First(c => c is T);
        Form.PageError += OnPageError;
        rx = (Action<ModelToView_Events_e, object[]>)Delegate.CreateDelegate(typeof(Action<ModelToView_Events_e, object[]>), Page, "RxEventsFromModel");
        GlobalsGen.Global_ModelToViewEvent += OnModelEvent;
        Run.SeedController();
        Run.PointSettings();
        Form.Show();
        // Startup is over, and requests are taken, once the steady state polls the ports page startup selects.
        bool bStarted = Run.WaitFor(ModelToView_Events_e.SetBTFormStatus) != null;
        Run.Model = Form.model;
        if (!bStarted)
        {
            string sWhy = "The model did not start: " + string.Join(", ", Errors) + Run.Boxes.All;
            Dispose();
            throw new TimeoutException(sWhy);
        }
        TabPage page = (TabPage)Page.Parent;
        if (!Form.tabMain.TabPages.Contains(page))
            Form.tabMain.TabPages.Add(page);
        Form.tabMain.SelectedTab = page;
    }

    public Model Model { get { return Run.Model; } }

    private readonly Action<ModelToView_Events_e, object[]> rx;
    private volatile bool bClosing;

    private void OnModelEvent(ModelToView_Events_e ev, object[] args)
    {
        if (bClosing || !Form.IsHandleCreated)
            return;
        Form.Invoke((MethodInvoker)delegate
        {
            if (bClosing || Form.Hears(Page))
                return;
            try { rx(ev, args); }
            catch (Exception e) { lock (Errors) Errors.Add(e.Message); }
        });
    }

    private void OnPageError(Control page, string sMessage)
    {
        if (page == Page)
            lock (Errors) Errors.Add(sMessage);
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

    public bool Until(Func<bool> bDone)
    {
        return Run.Until(bDone);
    }

    /// <summary>Stops the window's events (those on their way run first), then the model, the transport and the stand-in.</summary>
    public void Dispose()
    {
        bClosing = true;
        GlobalsGen.Global_ModelToViewEvent -= OnModelEvent;
        Form.StopEvents();
        for (int i = 0; i < 10; i++)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        Run.Dispose();
        Form.Dispose();
    }
}
