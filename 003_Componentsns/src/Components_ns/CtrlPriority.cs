/*
 * Shows one CtrlSinglePriority per priority slot in a 12-row grid and passes priority reads and
 * writes between the user and the model. The model drives the view through RxEventsFromModel,
 * which clears, builds or updates the grid and switches the wait cursor; the buttons send requests
 * back through ViewToModelEvent. Slot i sits at column i / 12, row i % 12, and a priority value v
 * is shown as combo index v - 1. PRIORITY_INIT_SCREEN must fill the grid before Set or a port
 * change can find controls.
 */
using System;
using Global_ns;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;
using System.Windows.Forms;
    
namespace Components_ns
{
    public partial class CtrlPriority : UserControl
    {
        #region Constructor

        public CtrlPriority()
        {
            try 
            { 
                InitializeComponent();
            }
            catch (Exception ex)
            { 
                // The error is shown to the user and then rethrown, so the control is never handed
                // back half-built.
                AccessoriesGlobal.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + Name);
                throw ex;
            }
        }

        #endregion

        #region functions

        #region public
        public event ViewToModelMessageEventHandler ViewToModelEvent;
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
        {
            // Does nothing when no handler is attached.
            if (ViewToModelEvent != null)
                ViewToModelEvent(ev, obj);
        }

        #endregion

        #region private
        //Occurs before the form is displayed for the first time
        private void ConfigurationComponent_Load(object sender, EventArgs e)
        {
            try
            {
                // Preselects the first entry so Apply to All always has an index to copy.
                if (cbxAllPriorities.Items.Count > 0)
                    cbxAllPriorities.SelectedIndex = 0;
            }
            catch (Exception ex)
            { AccessoriesGlobal.ShowExceptionMessageBox(ex, "Load Error at: " + Name); }
        }

        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {

                switch (ev)
                {
                    case ModelToView_Events_e.PRIORITY_CLEAR_SCREEN:
                        // Clears only while the init flag is set, then resets it, so a repeated
                        // clear does nothing.
                        if (Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlPriority)
                        {
                            tlp_PPL.Controls.Clear();
                            Globals_PoE_Enhanced_ns.CONTROLS_PoEMng.CtrlInit.bInitCtrlPriority = false;
                        }
                        break;
                    case ModelToView_Events_e.PRIORITY_INIT_SCREEN:
                        {
                            // Each argument is unboxed with a byte cast, so the model must pass
                            // boxed bytes. Only the first one sets how many controls are built.
                            byte byMaxNumOfPPL = (byte)objArgsArr[0];
                            byte byNumberOfLogicalPorts = (byte)objArgsArr[1];
                            byte byNumberOfPoePorts = (byte)objArgsArr[2];
                            tlp_PPL.Controls.Clear();
                            //first add all the priorities
                            for (int i = 0; i < byMaxNumOfPPL; i++)
                            {
                                // Fills columns top to bottom: slot 13 goes to row 1, column 1.
                                int iRow = i % 12;
                                int iCol = i / 12;

                                CtrlSinglePriority ctrl = new CtrlSinglePriority();
                                ctrl.iPOPT_NUMBER = i;

                                tlp_PPL.Controls.Add(ctrl, iCol, iRow);
                            }
                            break;
                        }

                    case ModelToView_Events_e.PRIORITY_LOGICAL_PORT_CHANGED:
                        {
                            
                            byte byModifiedLogicalPortNum = (byte)objArgsArr[0];
                            // Status 1 selects index 0, so a status of 0 gives index -1.
                            byte byModifiedLogicalPortStat = (byte)objArgsArr[1];

                            int iRow = byModifiedLogicalPortNum % 12;
                            int iCol = byModifiedLogicalPortNum / 12;

                            ((CtrlSinglePriority)tlp_PPL.GetControlFromPosition(iCol, iRow))
                                .cbxPriority.SelectedIndex = byModifiedLogicalPortStat - 1;

                            break;
                        }

                    case ModelToView_Events_e.PRIORITY_ENABLE_WAIT_CURSOR:
                        this.Cursor = Cursors.WaitCursor;
                        break;
                    case ModelToView_Events_e.PRIORITY_DISABLE_WAIT_CURSOR:
                        this.Cursor = Cursors.Default;
                        break;
                }
            }
            catch (Exception ex) { throw new Exception(ev + ": " + ex.Message); }
        }

        #endregion

        #region Controls
        private void btnGetPriority_Click(object sender, EventArgs e)
        {
            try
            {
                // The event is invoked directly, so with no handler the call throws and the error
                // is shown in the message box.
                ViewToModelEvent(ViewToModelEvents_e.PRIORITY_GET, new object[] { });
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

        private void btnSetPriority_Click(object sender, EventArgs e)
        {
            try
            {
                // The array length comes from the global port count. Each of those slots needs a
                // control in the grid, or the cast or the null cell throws and the error is shown
                // instead of being sent.
                byte[] byDigitalValuesArr = new byte[PoEGlobals.tSystemInfo.byNumberOfLogicalPorts];

                for (int i = 0; i < PoEGlobals.tSystemInfo.byNumberOfLogicalPorts; i++)
                {
                    int iCol = i % 12;
                    int iRow = i / 12;

                    // The swapped local names still pass i / 12 as column and i % 12 as row, so
                    // this reads the same cell that PRIORITY_INIT_SCREEN filled. The index is
                    // converted back to a value by adding 1.
                    byDigitalValuesArr[i] = Convert.ToByte(((CtrlSinglePriority)tlp_PPL.GetControlFromPosition(iRow, iCol))
                                            .cbxPriority.SelectedIndex + 1);
                }
                ViewToModelEvent(ViewToModelEvents_e.PRIORITY_SET, new object[] { byDigitalValuesArr });
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
            }
        }

		private void btnSetAllPriorities_Click(object sender, EventArgs e)
		{
		    try
		    {
		        // Copies the shared combo's index to every control in the grid. If the grid holds
		        // no controls, the loop does nothing.
		        foreach (Control item in tlp_PPL.Controls)
		        {
		            ((CtrlSinglePriority)item).cbxPriority.SelectedIndex = cbxAllPriorities.SelectedIndex;
		        }
		    }
		    catch (Exception ex)
		    {
		        AccessoriesGlobal.ShowExceptionMessageBox(ex, null);
		    }
		}
        #endregion

        #endregion
    };
}
