/*
 * A per-port row that shows a port number in a label and a power-limit value in a text box. When
 * Set is pressed, it sends a POWER_LIMIT request to whoever subscribed to ViewToModelEvent. The
 * model pushes events back through RxEventsFromModel, where CLEAR_STATUS resets the box to its
 * "---" placeholder. Set iPOPT_NUMBER before Set is used, because the event carries that number.
 */
using System;
using System.Windows.Forms;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;

namespace Components_ns
{
    public partial class CtrlSinglePPL : UserControl
    {
        int iPortNumber = 0;

        public PPL_OR_TPPL_e ePPL_OR_TPPL = PPL_OR_TPPL_e.PPL;

        /// <summary>
        /// When bBT_Product is true the Set button is hidden, so the row only displays a value and
        /// cannot raise POWER_LIMIT.
        /// </summary>
        public CtrlSinglePPL(bool bBT_Product)
        {
            try
            {
                InitializeComponent();

                if (bBT_Product == true)
                {
                    btnSetPPL.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // The error is shown first, then rethrown so the code creating the control also
                // sees the failure.
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name, null);
                throw ex;
            }
        }

        public event Global_ns.ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Raises the event only when a handler is attached; with none, the request is dropped.
        /// </summary>
        private void ViewToModelFireEvent(Global_ns.ViewToModelEvents_e ev, params object[] obj)
        {
            if (ViewToModelEvent != null)
                ViewToModelEvent(ev, obj);
        }

        /// <summary>
        /// Text maps onto the text box, so reading or writing the control's Text reads or writes
        /// the shown limit.
        /// </summary>
        public override string Text
        {
            get
            {
                return tbxPPL.Text;
            }
            set
            {
                tbxPPL.Text = value;
            }
        }

        public int iPOPT_NUMBER
        {
            get
            {
                return iPortNumber;
            }
            // Keeps the label in step with the stored number, e.g. setting 7 shows "7".
            set
            {
                this.iPortNumber = value;
                lblPort.Text = iPortNumber.ToString();
            }
        }

        public void RxEventsFromModel(Global_ns.ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                // Any failure in a case is rethrown as a new exception whose message starts with
                // the event name.
                switch (ev)
                {
                    case Global_ns.ModelToView_Events_e.CLEAR_STATUS:
                        HideCtrlSinglePortStatus();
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

        public void HideCtrlSinglePortStatus()
        {
            try
            {
                tbxPPL.Text = "---";
            }
            catch (Exception ex)
            { throw ex; }
        }

        private void btnSetPPL_Click(object sender, EventArgs e)
        {
            try
            {
                double temp = Convert.ToDouble(tbxPPL.Text);
                // Payload order is the PPL or TPPL kind, then the port number cast to byte, then
                // the parsed limit.
                ViewToModelFireEvent(Global_ns.ViewToModelEvents_e.POWER_LIMIT, ePPL_OR_TPPL, (byte)iPortNumber, temp);
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex, null, null); }
        }
    }
}
