/*
 * A per-port row showing a port number beside a drop-down list of Critical, High and Low. Unlike
 * the power-limit row it raises no events. Callers read or set the choice directly through the
 * public cbxPriority.
 */
using System;
using System.Windows.Forms;
using Accessories_ns;

namespace Components_ns
{
    public partial class CtrlSinglePriority : UserControl
    {
        int iPortNumber = 0;

        public CtrlSinglePriority()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Shows the error, then rethrows so construction fails for the caller too.
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name, null);
                throw ex;
            }
        }

        public int iPOPT_NUMBER
        {
            get
            {
                return iPortNumber;
            }
            set
            {
                this.iPortNumber = value;
                // Setting the number also rewrites the label, e.g. 3 shows "3".
                lblPort.Text = iPortNumber.ToString();
            }
        }

        public void RxEventsFromModel(Global_ns.ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                // For LOCK_CONTROLS, a missing or non-bool first argument throws, and the catch
                // rethrows it with the event name prefixed.
                switch (ev)
                {
                    case Global_ns.ModelToView_Events_e.CLEAR_STATUS:
                        break;

                    case Global_ns.ModelToView_Events_e.LOCK_CONTROLS:
                        bool bLockControls = (bool)objArgsArr[0];
                        break;

                    default:

                        break;
                }
            }
            catch (Exception ex)
            { throw new Exception(ev.ToString() + ": " + ex.Message); }
        }
    }
}
