using System.Drawing;
using System.Windows.Forms;

namespace Controllers_ns
{
    /// <summary>
    /// The program's tray icon, handed to the model, which reports link changes on it as balloon tips (the model
    /// keeps it as its checker).
    /// </summary>
    public class RptController
    {
        public NotifyIcon notifyIcon = new NotifyIcon() { Icon = SystemIcons.Application, Text = "PoE Manager", Visible = true };

        /// <summary>
        /// Takes the icon off the tray.
        /// </summary>
        public void CloseChecker()
        {
            notifyIcon.Visible = false;
            notifyIcon.Dispose();
        }
    }
}
