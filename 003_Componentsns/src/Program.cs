using System;
using System.Windows.Forms;

namespace PoEManagerEnhancedMode_ns
{
    /// <summary>
    /// The PoE manager's start: its main window, which starts the model.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmPoEManagerEnhancedMode());
        }
    }
}
