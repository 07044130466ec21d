using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

// A message box under Xvfb waits forever for a click. While a MessageBoxes is alive, a background thread closes
// every message box that opens (answering Cancel, or OK where that is its only button) and keeps its caption and
// text, so a test can check what the program told the user. A file dialog is cancelled the same way.
sealed class MessageBoxes : IDisposable
{
    public readonly List<string> Shown = new List<string>();
    private volatile bool bStop;

    public MessageBoxes()
    {
        new Thread(() =>
        {
            while (!bStop)
            {
                Thread.Sleep(50);
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => (f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm")).ToArray())
                {
                    string sText = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) as string;
                    lock (Shown) Shown.Add(f.Text + ": " + sText);
                    try { f.Invoke((Action)f.Close); } catch (InvalidOperationException) { }
                }
            }
        }) { IsBackground = true }.Start();
    }

    public string All { get { lock (Shown) return string.Join(Environment.NewLine, Shown); } }

    public void Dispose() { bStop = true; }
}
