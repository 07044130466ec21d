namespace CommMenu_ns
{
    using Accessories_ns;
    using Components_ns;
    using Global_ns;
    using Globals_PoE_Enhanced_ns;
    using System;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;

    public partial class CtrlPoECommMenu : UserControl
    {
        /// <summary>
        /// Represents the method that will handle a 'Send' event.
        /// </summary>
        /// <param name="message">Message to send.</param> 
        public delegate void SendDelegate(Byte[] message); 
    }
}
