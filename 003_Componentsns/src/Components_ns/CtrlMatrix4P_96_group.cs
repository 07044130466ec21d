/*
 * Shows a grid of CtrlSingleMatrix cells, one per port, arranged in columns of 12, where the user
 * edits each port's first and second matrix values and a group number, and exchanges those values
 * with the model through events. RxEventsFromModel takes model-to-view events: the init event
 * builds the grid once, and later events fill single cells, set the two checkboxes, switch the
 * cursor or show the admin-only controls. The button, checkbox and combo handlers either read the
 * grid and raise ViewToModelEvent with packed arguments, or fill the grid with a preset pattern.
 * Saving and loading go through the shared model's MatrixF/MatrixS arrays and its XML file
 * methods, so the grid and those arrays are copied into each other only at those two points. Every
 * lookup maps port p to row p % 12 and column p / 12, so the init event must have built the grid
 * before any other handler touches a cell.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using Models_ns;
using Global_ns;
using Accessories_ns;

namespace Components_ns
{
    using GlobalsGen           = Global_ns.GlobalsGen;
    using GlobPoE              = Globals_PoE_Enhanced_ns.PoEGlobals;

    using PoEMng               = Globals_PoE_Enhanced_ns.CONTROLS_PoEMng;
    using PoEModelGlobals      = Models_ns.ModelInstance;
    using AccessoriesGen       = Accessories_ns.AccessoriesGlobal;

    public partial class CtrlMatrix4P_96_group : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the designer controls. On failure a message box names this
        /// control, and the exception is thrown again, so creating the control still fails.
        /// </summary>
        public CtrlMatrix4P_96_group()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex, "Constructor Fatal Error at " + this.Name);
                throw ex;
            }
        }

        #region [--- Class Events ---]
        /// <summary>
        /// Event that carries requests from the view to the model: an event code plus an object
        /// array whose layout depends on that code.
        /// </summary>
        public event ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
        {
            if (ViewToModelEvent != null)
                ViewToModelEvent(ev, obj);
        }
        #endregion

        #region[--- Table generation ---]
        /// <summary>
        /// Rebuilds tlp_Matrix from scratch and discards the designer's columns, rows and any
        /// cells, including values already entered. One AutoSize column is added for each col.
        /// AutoSize rows are added only on the first column's pass, so each row style appears once.
        /// Every cell gets a new CtrlSingleMatrix whose iPOPT_NUMBER is col * 12 + row, the same
        /// port-to-cell mapping the rest of this class uses. That formula only lines up when
        /// rowCount is 12, which is what the init event passes.
        /// </summary>
        private void GenerateTable(int columnCount, int rowCount)
        {
            tlp_Matrix.Controls.Clear();
            tlp_Matrix.ColumnStyles.Clear();
            tlp_Matrix.RowStyles.Clear();

            tlp_Matrix.ColumnCount = columnCount;
            tlp_Matrix.RowCount = rowCount;

            for (int col = 0; col < columnCount; col++)
            {
                tlp_Matrix.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

                for (int row = 0; row < rowCount; row++)
                {

                    if (col == 0)
                    {
                        tlp_Matrix.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    }
                    int outerRow = row;
                    int outerCol = col;

                    CtrlSingleMatrix _ctrlSingleMatrix = new CtrlSingleMatrix();
                    _ctrlSingleMatrix.Visible = true;
                    // The group combo starts hidden. evMatrix_Management_Mode_4P_Hip shows it per
                    // cell when the model supports the PL group.
                    _ctrlSingleMatrix.cbx_group.Visible = false;
                    _ctrlSingleMatrix.iPOPT_NUMBER = (col * 12 + row);

                    _ctrlSingleMatrix.CbxMatrixFirst.Items.Clear();
                    _ctrlSingleMatrix.CbxMatrixSecond.Items.Clear();
                    _ctrlSingleMatrix.cbx_group.Items.Clear();
                    // Both port combos list 0 up to byMAX_NUMBER_OF_PORTS - 1, and the group combo
                    // lists 0..7. Each then gets one extra last entry: 255 for the ports and "- -
                    // -" for the group. These are the texts shown when the model reports an
                    // out-of-range value.
                    for (short i = 0; i < GlobPoE.byMAX_NUMBER_OF_PORTS; i++)
                    {
                        _ctrlSingleMatrix.CbxMatrixFirst.Items.Add(i);
                        _ctrlSingleMatrix.CbxMatrixSecond.Items.Add(i);
                    }
                    for (short i = 0; i < 8; i++)
                    {
                        _ctrlSingleMatrix.cbx_group.Items.Add(i);
                    }
                    _ctrlSingleMatrix.CbxMatrixFirst.Items.Add(255);
                    _ctrlSingleMatrix.CbxMatrixSecond.Items.Add(255);
                    _ctrlSingleMatrix.cbx_group.Items.Add("- - -");

                    // Cells are placed by explicit (column, row), which GetControlFromPosition
                    // later relies on.
                    tlp_Matrix.Controls.Add(_ctrlSingleMatrix, outerCol, outerRow);
                }
            }
        }
        /// <summary>
        /// Builds the header strip the same way as GenerateTable: cleared styles, AutoSize rows and
        /// columns, and one CtrlSingleMatrixTitle per cell. The init event calls it with one row
        /// and the same column count as the grid.
        /// </summary>
        private void GenerateTitleTable(ref TableLayoutPanel tlp, int columnCount, int rowCount)
        {
            tlp.Controls.Clear();
            tlp.ColumnStyles.Clear();
            tlp.RowStyles.Clear();

            tlp.ColumnCount = columnCount;
            tlp.RowCount = rowCount;

            for (int col = 0; col < columnCount; col++)
            {
                tlp.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

                for (int row = 0; row < rowCount; row++)
                {

                    if (col == 0)
                    {
                        tlp.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    }
                    int outerRow = row;
                    int outerCol = col;


                    CtrlSingleMatrixTitle _ctrlSingleMatrixTitle = new CtrlSingleMatrixTitle();
                    tlp.Controls.Add(_ctrlSingleMatrixTitle, outerCol, outerRow);
                }
            }
        }
        #endregion

        #region[--- Updating Fields from Model ---]
        /// <summary>
        /// Dispatches one model-to-view event. Any exception, including a wrong argument type in
        /// objArgsArr, is thrown again as a new Exception whose message starts with the event name.
        /// </summary>
        public void RxEventsFromModel(Global_ns.ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    #region[--- Power Management Tab ---]

                        #region [- Matrix -]
                    case ModelToView_Events_e.evMatrix_DM_Init:
                        // Init runs only while this flag is set, and the flag is cleared at the
                        // end. The grid is therefore built once, and later init events are
                        // ignored.
                        if (PoEMng.CtrlInit.bInitCtrlMatrixHiPVelvono)
                        {
                            int numOfCols = 0;
                            if (GlobPoE.byMAX_NUMBER_OF_PORTS > 0)
                            {
                                // numOfCols is the index of the last column, floor((ports - 1) /
                                // 12). For 48 ports that is floor(47 / 12) = 3, giving 4 columns.
                                // For 96 ports it is 7, giving 8 columns. For 13 ports it is 1,
                                // giving 2 columns, the second holding only port 12.
                                numOfCols = Convert.ToInt32(Math.Floor((Double)(GlobPoE.byMAX_NUMBER_OF_PORTS - 1) / 12));
                                GenerateTitleTable(ref tlp_MatrixTitle, numOfCols + 1, 1);
                            }
                            // This runs even with zero ports, which still yields one column of 12
                            // empty cells.
                            GenerateTable(numOfCols + 1, 12);

                            // The two option panels appear only when the model reports the
                            // matching capability.
                            panel_Matrix_Command_4Pair.Visible = PoEMng.CtrlExist.bTabDeratingExist;
                            panel_PL_Group.Visible = PoEModelGlobals.model.bIsSupport_PL_Group;

                            // Applies the admin mode current at build time. Later changes arrive
                            // through evAdminMode.
                            SetViewByAdminMode(GlobalsGen.bAdminMode);
                            PoEMng.CtrlInit.bInitCtrlMatrixHiPVelvono = false;
                        }
                        break;

                    case ModelToView_Events_e.evAdminMode:
                        // The unboxing cast requires objArgsArr[0] to be a boxed bool.
                        bool IsAdminModeOn = (bool)objArgsArr[0];
                        SetViewByAdminMode(IsAdminModeOn);
                        break;

                    case ModelToView_Events_e.evMatrix_Hip:
                        byte byMatrixFirst = (byte)objArgsArr[0];
                        byte byMatrixSecond = (byte)objArgsArr[1];
                        byte byMatrixGroup = (byte)objArgsArr[2];
                        break;
                    
                    case ModelToView_Events_e.evMatrix_Management_Mode_4P_Hip:

                        // Arguments are [0] cell index, [1] first value, [2] second value and [3]
                        // group. Each must be a boxed byte for these casts to succeed.
                        byte byRowIndex = (byte)objArgsArr[0];
                        byte byMatrix1 = (byte)objArgsArr[1];
                        byte byMatrix2 = (byte)objArgsArr[2];
                        byte byMatrixGroup1 = (byte)objArgsArr[3];

                        // Same mapping as GenerateTable. Index 29 gives row 29 % 12 = 5 and column
                        // (29 - 5) / 12 = 2.
                        int _row = (byRowIndex % 12);
                        int _col = ((byRowIndex - _row) / 12);

                        CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                        // Values of 96 or more are shown as the "255" entry instead of their own
                        // number. Group values of 8 or more are shown as "- - -".
                        if(byMatrix1 < 96) _ctrlSingleMatrix.CbxMatrixFirst.Text = byMatrix1.ToString();
                        else _ctrlSingleMatrix.CbxMatrixFirst.Text = "255";

                        if (byMatrix2 < 96) _ctrlSingleMatrix.CbxMatrixSecond.Text = byMatrix2.ToString();
                        else _ctrlSingleMatrix.CbxMatrixSecond.Text = "255";

                        if (byMatrixGroup1 < 8) _ctrlSingleMatrix.cbx_group.Text = byMatrixGroup1.ToString();
                        else _ctrlSingleMatrix.cbx_group.Text = "- - -";

                        // The port label and both combos are made visible the first time a cell
                        // receives data from the model.
                        if (_ctrlSingleMatrix.lblPort.Visible == false)
                        {
                            _ctrlSingleMatrix.lblPort.Visible = true;
                            _ctrlSingleMatrix.CbxMatrixFirst.Visible = true;
                            _ctrlSingleMatrix.CbxMatrixSecond.Visible = true;
                        }
                        if (PoEModelGlobals.model.bIsSupport_PL_Group && _ctrlSingleMatrix.cbx_group.Visible == false)
                            _ctrlSingleMatrix.cbx_group.Visible = true;
                        break;
                        #endregion

                    #region [- MM BUSY -]
                    // The wait cursor stays until the matching evMM_BUSY_OFF arrives.
                    case ModelToView_Events_e.evMM_BUSY_ON:
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        break;
                    case ModelToView_Events_e.evMM_BUSY_OFF:
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        break;
                    #endregion


                    #region[--- Matrix Mode ---]
                    case ModelToView_Events_e.evSetMatrix_Mode:
                        // Arguments are [0] a parameter code and [1] its value. Code 52 drives the
                        // 4-pair checkbox and 53 the PL group checkbox, the same codes the two
                        // click handlers send. Any nonzero value checks the box. Setting Checked
                        // from code does not raise Click, so the update is not sent back to the
                        // model. Other codes are ignored.
                        byte byMatrixModeParam = (byte)objArgsArr[0];
                        byte byMatrixModeValue = (byte)objArgsArr[1];
                        switch(byMatrixModeParam)
                        {
                            case (byte)(52):
                                this.chb_Matrix_Command_4Pair.Checked = System.Convert.ToBoolean(byMatrixModeValue);
                                break;
                            case (byte)(53):
                                this.chb_PL_Group.Checked = System.Convert.ToBoolean(byMatrixModeValue);
                                break;
                        }
                        break;
                    #endregion
                    #endregion
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ev.ToString() + ": " + ex.Message);
            }
        }

        /// <summary>
        /// The preset combo and the save/load panel are shown only in admin mode and hidden
        /// otherwise.
        /// </summary>
        private void SetViewByAdminMode(bool bAdminMode)
        {
            try
            {
                cbxMatrixModes.Visible = bAdminMode;
                panel_matrix_config_files.Visible = bAdminMode;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region[--- GUI Events ---]

        /// <summary>
        /// Applies preset 0 directly, then selects index 0 in the combo. If the combo held another
        /// index, that raises SelectedIndexChanged, which applies preset 0 a second time with the
        /// same result.
        /// </summary>
        private void btnDefaultMatrix_Click(object sender, EventArgs e)
        {
            try
            {
                set_cbxMatrixModes(0);
                cbxMatrixModes.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
            }
        }

        private void btnGetMatrixHiP_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends a request with an empty argument array.
                ViewToModelEvent(ViewToModelEvents_e.evMatrix_M_Hip, new object[0]);
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
                
            }
        }

        /// <summary>
        /// Packs the grid into byte[3][ports]: row 0 holds the first values, row 1 the second
        /// values and row 2 the groups. The whole array goes to the model as the single element of
        /// the argument array.
        /// </summary>
        private void btnSetMatrixHiP_Click(object sender, EventArgs e)
        {
            try
            {
                byte[][] byMatrix;

                byMatrix = new byte[3][];
                for(int i = 0; i < 3; i++)
                    byMatrix[i] = new byte[GlobPoE.byMAX_NUMBER_OF_PORTS];

                for (byte iPort = 0; iPort < GlobPoE.byMAX_NUMBER_OF_PORTS; iPort++)
                {
                    int _row = ((int)iPort % 12);
                    int _col = (((int)iPort - _row) / 12);
                    CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);
                    // An empty combo on any port aborts the whole send before anything is raised,
                    // and the message is shown by the outer catch.
                    if (_ctrlSingleMatrix.CbxMatrixFirst.Text == "" || _ctrlSingleMatrix.CbxMatrixSecond.Text == "")
                        throw new System.Exception("Matrix comboboxes need to be set first");

                    // Text that is not a number from 0 to 255, for example "256", makes
                    // Convert.ToByte throw. The error is rethrown with the port number so the user
                    // can find the bad cell.
                    try
                    {
                        byMatrix[0][iPort] = Convert.ToByte(_ctrlSingleMatrix.CbxMatrixFirst.Text);
                        byMatrix[1][iPort] = Convert.ToByte(_ctrlSingleMatrix.CbxMatrixSecond.Text);
                    }
                    catch(Exception ex2)
                    {
                        throw new System.Exception("Value error in port number: " + iPort +"\n" + ex2.Message);
                    }

                    // A group shown as "- - -" is sent as 0, the same as an explicit group 0.
                    if (_ctrlSingleMatrix.cbx_group.Text == "- - -")
                        byMatrix[2][iPort] = 0;
                    else
                        byMatrix[2][iPort] = Convert.ToByte(_ctrlSingleMatrix.cbx_group.Text);

                }
                ViewToModelEvent(ViewToModelEvents_e.evSetMatrix_M_Hip, new object[] { byMatrix });
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
                
            }
        }

        /// <summary>
        /// Sends parameter code 52 with 1 when the box is checked and 0 when it is not. The code
        /// must match the one RxEventsFromModel reads for evSetMatrix_Mode.
        /// </summary>
        private void chb_Matrix_Command_4Pair_Click(object sender, EventArgs e)
        {
            try
            {
                byte byValue;

                byValue = System.Convert.ToByte(((CheckBox)sender).Checked);
                ViewToModelEvent(ViewToModelEvents_e.evSetMatrix_Mode, new object[] { (byte)(52), byValue });
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
                
            }
        }

        /// <summary>
        /// Same as the 4-pair handler, but with parameter code 53 for the PL group checkbox.
        /// </summary>
        private void chb_PL_Group_Click(object sender, EventArgs e)
        {
            try
            {
                byte byValue;

                byValue = System.Convert.ToByte(((CheckBox)sender).Checked);
                ViewToModelEvent(ViewToModelEvents_e.evSetMatrix_Mode, new object[] { (byte)(53), byValue });
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
                
            }
        }

        /// <summary>
        /// Each user selection in the preset combo fills the grid immediately. Errors are shown,
        /// not thrown.
        /// </summary>
        private void cbxMatrixModes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                set_cbxMatrixModes(cbxMatrixModes.SelectedIndex);
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
                
            }
        }

        /// <summary>
        /// Writes a preset pattern into the grid's combo texts, indexed like the items of
        /// cbxMatrixModes. Presets 0 to 3 also set every second value to "255" and every group to
        /// "0". An index outside 0..4, such as -1 after the selection is cleared, leaves the grid
        /// unchanged.
        /// </summary>
        private void set_cbxMatrixModes(int index)
        {
            try
            {
                switch (index)
                {
                    #region[--- Default 0 to 47 ---]
                    case 0: //0-47
                        for (short i = 0; i < GlobPoE.byMAX_NUMBER_OF_PORTS; i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);
                            
                            _ctrlSingleMatrix.CbxMatrixFirst.Text = i.ToString();
                            _ctrlSingleMatrix.CbxMatrixSecond.Text = "255";
                            _ctrlSingleMatrix.cbx_group.Text = "0";
                        }
                        break;
                    #endregion
                    #region[--- Upside down 47 - 0 ---]
                    // Reverses the order. With 48 ports, cell 0 gets 47, cell 1 gets 46 and cell
                    // 47 gets 0.
                    case 1: //47-0
                        for (short i = 0; i < GlobPoE.byMAX_NUMBER_OF_PORTS; i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                            _ctrlSingleMatrix.CbxMatrixFirst.Text = (GlobPoE.byMAX_NUMBER_OF_PORTS - i - 1).ToString();
                            _ctrlSingleMatrix.CbxMatrixSecond.Text = "255";
                            _ctrlSingleMatrix.cbx_group.Text = "0";
                        }
                        break;
                    #endregion
                    #region[--- Asic upside down ---]
                    // Reverses the order inside each block of 8 consecutive ports. Port 0 gets 7
                    // and port 7 gets 0. Port 9 is in block 1 at position 1, so it gets 1 * 8 + (7
                    // - 1) = 14.
                    case 2:
                        int numberOfPortOnSingleChip = 8; 
                        byte portIndexInTable;
                        for (short i = 0; i < GlobPoE.byMAX_NUMBER_OF_PORTS; i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                            portIndexInTable = (byte)(i % numberOfPortOnSingleChip);
                            int chipNumber = i / numberOfPortOnSingleChip;
                            _ctrlSingleMatrix.CbxMatrixFirst.Text = (chipNumber * numberOfPortOnSingleChip + (numberOfPortOnSingleChip - 1 - portIndexInTable)).ToString();
                            _ctrlSingleMatrix.CbxMatrixSecond.Text = "255";
                            _ctrlSingleMatrix.cbx_group.Text = "0";
                        }
                        break;
                    #endregion
                    #region[--- Even Odd ---]
                    // Cells in the first half get the even numbers and cells in the second half
                    // get the odd ones. With 48 ports, cells 0..23 get 0, 2, ..., 46 and cells
                    // 24..47 get 1, 3, ..., 47. The third loop then sets the second value and
                    // group for every cell.
                    case 3://Even Odd
                        int _temp;
                        for (short i = 0; i < (GlobPoE.byMAX_NUMBER_OF_PORTS / 2); i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                            _ctrlSingleMatrix.CbxMatrixFirst.Text = (i * 2).ToString();
                        }

                        _temp = 1;
                        for (short i = (short)(GlobPoE.byMAX_NUMBER_OF_PORTS / 2); i < GlobPoE.byMAX_NUMBER_OF_PORTS; i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                            _ctrlSingleMatrix.CbxMatrixFirst.Text = _temp.ToString();
                            _temp = _temp + 2;
                        }

                        for (short i = 0; i < (GlobPoE.byMAX_NUMBER_OF_PORTS); i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                            _ctrlSingleMatrix.CbxMatrixSecond.Text = "255";
                            _ctrlSingleMatrix.cbx_group.Text = "0";
                        }
                        break;
                    #endregion
                    #region[--- 4Pair Matrix ---]
                    // Uses the fixed counts 24 and 48, not the system port count. Cells 0..23 pair
                    // i with 24 + i, for example cell 5 with 29. Cells 24..47 get "255" in both
                    // combos. The group combos are left unchanged.
                    case 4:
                        for (short i = 0; i < 24; i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                            _ctrlSingleMatrix.CbxMatrixFirst.Text = i.ToString();
                            _ctrlSingleMatrix.CbxMatrixSecond.Text = (24 + i).ToString();
                        }
                        for (short i = 24; i < 48; i++)
                        {
                            int _row = ((int)i % 12);
                            int _col = (((int)i - _row) / 12);
                            CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                            _ctrlSingleMatrix.CbxMatrixFirst.Text = "255";
                            _ctrlSingleMatrix.CbxMatrixSecond.Text = "255";
                        }
                        break;
                        #endregion
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The dialog opens in the "matrix" folder under the current directory. On OK the grid is
        /// first copied into the model's arrays and the model then writes its XML file. Cancel
        /// leaves everything unchanged.
        /// </summary>
        private void btn_save_matrix_Click(object sender, EventArgs e)
        {
            try
            {
                saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\matrix\";
                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    LoadMatrixFromCbx();
                    PoEModelGlobals.model.SaveObjectPacketInXmlFile(saveFileDialog.FileName);
                    lblCurrentFile.Text = Path.GetFileName(saveFileDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
            }
        }
        /// <summary>
        /// Copies each port's first and second combo text into MatrixF and MatrixS. Groups are not
        /// copied. A conversion error propagates to the save handler, so the file is not written.
        /// </summary>
        private void LoadMatrixFromCbx()
        {
            try
            {
                for (short i = 0; i < GlobPoE.byMAX_NUMBER_OF_PORTS; i++)
                {
                    int _row = ((int)i % 12);
                    int _col = (((int)i - _row) / 12);
                    CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                    PoEModelGlobals.model.matrix.MatrixF[i] = Convert.ToByte(_ctrlSingleMatrix.CbxMatrixFirst.Text);
                    PoEModelGlobals.model.matrix.MatrixS[i] = Convert.ToByte(_ctrlSingleMatrix.CbxMatrixSecond.Text);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Has the model read the chosen XML file. If the file's port count differs from the
        /// system's, a message is shown and the grid keeps its current values. Only a match copies
        /// the values into the grid and updates the file label.
        /// </summary>
        private void btn_load_matrix_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + @"\matrix\";
                DialogResult result = openFileDialog.ShowDialog();
                if (result != DialogResult.OK)
                    return;

                PoEModelGlobals.model.LoadObjectPacketFromXmlFile(openFileDialog.FileName);
                if (PoEModelGlobals.model.matrix.byNumberOfPorts != GlobPoE.byMAX_NUMBER_OF_PORTS)
                {
                    AccessoriesGen.ShowMessageBox("File not match - Matrix file number of ports parameter: " + PoEModelGlobals.model.matrix.byNumberOfPorts + " is different then system number of ports parameter: " + GlobPoE.byMAX_NUMBER_OF_PORTS);
                    return;
                }
                UpdateMatrixToCbx();
                lblCurrentFile.Text = Path.GetFileName(openFileDialog.FileName);
            }
            catch (Exception ex)
            {
                AccessoriesGen.ShowExceptionMessageBox(ex);
            }
        }
        /// <summary>
        /// Writes MatrixF and MatrixS for each port back into the two combos as text. The group
        /// combos are left unchanged.
        /// </summary>
        private void UpdateMatrixToCbx()
        {
            try
            {
                for (short i = 0; i < GlobPoE.byMAX_NUMBER_OF_PORTS; i++)
                {
                    int _row = ((int)i % 12);
                    int _col = (((int)i - _row) / 12);
                    CtrlSingleMatrix _ctrlSingleMatrix = (CtrlSingleMatrix)tlp_Matrix.GetControlFromPosition(_col, _row);

                    _ctrlSingleMatrix.CbxMatrixFirst.Text = PoEModelGlobals.model.matrix.MatrixF[i].ToString();
                    _ctrlSingleMatrix.CbxMatrixSecond.Text = PoEModelGlobals.model.matrix.MatrixS[i].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region[--- Designer ---]

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only for an explicit Dispose, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region[--- Declare Panels ---]
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.Panel panel13;
        #endregion

        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.Button btnDefaultMatrix;
        public System.Windows.Forms.Button btnSetMatrixHiP;
        public System.Windows.Forms.Button btnGetMatrixHiP;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chb_Matrix_Command_4Pair;
        private System.Windows.Forms.Panel panel_Matrix_Command_4Pair;
        private System.Windows.Forms.Panel panel_PL_Group;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chb_PL_Group;
        private System.Windows.Forms.ComboBox cbxMatrixModes;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panelPPL;
        private System.Windows.Forms.Panel panelOperations;
        private System.Windows.Forms.Panel panel_matrix_config_files;
        public System.Windows.Forms.Button btn_load_matrix;
        public System.Windows.Forms.Button btn_save_matrix;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label lblCurrentFile;
        /// <summary>
        /// Holds the port cells created by GenerateTable. Every handler reaches a cell through
        /// GetControlFromPosition(p / 12, p % 12).
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlp_Matrix;
        /// <summary>
        /// Header strip above tlp_Matrix, rebuilt by GenerateTitleTable with one title cell per
        /// grid column.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlp_MatrixTitle;

		#endregion
	}
}
