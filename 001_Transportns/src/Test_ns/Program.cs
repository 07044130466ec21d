using System;
using System.Windows.Forms;


namespace Test_ns
{
    /// <summary>
    /// Main has an empty body, so starting this program returns at once without showing any form.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
        }      
    }

}
