/*
 * A user control showing a grid of up to 96 combo boxes, one per logical port, each choosing a
 * physical port number, next to fixed number labels. The model drives it through
 * RxEventsFromModel. A one-time init hides the grid. A get-config response fills every combo with
 * the choices 0 to port count minus one and shows the column titles. Each set-config response
 * selects one combo and reveals it with its label. The Get and Set buttons talk back through
 * ViewToModelEvent, Set sending the whole mapping as one byte array, and every grid lookup is by
 * index into panelMatrix96.Controls, so it depends on the order in which InitializeComponent adds
 * controls.
 */
using System;
using System.Windows.Forms;

using Global_ns;
using Accessories_ns;
using Globals_PoE_Enhanced_ns;

namespace Components_ns
  {
  public class CtrlMatrix2P_96 : UserControl
    {
    private TableLayoutPanel tableLayoutPanel2;
    private Panel panel11;
    private RadioButton radioButton1;
    private Label label35;
    private RadioButton radioButton2;
    private Panel panel12;
    private RadioButton radioButton3;
    private Label label36;
    private RadioButton radioButton4;
    private Label label38;
    private RadioButton radioButton6;
    private RadioButton radioButton5;
    private Panel panel13;
    /// <summary>
    /// Number labels for the 96 cells; all are added to panelMatrix96 after the combos, so label n
    /// sits at Controls index n + 96.
    /// </summary>
    private Label lbl_Matrix_0;
    private Label lbl_Matrix_1;
    private Label lbl_Matrix_2;
    private Label lbl_Matrix_3;
    private Label lbl_Matrix_4;
    private Label lbl_Matrix_5;
    private Label lbl_Matrix_6;
    private Label lbl_Matrix_7;
    private Label lbl_Matrix_8;
    private Label lbl_Matrix_9;
    private Label lbl_Matrix_10;
    private Label lbl_Matrix_11;
    private Label lbl_Matrix_12;
    private Label lbl_Matrix_13;
    private Label lbl_Matrix_14;
    private Label lbl_Matrix_15;
    private Label lbl_Matrix_16;
    private Label lbl_Matrix_17;
    private Label lbl_Matrix_18;
    private Label lbl_Matrix_19;
    private Label lbl_Matrix_20;
    private Label lbl_Matrix_21;
    private Label lbl_Matrix_22;
    private Label lbl_Matrix_23;
    private Label lbl_Matrix_24;
    private Label lbl_Matrix_25;
    private Label lbl_Matrix_26;
    private Label lbl_Matrix_27;
    private Label lbl_Matrix_28;
    private Label lbl_Matrix_29;
    private Label lbl_Matrix_30;
    private Label lbl_Matrix_31;
    private Label lbl_Matrix_32;
    private Label lbl_Matrix_33;
    private Label lbl_Matrix_34;
    private Label lbl_Matrix_35;
    private Label lbl_Matrix_36;
    private Label lbl_Matrix_37;
    private Label lbl_Matrix_38;
    private Label lbl_Matrix_39;
    private Label lbl_Matrix_40;
    private Label lbl_Matrix_41;
    private Label lbl_Matrix_42;
    private Label lbl_Matrix_43;
    private Label lbl_Matrix_44;
    private Label lbl_Matrix_45;
    private Label lbl_Matrix_46;
    private Label lbl_Matrix_47;
    private Label lbl_Matrix_48;
    private Label lbl_Matrix_49;
    private Label lbl_Matrix_50;
    private Label lbl_Matrix_51;
    private Label lbl_Matrix_52;
    private Label lbl_Matrix_53;
    private Label lbl_Matrix_54;
    private Label lbl_Matrix_55;
    private Label lbl_Matrix_56;
    private Label lbl_Matrix_57;
    private Label lbl_Matrix_58;
    private Label lbl_Matrix_59;
    private Label lbl_Matrix_60;
    private Label lbl_Matrix_61;
    private Label lbl_Matrix_62;
    private Label lbl_Matrix_63;
    private Label lbl_Matrix_64;
    private Label lbl_Matrix_65;
    private Label lbl_Matrix_66;
    private Label lbl_Matrix_67;
    private Label lbl_Matrix_68;
    private Label lbl_Matrix_69;
    private Label lbl_Matrix_70;
    private Label lbl_Matrix_71;
    private Label lbl_Matrix_72;
    private Label lbl_Matrix_73;
    private Label lbl_Matrix_74;
    private Label lbl_Matrix_75;
    private Label lbl_Matrix_76;
    private Label lbl_Matrix_77;
    private Label lbl_Matrix_78;
    private Label lbl_Matrix_79;
    private Label lbl_Matrix_80;
    private Label lbl_Matrix_81;
    private Label lbl_Matrix_82;
    private Label lbl_Matrix_83;
    private Label lbl_Matrix_84;
    private Label lbl_Matrix_85;
    private Label lbl_Matrix_86;
    private Label lbl_Matrix_87;
    private Label lbl_Matrix_88;
    private Label lbl_Matrix_89;
    private Label lbl_Matrix_90;
    private Label lbl_Matrix_91;
    private Label lbl_Matrix_92;
    private Label lbl_Matrix_93;
    private Label lbl_Matrix_94;
    private Label lbl_Matrix_95;
    private Label lbl_Matrix96_title2;
    private Label lbl_Matrix96_title4;
    private Label lbl_Matrix96_title3;
    private Label lbl_Matrix96_title7;
    private Label lbl_Matrix96_title6;
    private Label lbl_Matrix96_title5;
    private Label lbl_Matrix96_title1;
    private Label lbl_Matrix96_title0;
    private Label label433;
    /// <summary>
    /// Declared out of order, but only the order of the panelMatrix96.Controls.Add calls matters:
    /// cbxMatrixN lands at Controls index N.
    /// </summary>
    private ComboBox cbxMatrix95;
    private ComboBox cbxMatrix83;
    private ComboBox cbxMatrix94;
    private ComboBox cbxMatrix82;
    private ComboBox cbxMatrix93;
    private ComboBox cbxMatrix81;
    private ComboBox cbxMatrix92;
    private ComboBox cbxMatrix80;
    private ComboBox cbxMatrix91;
    private ComboBox cbxMatrix79;
    private ComboBox cbxMatrix90;
    private ComboBox cbxMatrix78;
    private ComboBox cbxMatrix89;
    private ComboBox cbxMatrix77;
    private ComboBox cbxMatrix88;
    private ComboBox cbxMatrix76;
    private ComboBox cbxMatrix87;
    private ComboBox cbxMatrix75;
    private ComboBox cbxMatrix86;
    private ComboBox cbxMatrix74;
    private ComboBox cbxMatrix85;
    private ComboBox cbxMatrix73;
    private ComboBox cbxMatrix84;
    private ComboBox cbxMatrix72;
    private ComboBox cbxMatrix71;
    private ComboBox cbxMatrix59;
    private ComboBox cbxMatrix70;
    private ComboBox cbxMatrix58;
    private ComboBox cbxMatrix69;
    private ComboBox cbxMatrix57;
    private ComboBox cbxMatrix68;
    private ComboBox cbxMatrix56;
    private ComboBox cbxMatrix67;
    private ComboBox cbxMatrix55;
    private ComboBox cbxMatrix66;
    private ComboBox cbxMatrix54;
    private ComboBox cbxMatrix65;
    private ComboBox cbxMatrix53;
    private ComboBox cbxMatrix64;
    private ComboBox cbxMatrix52;
    private ComboBox cbxMatrix63;
    private ComboBox cbxMatrix51;
    private ComboBox cbxMatrix62;
    private ComboBox cbxMatrix50;
    private ComboBox cbxMatrix61;
    private ComboBox cbxMatrix49;
    private ComboBox cbxMatrix60;
    private ComboBox cbxMatrix48;
    private ComboBox cbxMatrix47;
    private ComboBox cbxMatrix35;
    private ComboBox cbxMatrix46;
    private ComboBox cbxMatrix34;
    private ComboBox cbxMatrix45;
    private ComboBox cbxMatrix33;
    private ComboBox cbxMatrix44;
    private ComboBox cbxMatrix32;
    private ComboBox cbxMatrix43;
    private ComboBox cbxMatrix31;
    private ComboBox cbxMatrix42;
    private ComboBox cbxMatrix30;
    private ComboBox cbxMatrix41;
    private ComboBox cbxMatrix29;
    private ComboBox cbxMatrix40;
    private ComboBox cbxMatrix28;
    private ComboBox cbxMatrix39;
    private ComboBox cbxMatrix27;
    private ComboBox cbxMatrix38;
    private ComboBox cbxMatrix26;
    private ComboBox cbxMatrix37;
    private ComboBox cbxMatrix25;
    private ComboBox cbxMatrix36;
    private ComboBox cbxMatrix24;
    private ComboBox cbxMatrix23;
    private ComboBox cbxMatrix11;
    private ComboBox cbxMatrix22;
    private ComboBox cbxMatrix10;
    private ComboBox cbxMatrix21;
    private ComboBox cbxMatrix9;
    private ComboBox cbxMatrix20;
    private ComboBox cbxMatrix8;
    private ComboBox cbxMatrix19;
    private ComboBox cbxMatrix7;
    private ComboBox cbxMatrix18;
    private ComboBox cbxMatrix6;
    private ComboBox cbxMatrix17;
    private ComboBox cbxMatrix5;
    private ComboBox cbxMatrix16;
    private ComboBox cbxMatrix4;
    private ComboBox cbxMatrix15;
    private ComboBox cbxMatrix3;
    private ComboBox cbxMatrix14;
    private ComboBox cbxMatrix2;
    private ComboBox cbxMatrix13;
    private ComboBox cbxMatrix1;
    private ComboBox cbxMatrix12;
    private ComboBox cbxMatrix0;
    /// <summary>
    /// Holds the combos at Controls indices 0 to 95 and the labels at 96 to 191; the handlers cast
    /// Controls[i] to ComboBox for every i below byMAX_NUMBER_OF_PORTS, so a port count above 96
    /// would reach a label and throw an InvalidCastException.
    /// </summary>
    private Panel panelMatrix96;
    /// <summary>
    /// Its eight column titles sit at Controls indices 0 to 7, one per column of twelve ports.
    /// </summary>
    private Panel panel_Matrix96_title;
    /// <summary>
    /// Public so callers can reach them; RxEventsFromModel shows Set and Default on init and hides
    /// them for the EN4200_2P_POE product.
    /// </summary>
    public Button btnDefaultMatrix;
    public Button btnSetMatrix96;
    public Button btnGetMatrix96;
    private TableLayoutPanel tableLayoutPanel1;
    private Panel panelPPL;
    private Panel panel1;

  private System.ComponentModel.IContainer components = null;

    public CtrlMatrix2P_96()
      {
      try
        {
        InitializeComponent();
        }

      catch (Exception e)
        {
        // Reports the failure with the control's Name and then rethrows, so construction still
        // fails for the caller.
        AccessoriesGlobal.ShowExceptionMessageBox(e, "Constructor Fatal Error at " + Name);
        throw (e);
        }
      }

    public event ViewToModelMessageEventHandler ViewToModelEvent;
    /// <summary>
    /// Raises ViewToModelEvent only when a handler is attached; the button handlers below invoke
    /// the event directly instead of calling this.
    /// </summary>
    public void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
      {
      if (ViewToModelEvent != null) ViewToModelEvent(ev, obj);
      }

    /// <summary>
    /// Dispatches model notifications by event code and ignores codes not listed; any exception is
    /// rethrown as a new Exception whose message is the event name, a colon and the original
    /// message.
    /// </summary>
    public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
      {
      try
        {                      
        switch (ev)
          {     
          case ModelToView_Events_e.EVENT_RETURN_INIT_VIEW:
            {
            // The flag makes init run once: after it is cleared, later init events leave the grid
            // as the model has filled it.
            if (CONTROLS_PoEMng.CtrlInit.bInitCtrlMatrix96 == false) break;

            // Hides all 96 combos and labels and every title; cells reappear one at a time as
            // set-config responses arrive.
            foreach (Control ctrl in panelMatrix96.Controls) ctrl.Visible = false;
            foreach (Control ctrl1 in panel_Matrix96_title.Controls) ctrl1.Visible = false;
            btnSetMatrix96.Visible = true;
            btnDefaultMatrix.Visible = true;
            CONTROLS_PoEMng.CtrlInit.bInitCtrlMatrix96 = false;      
            break;
            }

          case ModelToView_Events_e.EVENT_SET_EXTERNAL_SYNC_DIS_RESPONSE:
            {
            Boolean enable = (Boolean)objArgsArr[0];
            break;
            }               

          case ModelToView_Events_e.EVENT_GET_LOGICAL_PHYSICAL_PPL_CONFIG_RESPONSE:
            //update Design:
            {
            byte log = (byte)objArgsArr[0], phys = (byte)objArgsArr[1], portNum = (byte)objArgsArr[2]; //byte

            // For EN4200_POE the grid is left as it is and no titles or choices are added.
            if (PoEGlobals.tSystemInfo.eProduct != PoE_PRODUCTS_e.EN4200_POE)
              {
              // One title per full column of twelve ports, rounded down: 48 ports gives 4 titles,
              // 96 gives 8, 30 gives 2.
              int rows = Convert.ToInt32(Math.Floor((double)PoEGlobals.byMAX_NUMBER_OF_PORTS / 12));
              for (byte t = 0; t < rows; t++) panel_Matrix96_title.Controls[t].Visible = true;
              // Every combo gets the same list 0..N-1, so an item's index equals its value and
              // SelectedIndex = p selects physical port p; clearing first stops repeated responses
              // from stacking duplicate entries.
              for (byte t = 0; t < PoEGlobals.byMAX_NUMBER_OF_PORTS; t++)
                {
                ((ComboBox)panelMatrix96.Controls[t]).Items.Clear();
                for (short s = 0; s < PoEGlobals.byMAX_NUMBER_OF_PORTS; s++) ((ComboBox)panelMatrix96.Controls[t]).Items.Add(s);
                }
              }
            break;
            }

          case ModelToView_Events_e.EVENT_SET_LOGICAL_PHYSICAL_PPL_CONFIG_RESPONSE:
            {
            // log picks the combo and phys the item; log must be below 96 and phys below the item
            // count set by the get response, otherwise the throw is wrapped with the event name.
            byte log = (byte)objArgsArr[0], phys = (byte)objArgsArr[1], sts = (byte)objArgsArr[2];   //byte

            ((ComboBox)panelMatrix96.Controls[log]).SelectedIndex = phys;
            // Reveals the cell on its first update, where Controls[log + 96] is the label of the
            // same port: log 5 shows cbxMatrix5 and lbl_Matrix_5.
            if (panelMatrix96.Controls[log].Visible == false)
              {
              panelMatrix96.Controls[log].Visible = true;
              panelMatrix96.Controls[log + 96].Visible = true;
              }
            break;
            }

          case ModelToView_Events_e.EVENT_UPDATE_PRODUCT_2P_BASED:
            {
            PoE_PRODUCTS_e prod = (PoE_PRODUCTS_e)objArgsArr[0];        //value
            PoE_FAMILY_PRODUCTS_e family = (PoE_FAMILY_PRODUCTS_e)objArgsArr[1];        //value
            PoE_PRODUCT_IC_BASED_e IC = (PoE_PRODUCT_IC_BASED_e)objArgsArr[2];          //value
            Boolean bL16V1_2P_Product = (Boolean)objArgsArr[3], bPphyBased = (Boolean)objArgsArr[4];

            // For EN4200_2P_POE, Set and Default are hidden, leaving only Get, so the mapping can
            // be read but not sent from this view.
            if (prod == PoE_PRODUCTS_e.EN4200_2P_POE)
              {
              btnSetMatrix96.Visible = false;
              btnDefaultMatrix.Visible = false;
              }

            break;
            }

          case ModelToView_Events_e.EVENT_SET_WAIT_CURSOR: this.Cursor = System.Windows.Forms.Cursors.WaitCursor; break;
          case ModelToView_Events_e.EVENT_SET_DEFAULT_CURSOR: this.Cursor = System.Windows.Forms.Cursors.Default; break;
         }
        }
      catch (Exception e) { throw new Exception(ev.ToString() + ": " + e.Message); }
      }

    private void btnGetMatrix96_Click(object sender, EventArgs e)
      {
      try
        {
        // Asks the model for the mapping with an empty argument array; any exception, including
        // one from the event having no handler, ends up in a message box.
        ViewToModelEvent(ViewToModelEvents_e.EVENT_BT_GET_LOGICAL_PHYSICAL_PPL_CONFIG_CLICK, new object[] {} );   //no arguments
        }

      catch (Exception ex) { AccessoriesGlobal.ShowExceptionMessageBox(ex); }
      }

    private void btnSetMatrix96_Click(object sender, EventArgs e)
      {
      try
        {
        // One byte per port, indexed by logical port, holding the physical port taken from that
        // combo's text.
        Byte[] newMatrix = new byte[PoEGlobals.byMAX_NUMBER_OF_PORTS];
        for (Int32 i = 0; i < PoEGlobals.byMAX_NUMBER_OF_PORTS; i++)
          {
          string A = ((ComboBox)panelMatrix96.Controls[i]).Text;
          // The text "--" maps to 255; any other text must parse as 0 to 255, so "17" gives 17,
          // while "300" or empty text throws and nothing is sent.
          if (A == "--") newMatrix[i] = 255;
          else newMatrix[i] = Convert.ToByte(A);
          }
        ViewToModelEvent(ViewToModelEvents_e.EVENT_BT_SET_LOGICAL_PHYSICAL_PPL_CONFIG_CLICK, new object[] { newMatrix } );
        }

      catch (Exception ex) { AccessoriesGlobal.ShowExceptionMessageBox(ex); }
      }

    private void btnDefaultMatrix_Click(object sender, EventArgs e)
      {
      try
        {
        // Selects item i in combo i, giving the identity mapping from logical n to physical n; it
        // only changes the grid, and nothing reaches the model until Set is clicked. If the get
        // response has not yet filled the combos, the index is out of range and the error is
        // shown.
        for (Int16 i = 0; i < PoEGlobals.byMAX_NUMBER_OF_PORTS; i++) ((ComboBox)panelMatrix96.Controls[i]).SelectedIndex = i;
        }

      catch (Exception ex) { AccessoriesGlobal.ShowExceptionMessageBox(ex); }
      }

    protected override void Dispose(bool disposing)
        {
        // components is disposed only when disposing is true, then the base control releases the
        // rest.
        if (disposing && (components != null))
            {
            components.Dispose();
            }
        base.Dispose(disposing);
        }

    /// <summary>
    /// Combos are added to panelMatrix96 before the labels, and titles are added in order 0 to 7,
    /// which fixes the Controls indices the handlers rely on; reordering those Add calls breaks
    /// every grid lookup. All cells and titles start hidden.
    /// </summary>
    private void InitializeComponent()
      {
      this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
      this.panel11 = new System.Windows.Forms.Panel();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.label35 = new System.Windows.Forms.Label();
      this.radioButton2 = new System.Windows.Forms.RadioButton();
      this.panel12 = new System.Windows.Forms.Panel();
      this.radioButton3 = new System.Windows.Forms.RadioButton();
      this.label36 = new System.Windows.Forms.Label();
      this.radioButton4 = new System.Windows.Forms.RadioButton();
      this.label38 = new System.Windows.Forms.Label();
      this.radioButton6 = new System.Windows.Forms.RadioButton();
      this.radioButton5 = new System.Windows.Forms.RadioButton();
      this.panel13 = new System.Windows.Forms.Panel();
      this.lbl_Matrix_0 = new System.Windows.Forms.Label();
      this.lbl_Matrix_1 = new System.Windows.Forms.Label();
      this.lbl_Matrix_2 = new System.Windows.Forms.Label();
      this.lbl_Matrix_3 = new System.Windows.Forms.Label();
      this.lbl_Matrix_4 = new System.Windows.Forms.Label();
      this.lbl_Matrix_5 = new System.Windows.Forms.Label();
      this.lbl_Matrix_6 = new System.Windows.Forms.Label();
      this.lbl_Matrix_7 = new System.Windows.Forms.Label();
      this.lbl_Matrix_8 = new System.Windows.Forms.Label();
      this.lbl_Matrix_9 = new System.Windows.Forms.Label();
      this.lbl_Matrix_10 = new System.Windows.Forms.Label();
      this.lbl_Matrix_11 = new System.Windows.Forms.Label();
      this.lbl_Matrix_12 = new System.Windows.Forms.Label();
      this.lbl_Matrix_13 = new System.Windows.Forms.Label();
      this.lbl_Matrix_14 = new System.Windows.Forms.Label();
      this.lbl_Matrix_15 = new System.Windows.Forms.Label();
      this.lbl_Matrix_16 = new System.Windows.Forms.Label();
      this.lbl_Matrix_17 = new System.Windows.Forms.Label();
      this.lbl_Matrix_18 = new System.Windows.Forms.Label();
      this.lbl_Matrix_19 = new System.Windows.Forms.Label();
      this.lbl_Matrix_20 = new System.Windows.Forms.Label();
      this.lbl_Matrix_21 = new System.Windows.Forms.Label();
      this.lbl_Matrix_22 = new System.Windows.Forms.Label();
      this.lbl_Matrix_23 = new System.Windows.Forms.Label();
      this.lbl_Matrix_24 = new System.Windows.Forms.Label();
      this.lbl_Matrix_25 = new System.Windows.Forms.Label();
      this.lbl_Matrix_26 = new System.Windows.Forms.Label();
      this.lbl_Matrix_27 = new System.Windows.Forms.Label();
      this.lbl_Matrix_28 = new System.Windows.Forms.Label();
      this.lbl_Matrix_29 = new System.Windows.Forms.Label();
      this.lbl_Matrix_30 = new System.Windows.Forms.Label();
      this.lbl_Matrix_31 = new System.Windows.Forms.Label();
      this.lbl_Matrix_32 = new System.Windows.Forms.Label();
      this.lbl_Matrix_33 = new System.Windows.Forms.Label();
      this.lbl_Matrix_34 = new System.Windows.Forms.Label();
      this.lbl_Matrix_35 = new System.Windows.Forms.Label();
      this.lbl_Matrix_36 = new System.Windows.Forms.Label();
      this.lbl_Matrix_37 = new System.Windows.Forms.Label();
      this.lbl_Matrix_38 = new System.Windows.Forms.Label();
      this.lbl_Matrix_39 = new System.Windows.Forms.Label();
      this.lbl_Matrix_40 = new System.Windows.Forms.Label();
      this.lbl_Matrix_41 = new System.Windows.Forms.Label();
      this.lbl_Matrix_42 = new System.Windows.Forms.Label();
      this.lbl_Matrix_43 = new System.Windows.Forms.Label();
      this.lbl_Matrix_44 = new System.Windows.Forms.Label();
      this.lbl_Matrix_45 = new System.Windows.Forms.Label();
      this.lbl_Matrix_46 = new System.Windows.Forms.Label();
      this.lbl_Matrix_47 = new System.Windows.Forms.Label();
      this.lbl_Matrix_48 = new System.Windows.Forms.Label();
      this.lbl_Matrix_49 = new System.Windows.Forms.Label();
      this.lbl_Matrix_50 = new System.Windows.Forms.Label();
      this.lbl_Matrix_51 = new System.Windows.Forms.Label();
      this.lbl_Matrix_52 = new System.Windows.Forms.Label();
      this.lbl_Matrix_53 = new System.Windows.Forms.Label();
      this.lbl_Matrix_54 = new System.Windows.Forms.Label();
      this.lbl_Matrix_55 = new System.Windows.Forms.Label();
      this.lbl_Matrix_56 = new System.Windows.Forms.Label();
      this.lbl_Matrix_57 = new System.Windows.Forms.Label();
      this.lbl_Matrix_58 = new System.Windows.Forms.Label();
      this.lbl_Matrix_59 = new System.Windows.Forms.Label();
      this.lbl_Matrix_60 = new System.Windows.Forms.Label();
      this.lbl_Matrix_61 = new System.Windows.Forms.Label();
      this.lbl_Matrix_62 = new System.Windows.Forms.Label();
      this.lbl_Matrix_63 = new System.Windows.Forms.Label();
      this.lbl_Matrix_64 = new System.Windows.Forms.Label();
      this.lbl_Matrix_65 = new System.Windows.Forms.Label();
      this.lbl_Matrix_66 = new System.Windows.Forms.Label();
      this.lbl_Matrix_67 = new System.Windows.Forms.Label();
      this.lbl_Matrix_68 = new System.Windows.Forms.Label();
      this.lbl_Matrix_69 = new System.Windows.Forms.Label();
      this.lbl_Matrix_70 = new System.Windows.Forms.Label();
      this.lbl_Matrix_71 = new System.Windows.Forms.Label();
      this.lbl_Matrix_72 = new System.Windows.Forms.Label();
      this.lbl_Matrix_73 = new System.Windows.Forms.Label();
      this.lbl_Matrix_74 = new System.Windows.Forms.Label();
      this.lbl_Matrix_75 = new System.Windows.Forms.Label();
      this.lbl_Matrix_76 = new System.Windows.Forms.Label();
      this.lbl_Matrix_77 = new System.Windows.Forms.Label();
      this.lbl_Matrix_78 = new System.Windows.Forms.Label();
      this.lbl_Matrix_79 = new System.Windows.Forms.Label();
      this.lbl_Matrix_80 = new System.Windows.Forms.Label();
      this.lbl_Matrix_81 = new System.Windows.Forms.Label();
      this.lbl_Matrix_82 = new System.Windows.Forms.Label();
      this.lbl_Matrix_83 = new System.Windows.Forms.Label();
      this.lbl_Matrix_84 = new System.Windows.Forms.Label();
      this.lbl_Matrix_85 = new System.Windows.Forms.Label();
      this.lbl_Matrix_86 = new System.Windows.Forms.Label();
      this.lbl_Matrix_87 = new System.Windows.Forms.Label();
      this.lbl_Matrix_88 = new System.Windows.Forms.Label();
      this.lbl_Matrix_89 = new System.Windows.Forms.Label();
      this.lbl_Matrix_90 = new System.Windows.Forms.Label();
      this.lbl_Matrix_91 = new System.Windows.Forms.Label();
      this.lbl_Matrix_92 = new System.Windows.Forms.Label();
      this.lbl_Matrix_93 = new System.Windows.Forms.Label();
      this.lbl_Matrix_94 = new System.Windows.Forms.Label();
      this.lbl_Matrix_95 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title2 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title4 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title3 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title7 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title6 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title5 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title1 = new System.Windows.Forms.Label();
      this.lbl_Matrix96_title0 = new System.Windows.Forms.Label();
      this.label433 = new System.Windows.Forms.Label();
      this.cbxMatrix95 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix83 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix94 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix82 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix93 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix81 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix92 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix80 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix91 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix79 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix90 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix78 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix89 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix77 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix88 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix76 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix87 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix75 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix86 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix74 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix85 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix73 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix84 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix72 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix71 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix59 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix70 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix58 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix69 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix57 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix68 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix56 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix67 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix55 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix66 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix54 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix65 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix53 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix64 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix52 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix63 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix51 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix62 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix50 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix61 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix49 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix60 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix48 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix47 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix35 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix46 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix34 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix45 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix33 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix44 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix32 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix43 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix31 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix42 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix30 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix41 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix29 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix40 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix28 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix39 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix27 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix38 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix26 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix37 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix25 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix36 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix24 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix23 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix11 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix22 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix10 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix21 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix9 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix20 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix8 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix19 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix7 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix18 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix6 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix17 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix5 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix16 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix4 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix15 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix3 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix14 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix2 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix13 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix1 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix12 = new System.Windows.Forms.ComboBox();
      this.cbxMatrix0 = new System.Windows.Forms.ComboBox();
      this.panelMatrix96 = new System.Windows.Forms.Panel();
      this.panel_Matrix96_title = new System.Windows.Forms.Panel();
      this.btnDefaultMatrix = new System.Windows.Forms.Button();
      this.btnSetMatrix96 = new System.Windows.Forms.Button();
      this.btnGetMatrix96 = new System.Windows.Forms.Button();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.panelPPL = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.tableLayoutPanel2.SuspendLayout();
      this.panel11.SuspendLayout();
      this.panel12.SuspendLayout();
      this.panel13.SuspendLayout();
      this.panelMatrix96.SuspendLayout();
      this.panel_Matrix96_title.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.panelPPL.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tableLayoutPanel2
      // 
      this.tableLayoutPanel2.ColumnCount = 1;
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel2.Controls.Add(this.panel11, 0, 0);
      this.tableLayoutPanel2.Controls.Add(this.panel12, 0, 1);
      this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 3;
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
      this.tableLayoutPanel2.TabIndex = 0;
      // 
      // panel11
      // 
      this.panel11.Controls.Add(this.radioButton1);
      this.panel11.Controls.Add(this.label35);
      this.panel11.Controls.Add(this.radioButton2);
      this.panel11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.panel11.Location = new System.Drawing.Point(3, 3);
      this.panel11.Name = "panel11";
      this.panel11.Size = new System.Drawing.Size(194, 14);
      this.panel11.TabIndex = 450;
      this.panel11.Visible = false;
      // 
      // radioButton1
      // 
      this.radioButton1.AutoSize = true;
      this.radioButton1.Location = new System.Drawing.Point(354, 4);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new System.Drawing.Size(73, 20);
      this.radioButton1.TabIndex = 1;
      this.radioButton1.TabStop = true;
      this.radioButton1.Tag = "1";
      this.radioButton1.Text = "Disable";
      this.radioButton1.UseVisualStyleBackColor = true;
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.label35.Location = new System.Drawing.Point(6, 6);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(112, 16);
      this.label35.TabIndex = 436;
      this.label35.Text = "External Sync Dis";
      this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // radioButton2
      // 
      this.radioButton2.AutoSize = true;
      this.radioButton2.Location = new System.Drawing.Point(268, 4);
      this.radioButton2.Name = "radioButton2";
      this.radioButton2.Size = new System.Drawing.Size(69, 20);
      this.radioButton2.TabIndex = 1;
      this.radioButton2.TabStop = true;
      this.radioButton2.Tag = "0";
      this.radioButton2.Text = "Enable";
      this.radioButton2.UseVisualStyleBackColor = true;
      // 
      // panel12
      // 
      this.panel12.BackColor = System.Drawing.Color.Gainsboro;
      this.panel12.Controls.Add(this.radioButton3);
      this.panel12.Controls.Add(this.label36);
      this.panel12.Controls.Add(this.radioButton4);
      this.panel12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.panel12.Location = new System.Drawing.Point(3, 23);
      this.panel12.Name = "panel12";
      this.panel12.Size = new System.Drawing.Size(194, 14);
      this.panel12.TabIndex = 441;
      // 
      // radioButton3
      // 
      this.radioButton3.AutoSize = true;
      this.radioButton3.Location = new System.Drawing.Point(354, 3);
      this.radioButton3.Name = "radioButton3";
      this.radioButton3.Size = new System.Drawing.Size(45, 20);
      this.radioButton3.TabIndex = 0;
      this.radioButton3.Tag = "1";
      this.radioButton3.Text = "DC";
      this.radioButton3.UseVisualStyleBackColor = true;
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.label36.Location = new System.Drawing.Point(6, 5);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(141, 16);
      this.label36.TabIndex = 403;
      this.label36.Text = "Disconnection Method";
      this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // radioButton4
      // 
      this.radioButton4.AutoSize = true;
      this.radioButton4.Location = new System.Drawing.Point(268, 3);
      this.radioButton4.Name = "radioButton4";
      this.radioButton4.Size = new System.Drawing.Size(44, 20);
      this.radioButton4.TabIndex = 0;
      this.radioButton4.Tag = "0";
      this.radioButton4.Text = "AC";
      this.radioButton4.UseVisualStyleBackColor = true;
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.label38.Location = new System.Drawing.Point(6, 6);
      this.label38.Name = "label38";
      this.label38.Size = new System.Drawing.Size(113, 16);
      this.label38.TabIndex = 404;
      this.label38.Text = "Legacy Detection";
      this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // radioButton6
      // 
      this.radioButton6.AutoSize = true;
      this.radioButton6.Location = new System.Drawing.Point(268, 4);
      this.radioButton6.Name = "radioButton6";
      this.radioButton6.Size = new System.Drawing.Size(69, 20);
      this.radioButton6.TabIndex = 2;
      this.radioButton6.TabStop = true;
      this.radioButton6.Tag = "0";
      this.radioButton6.Text = "Enable";
      this.radioButton6.UseVisualStyleBackColor = true;
      // 
      // radioButton5
      // 
      this.radioButton5.AutoSize = true;
      this.radioButton5.Location = new System.Drawing.Point(354, 4);
      this.radioButton5.Name = "radioButton5";
      this.radioButton5.Size = new System.Drawing.Size(73, 20);
      this.radioButton5.TabIndex = 2;
      this.radioButton5.TabStop = true;
      this.radioButton5.Tag = "1";
      this.radioButton5.Text = "Disable";
      this.radioButton5.UseVisualStyleBackColor = true;
      // 
      // panel13
      // 
      this.panel13.BackColor = System.Drawing.Color.Transparent;
      this.panel13.Controls.Add(this.radioButton5);
      this.panel13.Controls.Add(this.radioButton6);
      this.panel13.Controls.Add(this.label38);
      this.panel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.panel13.Location = new System.Drawing.Point(3, 71);
      this.panel13.Name = "panel13";
      this.panel13.Size = new System.Drawing.Size(456, 28);
      this.panel13.TabIndex = 442;
      // 
      // lbl_Matrix_0
      // 
      this.lbl_Matrix_0.AutoSize = true;
      this.lbl_Matrix_0.Location = new System.Drawing.Point(14, 9);
      this.lbl_Matrix_0.Name = "lbl_Matrix_0";
      this.lbl_Matrix_0.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_0.TabIndex = 408;
      this.lbl_Matrix_0.Text = "0";
      this.lbl_Matrix_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_0.Visible = false;
      // 
      // lbl_Matrix_1
      // 
      this.lbl_Matrix_1.AutoSize = true;
      this.lbl_Matrix_1.Location = new System.Drawing.Point(14, 43);
      this.lbl_Matrix_1.Name = "lbl_Matrix_1";
      this.lbl_Matrix_1.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_1.TabIndex = 411;
      this.lbl_Matrix_1.Text = "1";
      this.lbl_Matrix_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_1.Visible = false;
      // 
      // lbl_Matrix_2
      // 
      this.lbl_Matrix_2.AutoSize = true;
      this.lbl_Matrix_2.Location = new System.Drawing.Point(14, 75);
      this.lbl_Matrix_2.Name = "lbl_Matrix_2";
      this.lbl_Matrix_2.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_2.TabIndex = 414;
      this.lbl_Matrix_2.Text = "2";
      this.lbl_Matrix_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_2.Visible = false;
      // 
      // lbl_Matrix_3
      // 
      this.lbl_Matrix_3.AutoSize = true;
      this.lbl_Matrix_3.Location = new System.Drawing.Point(14, 107);
      this.lbl_Matrix_3.Name = "lbl_Matrix_3";
      this.lbl_Matrix_3.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_3.TabIndex = 417;
      this.lbl_Matrix_3.Text = "3";
      this.lbl_Matrix_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_3.Visible = false;
      // 
      // lbl_Matrix_4
      // 
      this.lbl_Matrix_4.AutoSize = true;
      this.lbl_Matrix_4.Location = new System.Drawing.Point(14, 139);
      this.lbl_Matrix_4.Name = "lbl_Matrix_4";
      this.lbl_Matrix_4.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_4.TabIndex = 420;
      this.lbl_Matrix_4.Text = "4";
      this.lbl_Matrix_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_4.Visible = false;
      // 
      // lbl_Matrix_5
      // 
      this.lbl_Matrix_5.AutoSize = true;
      this.lbl_Matrix_5.Location = new System.Drawing.Point(14, 171);
      this.lbl_Matrix_5.Name = "lbl_Matrix_5";
      this.lbl_Matrix_5.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_5.TabIndex = 423;
      this.lbl_Matrix_5.Text = "5";
      this.lbl_Matrix_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_5.Visible = false;
      // 
      // lbl_Matrix_6
      // 
      this.lbl_Matrix_6.AutoSize = true;
      this.lbl_Matrix_6.Location = new System.Drawing.Point(14, 203);
      this.lbl_Matrix_6.Name = "lbl_Matrix_6";
      this.lbl_Matrix_6.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_6.TabIndex = 426;
      this.lbl_Matrix_6.Text = "6";
      this.lbl_Matrix_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_6.Visible = false;
      // 
      // lbl_Matrix_7
      // 
      this.lbl_Matrix_7.AutoSize = true;
      this.lbl_Matrix_7.Location = new System.Drawing.Point(14, 235);
      this.lbl_Matrix_7.Name = "lbl_Matrix_7";
      this.lbl_Matrix_7.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_7.TabIndex = 429;
      this.lbl_Matrix_7.Text = "7";
      this.lbl_Matrix_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_7.Visible = false;
      // 
      // lbl_Matrix_8
      // 
      this.lbl_Matrix_8.AutoSize = true;
      this.lbl_Matrix_8.Location = new System.Drawing.Point(14, 267);
      this.lbl_Matrix_8.Name = "lbl_Matrix_8";
      this.lbl_Matrix_8.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_8.TabIndex = 432;
      this.lbl_Matrix_8.Text = "8";
      this.lbl_Matrix_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_8.Visible = false;
      // 
      // lbl_Matrix_9
      // 
      this.lbl_Matrix_9.AutoSize = true;
      this.lbl_Matrix_9.Location = new System.Drawing.Point(14, 299);
      this.lbl_Matrix_9.Name = "lbl_Matrix_9";
      this.lbl_Matrix_9.Size = new System.Drawing.Size(13, 13);
      this.lbl_Matrix_9.TabIndex = 435;
      this.lbl_Matrix_9.Text = "9";
      this.lbl_Matrix_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_9.Visible = false;
      // 
      // lbl_Matrix_10
      // 
      this.lbl_Matrix_10.AutoSize = true;
      this.lbl_Matrix_10.Location = new System.Drawing.Point(14, 331);
      this.lbl_Matrix_10.Name = "lbl_Matrix_10";
      this.lbl_Matrix_10.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_10.TabIndex = 438;
      this.lbl_Matrix_10.Text = "10";
      this.lbl_Matrix_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_10.Visible = false;
      // 
      // lbl_Matrix_11
      // 
      this.lbl_Matrix_11.AutoSize = true;
      this.lbl_Matrix_11.Location = new System.Drawing.Point(14, 363);
      this.lbl_Matrix_11.Name = "lbl_Matrix_11";
      this.lbl_Matrix_11.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_11.TabIndex = 441;
      this.lbl_Matrix_11.Text = "11";
      this.lbl_Matrix_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_11.Visible = false;
      // 
      // lbl_Matrix_12
      // 
      this.lbl_Matrix_12.AutoSize = true;
      this.lbl_Matrix_12.Location = new System.Drawing.Point(109, 9);
      this.lbl_Matrix_12.Name = "lbl_Matrix_12";
      this.lbl_Matrix_12.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_12.TabIndex = 444;
      this.lbl_Matrix_12.Text = "12";
      this.lbl_Matrix_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_12.Visible = false;
      // 
      // lbl_Matrix_13
      // 
      this.lbl_Matrix_13.AutoSize = true;
      this.lbl_Matrix_13.Location = new System.Drawing.Point(109, 43);
      this.lbl_Matrix_13.Name = "lbl_Matrix_13";
      this.lbl_Matrix_13.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_13.TabIndex = 447;
      this.lbl_Matrix_13.Text = "13";
      this.lbl_Matrix_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_13.Visible = false;
      // 
      // lbl_Matrix_14
      // 
      this.lbl_Matrix_14.AutoSize = true;
      this.lbl_Matrix_14.Location = new System.Drawing.Point(109, 75);
      this.lbl_Matrix_14.Name = "lbl_Matrix_14";
      this.lbl_Matrix_14.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_14.TabIndex = 450;
      this.lbl_Matrix_14.Text = "14";
      this.lbl_Matrix_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_14.Visible = false;
      // 
      // lbl_Matrix_15
      // 
      this.lbl_Matrix_15.AutoSize = true;
      this.lbl_Matrix_15.Location = new System.Drawing.Point(109, 107);
      this.lbl_Matrix_15.Name = "lbl_Matrix_15";
      this.lbl_Matrix_15.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_15.TabIndex = 453;
      this.lbl_Matrix_15.Text = "15";
      this.lbl_Matrix_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_15.Visible = false;
      // 
      // lbl_Matrix_16
      // 
      this.lbl_Matrix_16.AutoSize = true;
      this.lbl_Matrix_16.Location = new System.Drawing.Point(109, 139);
      this.lbl_Matrix_16.Name = "lbl_Matrix_16";
      this.lbl_Matrix_16.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_16.TabIndex = 456;
      this.lbl_Matrix_16.Text = "16";
      this.lbl_Matrix_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_16.Visible = false;
      // 
      // lbl_Matrix_17
      // 
      this.lbl_Matrix_17.AutoSize = true;
      this.lbl_Matrix_17.Location = new System.Drawing.Point(109, 171);
      this.lbl_Matrix_17.Name = "lbl_Matrix_17";
      this.lbl_Matrix_17.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_17.TabIndex = 459;
      this.lbl_Matrix_17.Text = "17";
      this.lbl_Matrix_17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_17.Visible = false;
      // 
      // lbl_Matrix_18
      // 
      this.lbl_Matrix_18.AutoSize = true;
      this.lbl_Matrix_18.Location = new System.Drawing.Point(109, 203);
      this.lbl_Matrix_18.Name = "lbl_Matrix_18";
      this.lbl_Matrix_18.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_18.TabIndex = 462;
      this.lbl_Matrix_18.Text = "18";
      this.lbl_Matrix_18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_18.Visible = false;
      // 
      // lbl_Matrix_19
      // 
      this.lbl_Matrix_19.AutoSize = true;
      this.lbl_Matrix_19.Location = new System.Drawing.Point(109, 235);
      this.lbl_Matrix_19.Name = "lbl_Matrix_19";
      this.lbl_Matrix_19.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_19.TabIndex = 465;
      this.lbl_Matrix_19.Text = "19";
      this.lbl_Matrix_19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_19.Visible = false;
      // 
      // lbl_Matrix_20
      // 
      this.lbl_Matrix_20.AutoSize = true;
      this.lbl_Matrix_20.Location = new System.Drawing.Point(109, 267);
      this.lbl_Matrix_20.Name = "lbl_Matrix_20";
      this.lbl_Matrix_20.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_20.TabIndex = 468;
      this.lbl_Matrix_20.Text = "20";
      this.lbl_Matrix_20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_20.Visible = false;
      // 
      // lbl_Matrix_21
      // 
      this.lbl_Matrix_21.AutoSize = true;
      this.lbl_Matrix_21.Location = new System.Drawing.Point(109, 299);
      this.lbl_Matrix_21.Name = "lbl_Matrix_21";
      this.lbl_Matrix_21.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_21.TabIndex = 471;
      this.lbl_Matrix_21.Text = "21";
      this.lbl_Matrix_21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_21.Visible = false;
      // 
      // lbl_Matrix_22
      // 
      this.lbl_Matrix_22.AutoSize = true;
      this.lbl_Matrix_22.Location = new System.Drawing.Point(109, 331);
      this.lbl_Matrix_22.Name = "lbl_Matrix_22";
      this.lbl_Matrix_22.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_22.TabIndex = 474;
      this.lbl_Matrix_22.Text = "22";
      this.lbl_Matrix_22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_22.Visible = false;
      // 
      // lbl_Matrix_23
      // 
      this.lbl_Matrix_23.AutoSize = true;
      this.lbl_Matrix_23.Location = new System.Drawing.Point(109, 363);
      this.lbl_Matrix_23.Name = "lbl_Matrix_23";
      this.lbl_Matrix_23.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_23.TabIndex = 477;
      this.lbl_Matrix_23.Text = "23";
      this.lbl_Matrix_23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_23.Visible = false;
      // 
      // lbl_Matrix_24
      // 
      this.lbl_Matrix_24.AutoSize = true;
      this.lbl_Matrix_24.Location = new System.Drawing.Point(204, 9);
      this.lbl_Matrix_24.Name = "lbl_Matrix_24";
      this.lbl_Matrix_24.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_24.TabIndex = 480;
      this.lbl_Matrix_24.Text = "24";
      this.lbl_Matrix_24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_24.Visible = false;
      // 
      // lbl_Matrix_25
      // 
      this.lbl_Matrix_25.AutoSize = true;
      this.lbl_Matrix_25.Location = new System.Drawing.Point(204, 43);
      this.lbl_Matrix_25.Name = "lbl_Matrix_25";
      this.lbl_Matrix_25.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_25.TabIndex = 483;
      this.lbl_Matrix_25.Text = "25";
      this.lbl_Matrix_25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_25.Visible = false;
      // 
      // lbl_Matrix_26
      // 
      this.lbl_Matrix_26.AutoSize = true;
      this.lbl_Matrix_26.Location = new System.Drawing.Point(204, 75);
      this.lbl_Matrix_26.Name = "lbl_Matrix_26";
      this.lbl_Matrix_26.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_26.TabIndex = 486;
      this.lbl_Matrix_26.Text = "26";
      this.lbl_Matrix_26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_26.Visible = false;
      // 
      // lbl_Matrix_27
      // 
      this.lbl_Matrix_27.AutoSize = true;
      this.lbl_Matrix_27.Location = new System.Drawing.Point(204, 107);
      this.lbl_Matrix_27.Name = "lbl_Matrix_27";
      this.lbl_Matrix_27.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_27.TabIndex = 489;
      this.lbl_Matrix_27.Text = "27";
      this.lbl_Matrix_27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_27.Visible = false;
      // 
      // lbl_Matrix_28
      // 
      this.lbl_Matrix_28.AutoSize = true;
      this.lbl_Matrix_28.Location = new System.Drawing.Point(204, 139);
      this.lbl_Matrix_28.Name = "lbl_Matrix_28";
      this.lbl_Matrix_28.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_28.TabIndex = 492;
      this.lbl_Matrix_28.Text = "28";
      this.lbl_Matrix_28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_28.Visible = false;
      // 
      // lbl_Matrix_29
      // 
      this.lbl_Matrix_29.AutoSize = true;
      this.lbl_Matrix_29.Location = new System.Drawing.Point(204, 171);
      this.lbl_Matrix_29.Name = "lbl_Matrix_29";
      this.lbl_Matrix_29.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_29.TabIndex = 495;
      this.lbl_Matrix_29.Text = "29";
      this.lbl_Matrix_29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_29.Visible = false;
      // 
      // lbl_Matrix_30
      // 
      this.lbl_Matrix_30.AutoSize = true;
      this.lbl_Matrix_30.Location = new System.Drawing.Point(204, 203);
      this.lbl_Matrix_30.Name = "lbl_Matrix_30";
      this.lbl_Matrix_30.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_30.TabIndex = 498;
      this.lbl_Matrix_30.Text = "30";
      this.lbl_Matrix_30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_30.Visible = false;
      // 
      // lbl_Matrix_31
      // 
      this.lbl_Matrix_31.AutoSize = true;
      this.lbl_Matrix_31.Location = new System.Drawing.Point(204, 235);
      this.lbl_Matrix_31.Name = "lbl_Matrix_31";
      this.lbl_Matrix_31.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_31.TabIndex = 501;
      this.lbl_Matrix_31.Text = "31";
      this.lbl_Matrix_31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_31.Visible = false;
      // 
      // lbl_Matrix_32
      // 
      this.lbl_Matrix_32.AutoSize = true;
      this.lbl_Matrix_32.Location = new System.Drawing.Point(204, 267);
      this.lbl_Matrix_32.Name = "lbl_Matrix_32";
      this.lbl_Matrix_32.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_32.TabIndex = 504;
      this.lbl_Matrix_32.Text = "32";
      this.lbl_Matrix_32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_32.Visible = false;
      // 
      // lbl_Matrix_33
      // 
      this.lbl_Matrix_33.AutoSize = true;
      this.lbl_Matrix_33.Location = new System.Drawing.Point(204, 299);
      this.lbl_Matrix_33.Name = "lbl_Matrix_33";
      this.lbl_Matrix_33.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_33.TabIndex = 507;
      this.lbl_Matrix_33.Text = "33";
      this.lbl_Matrix_33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_33.Visible = false;
      // 
      // lbl_Matrix_34
      // 
      this.lbl_Matrix_34.AutoSize = true;
      this.lbl_Matrix_34.Location = new System.Drawing.Point(204, 331);
      this.lbl_Matrix_34.Name = "lbl_Matrix_34";
      this.lbl_Matrix_34.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_34.TabIndex = 510;
      this.lbl_Matrix_34.Text = "34";
      this.lbl_Matrix_34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_34.Visible = false;
      // 
      // lbl_Matrix_35
      // 
      this.lbl_Matrix_35.AutoSize = true;
      this.lbl_Matrix_35.Location = new System.Drawing.Point(204, 363);
      this.lbl_Matrix_35.Name = "lbl_Matrix_35";
      this.lbl_Matrix_35.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_35.TabIndex = 513;
      this.lbl_Matrix_35.Text = "35";
      this.lbl_Matrix_35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_35.Visible = false;
      // 
      // lbl_Matrix_36
      // 
      this.lbl_Matrix_36.AutoSize = true;
      this.lbl_Matrix_36.Location = new System.Drawing.Point(299, 9);
      this.lbl_Matrix_36.Name = "lbl_Matrix_36";
      this.lbl_Matrix_36.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_36.TabIndex = 516;
      this.lbl_Matrix_36.Text = "36";
      this.lbl_Matrix_36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_36.Visible = false;
      // 
      // lbl_Matrix_37
      // 
      this.lbl_Matrix_37.AutoSize = true;
      this.lbl_Matrix_37.Location = new System.Drawing.Point(299, 43);
      this.lbl_Matrix_37.Name = "lbl_Matrix_37";
      this.lbl_Matrix_37.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_37.TabIndex = 519;
      this.lbl_Matrix_37.Text = "37";
      this.lbl_Matrix_37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_37.Visible = false;
      // 
      // lbl_Matrix_38
      // 
      this.lbl_Matrix_38.AutoSize = true;
      this.lbl_Matrix_38.Location = new System.Drawing.Point(299, 75);
      this.lbl_Matrix_38.Name = "lbl_Matrix_38";
      this.lbl_Matrix_38.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_38.TabIndex = 522;
      this.lbl_Matrix_38.Text = "38";
      this.lbl_Matrix_38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_38.Visible = false;
      // 
      // lbl_Matrix_39
      // 
      this.lbl_Matrix_39.AutoSize = true;
      this.lbl_Matrix_39.Location = new System.Drawing.Point(299, 107);
      this.lbl_Matrix_39.Name = "lbl_Matrix_39";
      this.lbl_Matrix_39.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_39.TabIndex = 525;
      this.lbl_Matrix_39.Text = "39";
      this.lbl_Matrix_39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_39.Visible = false;
      // 
      // lbl_Matrix_40
      // 
      this.lbl_Matrix_40.AutoSize = true;
      this.lbl_Matrix_40.Location = new System.Drawing.Point(299, 139);
      this.lbl_Matrix_40.Name = "lbl_Matrix_40";
      this.lbl_Matrix_40.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_40.TabIndex = 528;
      this.lbl_Matrix_40.Text = "40";
      this.lbl_Matrix_40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_40.Visible = false;
      // 
      // lbl_Matrix_41
      // 
      this.lbl_Matrix_41.AutoSize = true;
      this.lbl_Matrix_41.Location = new System.Drawing.Point(299, 171);
      this.lbl_Matrix_41.Name = "lbl_Matrix_41";
      this.lbl_Matrix_41.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_41.TabIndex = 531;
      this.lbl_Matrix_41.Text = "41";
      this.lbl_Matrix_41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_41.Visible = false;
      // 
      // lbl_Matrix_42
      // 
      this.lbl_Matrix_42.AutoSize = true;
      this.lbl_Matrix_42.Location = new System.Drawing.Point(299, 203);
      this.lbl_Matrix_42.Name = "lbl_Matrix_42";
      this.lbl_Matrix_42.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_42.TabIndex = 534;
      this.lbl_Matrix_42.Text = "42";
      this.lbl_Matrix_42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_42.Visible = false;
      // 
      // lbl_Matrix_43
      // 
      this.lbl_Matrix_43.AutoSize = true;
      this.lbl_Matrix_43.Location = new System.Drawing.Point(299, 235);
      this.lbl_Matrix_43.Name = "lbl_Matrix_43";
      this.lbl_Matrix_43.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_43.TabIndex = 537;
      this.lbl_Matrix_43.Text = "43";
      this.lbl_Matrix_43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_43.Visible = false;
      // 
      // lbl_Matrix_44
      // 
      this.lbl_Matrix_44.AutoSize = true;
      this.lbl_Matrix_44.Location = new System.Drawing.Point(299, 267);
      this.lbl_Matrix_44.Name = "lbl_Matrix_44";
      this.lbl_Matrix_44.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_44.TabIndex = 540;
      this.lbl_Matrix_44.Text = "44";
      this.lbl_Matrix_44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_44.Visible = false;
      // 
      // lbl_Matrix_45
      // 
      this.lbl_Matrix_45.AutoSize = true;
      this.lbl_Matrix_45.Location = new System.Drawing.Point(299, 299);
      this.lbl_Matrix_45.Name = "lbl_Matrix_45";
      this.lbl_Matrix_45.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_45.TabIndex = 543;
      this.lbl_Matrix_45.Text = "45";
      this.lbl_Matrix_45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_45.Visible = false;
      // 
      // lbl_Matrix_46
      // 
      this.lbl_Matrix_46.AutoSize = true;
      this.lbl_Matrix_46.Location = new System.Drawing.Point(299, 331);
      this.lbl_Matrix_46.Name = "lbl_Matrix_46";
      this.lbl_Matrix_46.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_46.TabIndex = 546;
      this.lbl_Matrix_46.Text = "46";
      this.lbl_Matrix_46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_46.Visible = false;
      // 
      // lbl_Matrix_47
      // 
      this.lbl_Matrix_47.AutoSize = true;
      this.lbl_Matrix_47.Location = new System.Drawing.Point(299, 363);
      this.lbl_Matrix_47.Name = "lbl_Matrix_47";
      this.lbl_Matrix_47.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_47.TabIndex = 549;
      this.lbl_Matrix_47.Text = "47";
      this.lbl_Matrix_47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_47.Visible = false;
      // 
      // lbl_Matrix_48
      // 
      this.lbl_Matrix_48.AutoSize = true;
      this.lbl_Matrix_48.Location = new System.Drawing.Point(395, 10);
      this.lbl_Matrix_48.Name = "lbl_Matrix_48";
      this.lbl_Matrix_48.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_48.TabIndex = 574;
      this.lbl_Matrix_48.Text = "48";
      this.lbl_Matrix_48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_48.Visible = false;
      // 
      // lbl_Matrix_49
      // 
      this.lbl_Matrix_49.AutoSize = true;
      this.lbl_Matrix_49.Location = new System.Drawing.Point(395, 44);
      this.lbl_Matrix_49.Name = "lbl_Matrix_49";
      this.lbl_Matrix_49.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_49.TabIndex = 575;
      this.lbl_Matrix_49.Text = "49";
      this.lbl_Matrix_49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_49.Visible = false;
      // 
      // lbl_Matrix_50
      // 
      this.lbl_Matrix_50.AutoSize = true;
      this.lbl_Matrix_50.Location = new System.Drawing.Point(395, 76);
      this.lbl_Matrix_50.Name = "lbl_Matrix_50";
      this.lbl_Matrix_50.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_50.TabIndex = 576;
      this.lbl_Matrix_50.Text = "50";
      this.lbl_Matrix_50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_50.Visible = false;
      // 
      // lbl_Matrix_51
      // 
      this.lbl_Matrix_51.AutoSize = true;
      this.lbl_Matrix_51.Location = new System.Drawing.Point(395, 108);
      this.lbl_Matrix_51.Name = "lbl_Matrix_51";
      this.lbl_Matrix_51.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_51.TabIndex = 577;
      this.lbl_Matrix_51.Text = "51";
      this.lbl_Matrix_51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_51.Visible = false;
      // 
      // lbl_Matrix_52
      // 
      this.lbl_Matrix_52.AutoSize = true;
      this.lbl_Matrix_52.Location = new System.Drawing.Point(395, 140);
      this.lbl_Matrix_52.Name = "lbl_Matrix_52";
      this.lbl_Matrix_52.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_52.TabIndex = 578;
      this.lbl_Matrix_52.Text = "52";
      this.lbl_Matrix_52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_52.Visible = false;
      // 
      // lbl_Matrix_53
      // 
      this.lbl_Matrix_53.AutoSize = true;
      this.lbl_Matrix_53.Location = new System.Drawing.Point(395, 172);
      this.lbl_Matrix_53.Name = "lbl_Matrix_53";
      this.lbl_Matrix_53.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_53.TabIndex = 579;
      this.lbl_Matrix_53.Text = "53";
      this.lbl_Matrix_53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_53.Visible = false;
      // 
      // lbl_Matrix_54
      // 
      this.lbl_Matrix_54.AutoSize = true;
      this.lbl_Matrix_54.Location = new System.Drawing.Point(395, 204);
      this.lbl_Matrix_54.Name = "lbl_Matrix_54";
      this.lbl_Matrix_54.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_54.TabIndex = 580;
      this.lbl_Matrix_54.Text = "54";
      this.lbl_Matrix_54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_54.Visible = false;
      // 
      // lbl_Matrix_55
      // 
      this.lbl_Matrix_55.AutoSize = true;
      this.lbl_Matrix_55.Location = new System.Drawing.Point(395, 236);
      this.lbl_Matrix_55.Name = "lbl_Matrix_55";
      this.lbl_Matrix_55.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_55.TabIndex = 581;
      this.lbl_Matrix_55.Text = "55";
      this.lbl_Matrix_55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_55.Visible = false;
      // 
      // lbl_Matrix_56
      // 
      this.lbl_Matrix_56.AutoSize = true;
      this.lbl_Matrix_56.Location = new System.Drawing.Point(395, 268);
      this.lbl_Matrix_56.Name = "lbl_Matrix_56";
      this.lbl_Matrix_56.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_56.TabIndex = 582;
      this.lbl_Matrix_56.Text = "56";
      this.lbl_Matrix_56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_56.Visible = false;
      // 
      // lbl_Matrix_57
      // 
      this.lbl_Matrix_57.AutoSize = true;
      this.lbl_Matrix_57.Location = new System.Drawing.Point(395, 300);
      this.lbl_Matrix_57.Name = "lbl_Matrix_57";
      this.lbl_Matrix_57.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_57.TabIndex = 583;
      this.lbl_Matrix_57.Text = "57";
      this.lbl_Matrix_57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_57.Visible = false;
      // 
      // lbl_Matrix_58
      // 
      this.lbl_Matrix_58.AutoSize = true;
      this.lbl_Matrix_58.Location = new System.Drawing.Point(395, 332);
      this.lbl_Matrix_58.Name = "lbl_Matrix_58";
      this.lbl_Matrix_58.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_58.TabIndex = 584;
      this.lbl_Matrix_58.Text = "58";
      this.lbl_Matrix_58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_58.Visible = false;
      // 
      // lbl_Matrix_59
      // 
      this.lbl_Matrix_59.AutoSize = true;
      this.lbl_Matrix_59.Location = new System.Drawing.Point(395, 364);
      this.lbl_Matrix_59.Name = "lbl_Matrix_59";
      this.lbl_Matrix_59.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_59.TabIndex = 585;
      this.lbl_Matrix_59.Text = "59";
      this.lbl_Matrix_59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_59.Visible = false;
      // 
      // lbl_Matrix_60
      // 
      this.lbl_Matrix_60.AutoSize = true;
      this.lbl_Matrix_60.Location = new System.Drawing.Point(490, 10);
      this.lbl_Matrix_60.Name = "lbl_Matrix_60";
      this.lbl_Matrix_60.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_60.TabIndex = 586;
      this.lbl_Matrix_60.Text = "60";
      this.lbl_Matrix_60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_60.Visible = false;
      // 
      // lbl_Matrix_61
      // 
      this.lbl_Matrix_61.AutoSize = true;
      this.lbl_Matrix_61.Location = new System.Drawing.Point(490, 44);
      this.lbl_Matrix_61.Name = "lbl_Matrix_61";
      this.lbl_Matrix_61.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_61.TabIndex = 587;
      this.lbl_Matrix_61.Text = "61";
      this.lbl_Matrix_61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_61.Visible = false;
      // 
      // lbl_Matrix_62
      // 
      this.lbl_Matrix_62.AutoSize = true;
      this.lbl_Matrix_62.Location = new System.Drawing.Point(490, 76);
      this.lbl_Matrix_62.Name = "lbl_Matrix_62";
      this.lbl_Matrix_62.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_62.TabIndex = 588;
      this.lbl_Matrix_62.Text = "62";
      this.lbl_Matrix_62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_62.Visible = false;
      // 
      // lbl_Matrix_63
      // 
      this.lbl_Matrix_63.AutoSize = true;
      this.lbl_Matrix_63.Location = new System.Drawing.Point(490, 108);
      this.lbl_Matrix_63.Name = "lbl_Matrix_63";
      this.lbl_Matrix_63.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_63.TabIndex = 589;
      this.lbl_Matrix_63.Text = "63";
      this.lbl_Matrix_63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_63.Visible = false;
      // 
      // lbl_Matrix_64
      // 
      this.lbl_Matrix_64.AutoSize = true;
      this.lbl_Matrix_64.Location = new System.Drawing.Point(490, 140);
      this.lbl_Matrix_64.Name = "lbl_Matrix_64";
      this.lbl_Matrix_64.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_64.TabIndex = 590;
      this.lbl_Matrix_64.Text = "64";
      this.lbl_Matrix_64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_64.Visible = false;
      // 
      // lbl_Matrix_65
      // 
      this.lbl_Matrix_65.AutoSize = true;
      this.lbl_Matrix_65.Location = new System.Drawing.Point(490, 172);
      this.lbl_Matrix_65.Name = "lbl_Matrix_65";
      this.lbl_Matrix_65.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_65.TabIndex = 591;
      this.lbl_Matrix_65.Text = "65";
      this.lbl_Matrix_65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_65.Visible = false;
      // 
      // lbl_Matrix_66
      // 
      this.lbl_Matrix_66.AutoSize = true;
      this.lbl_Matrix_66.Location = new System.Drawing.Point(490, 204);
      this.lbl_Matrix_66.Name = "lbl_Matrix_66";
      this.lbl_Matrix_66.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_66.TabIndex = 592;
      this.lbl_Matrix_66.Text = "66";
      this.lbl_Matrix_66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_66.Visible = false;
      // 
      // lbl_Matrix_67
      // 
      this.lbl_Matrix_67.AutoSize = true;
      this.lbl_Matrix_67.Location = new System.Drawing.Point(490, 236);
      this.lbl_Matrix_67.Name = "lbl_Matrix_67";
      this.lbl_Matrix_67.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_67.TabIndex = 593;
      this.lbl_Matrix_67.Text = "67";
      this.lbl_Matrix_67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_67.Visible = false;
      // 
      // lbl_Matrix_68
      // 
      this.lbl_Matrix_68.AutoSize = true;
      this.lbl_Matrix_68.Location = new System.Drawing.Point(490, 268);
      this.lbl_Matrix_68.Name = "lbl_Matrix_68";
      this.lbl_Matrix_68.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_68.TabIndex = 594;
      this.lbl_Matrix_68.Text = "68";
      this.lbl_Matrix_68.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_68.Visible = false;
      // 
      // lbl_Matrix_69
      // 
      this.lbl_Matrix_69.AutoSize = true;
      this.lbl_Matrix_69.Location = new System.Drawing.Point(490, 300);
      this.lbl_Matrix_69.Name = "lbl_Matrix_69";
      this.lbl_Matrix_69.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_69.TabIndex = 595;
      this.lbl_Matrix_69.Text = "69";
      this.lbl_Matrix_69.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_69.Visible = false;
      // 
      // lbl_Matrix_70
      // 
      this.lbl_Matrix_70.AutoSize = true;
      this.lbl_Matrix_70.Location = new System.Drawing.Point(490, 332);
      this.lbl_Matrix_70.Name = "lbl_Matrix_70";
      this.lbl_Matrix_70.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_70.TabIndex = 596;
      this.lbl_Matrix_70.Text = "70";
      this.lbl_Matrix_70.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_70.Visible = false;
      // 
      // lbl_Matrix_71
      // 
      this.lbl_Matrix_71.AutoSize = true;
      this.lbl_Matrix_71.Location = new System.Drawing.Point(490, 364);
      this.lbl_Matrix_71.Name = "lbl_Matrix_71";
      this.lbl_Matrix_71.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_71.TabIndex = 597;
      this.lbl_Matrix_71.Text = "71";
      this.lbl_Matrix_71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_71.Visible = false;
      // 
      // lbl_Matrix_72
      // 
      this.lbl_Matrix_72.AutoSize = true;
      this.lbl_Matrix_72.Location = new System.Drawing.Point(585, 9);
      this.lbl_Matrix_72.Name = "lbl_Matrix_72";
      this.lbl_Matrix_72.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_72.TabIndex = 562;
      this.lbl_Matrix_72.Text = "72";
      this.lbl_Matrix_72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_72.Visible = false;
      // 
      // lbl_Matrix_73
      // 
      this.lbl_Matrix_73.AutoSize = true;
      this.lbl_Matrix_73.Location = new System.Drawing.Point(585, 43);
      this.lbl_Matrix_73.Name = "lbl_Matrix_73";
      this.lbl_Matrix_73.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_73.TabIndex = 563;
      this.lbl_Matrix_73.Text = "73";
      this.lbl_Matrix_73.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_73.Visible = false;
      // 
      // lbl_Matrix_74
      // 
      this.lbl_Matrix_74.AutoSize = true;
      this.lbl_Matrix_74.Location = new System.Drawing.Point(585, 75);
      this.lbl_Matrix_74.Name = "lbl_Matrix_74";
      this.lbl_Matrix_74.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_74.TabIndex = 564;
      this.lbl_Matrix_74.Text = "74";
      this.lbl_Matrix_74.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_74.Visible = false;
      // 
      // lbl_Matrix_75
      // 
      this.lbl_Matrix_75.AutoSize = true;
      this.lbl_Matrix_75.Location = new System.Drawing.Point(585, 107);
      this.lbl_Matrix_75.Name = "lbl_Matrix_75";
      this.lbl_Matrix_75.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_75.TabIndex = 565;
      this.lbl_Matrix_75.Text = "75";
      this.lbl_Matrix_75.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_75.Visible = false;
      // 
      // lbl_Matrix_76
      // 
      this.lbl_Matrix_76.AutoSize = true;
      this.lbl_Matrix_76.Location = new System.Drawing.Point(585, 139);
      this.lbl_Matrix_76.Name = "lbl_Matrix_76";
      this.lbl_Matrix_76.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_76.TabIndex = 566;
      this.lbl_Matrix_76.Text = "76";
      this.lbl_Matrix_76.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_76.Visible = false;
      // 
      // lbl_Matrix_77
      // 
      this.lbl_Matrix_77.AutoSize = true;
      this.lbl_Matrix_77.Location = new System.Drawing.Point(585, 171);
      this.lbl_Matrix_77.Name = "lbl_Matrix_77";
      this.lbl_Matrix_77.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_77.TabIndex = 567;
      this.lbl_Matrix_77.Text = "77";
      this.lbl_Matrix_77.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_77.Visible = false;
      // 
      // lbl_Matrix_78
      // 
      this.lbl_Matrix_78.AutoSize = true;
      this.lbl_Matrix_78.Location = new System.Drawing.Point(585, 203);
      this.lbl_Matrix_78.Name = "lbl_Matrix_78";
      this.lbl_Matrix_78.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_78.TabIndex = 568;
      this.lbl_Matrix_78.Text = "78";
      this.lbl_Matrix_78.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_78.Visible = false;
      // 
      // lbl_Matrix_79
      // 
      this.lbl_Matrix_79.AutoSize = true;
      this.lbl_Matrix_79.Location = new System.Drawing.Point(585, 235);
      this.lbl_Matrix_79.Name = "lbl_Matrix_79";
      this.lbl_Matrix_79.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_79.TabIndex = 569;
      this.lbl_Matrix_79.Text = "79";
      this.lbl_Matrix_79.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_79.Visible = false;
      // 
      // lbl_Matrix_80
      // 
      this.lbl_Matrix_80.AutoSize = true;
      this.lbl_Matrix_80.Location = new System.Drawing.Point(585, 267);
      this.lbl_Matrix_80.Name = "lbl_Matrix_80";
      this.lbl_Matrix_80.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_80.TabIndex = 570;
      this.lbl_Matrix_80.Text = "80";
      this.lbl_Matrix_80.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_80.Visible = false;
      // 
      // lbl_Matrix_81
      // 
      this.lbl_Matrix_81.AutoSize = true;
      this.lbl_Matrix_81.Location = new System.Drawing.Point(585, 299);
      this.lbl_Matrix_81.Name = "lbl_Matrix_81";
      this.lbl_Matrix_81.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_81.TabIndex = 571;
      this.lbl_Matrix_81.Text = "81";
      this.lbl_Matrix_81.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_81.Visible = false;
      // 
      // lbl_Matrix_82
      // 
      this.lbl_Matrix_82.AutoSize = true;
      this.lbl_Matrix_82.Location = new System.Drawing.Point(585, 331);
      this.lbl_Matrix_82.Name = "lbl_Matrix_82";
      this.lbl_Matrix_82.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_82.TabIndex = 572;
      this.lbl_Matrix_82.Text = "82";
      this.lbl_Matrix_82.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_82.Visible = false;
      // 
      // lbl_Matrix_83
      // 
      this.lbl_Matrix_83.AutoSize = true;
      this.lbl_Matrix_83.Location = new System.Drawing.Point(585, 363);
      this.lbl_Matrix_83.Name = "lbl_Matrix_83";
      this.lbl_Matrix_83.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_83.TabIndex = 573;
      this.lbl_Matrix_83.Text = "83";
      this.lbl_Matrix_83.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_83.Visible = false;
      // 
      // lbl_Matrix_84
      // 
      this.lbl_Matrix_84.AutoSize = true;
      this.lbl_Matrix_84.Location = new System.Drawing.Point(680, 9);
      this.lbl_Matrix_84.Name = "lbl_Matrix_84";
      this.lbl_Matrix_84.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_84.TabIndex = 550;
      this.lbl_Matrix_84.Text = "84";
      this.lbl_Matrix_84.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_84.Visible = false;
      // 
      // lbl_Matrix_85
      // 
      this.lbl_Matrix_85.AutoSize = true;
      this.lbl_Matrix_85.Location = new System.Drawing.Point(680, 43);
      this.lbl_Matrix_85.Name = "lbl_Matrix_85";
      this.lbl_Matrix_85.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_85.TabIndex = 551;
      this.lbl_Matrix_85.Text = "85";
      this.lbl_Matrix_85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_85.Visible = false;
      // 
      // lbl_Matrix_86
      // 
      this.lbl_Matrix_86.AutoSize = true;
      this.lbl_Matrix_86.Location = new System.Drawing.Point(680, 75);
      this.lbl_Matrix_86.Name = "lbl_Matrix_86";
      this.lbl_Matrix_86.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_86.TabIndex = 552;
      this.lbl_Matrix_86.Text = "86";
      this.lbl_Matrix_86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_86.Visible = false;
      // 
      // lbl_Matrix_87
      // 
      this.lbl_Matrix_87.AutoSize = true;
      this.lbl_Matrix_87.Location = new System.Drawing.Point(680, 107);
      this.lbl_Matrix_87.Name = "lbl_Matrix_87";
      this.lbl_Matrix_87.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_87.TabIndex = 553;
      this.lbl_Matrix_87.Text = "87";
      this.lbl_Matrix_87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_87.Visible = false;
      // 
      // lbl_Matrix_88
      // 
      this.lbl_Matrix_88.AutoSize = true;
      this.lbl_Matrix_88.Location = new System.Drawing.Point(680, 139);
      this.lbl_Matrix_88.Name = "lbl_Matrix_88";
      this.lbl_Matrix_88.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_88.TabIndex = 554;
      this.lbl_Matrix_88.Text = "88";
      this.lbl_Matrix_88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_88.Visible = false;
      // 
      // lbl_Matrix_89
      // 
      this.lbl_Matrix_89.AutoSize = true;
      this.lbl_Matrix_89.Location = new System.Drawing.Point(680, 171);
      this.lbl_Matrix_89.Name = "lbl_Matrix_89";
      this.lbl_Matrix_89.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_89.TabIndex = 555;
      this.lbl_Matrix_89.Text = "89";
      this.lbl_Matrix_89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_89.Visible = false;
      // 
      // lbl_Matrix_90
      // 
      this.lbl_Matrix_90.AutoSize = true;
      this.lbl_Matrix_90.Location = new System.Drawing.Point(680, 203);
      this.lbl_Matrix_90.Name = "lbl_Matrix_90";
      this.lbl_Matrix_90.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_90.TabIndex = 556;
      this.lbl_Matrix_90.Text = "90";
      this.lbl_Matrix_90.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_90.Visible = false;
      // 
      // lbl_Matrix_91
      // 
      this.lbl_Matrix_91.AutoSize = true;
      this.lbl_Matrix_91.Location = new System.Drawing.Point(680, 235);
      this.lbl_Matrix_91.Name = "lbl_Matrix_91";
      this.lbl_Matrix_91.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_91.TabIndex = 557;
      this.lbl_Matrix_91.Text = "91";
      this.lbl_Matrix_91.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_91.Visible = false;
      // 
      // lbl_Matrix_92
      // 
      this.lbl_Matrix_92.AutoSize = true;
      this.lbl_Matrix_92.Location = new System.Drawing.Point(680, 267);
      this.lbl_Matrix_92.Name = "lbl_Matrix_92";
      this.lbl_Matrix_92.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_92.TabIndex = 558;
      this.lbl_Matrix_92.Text = "92";
      this.lbl_Matrix_92.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_92.Visible = false;
      // 
      // lbl_Matrix_93
      // 
      this.lbl_Matrix_93.AutoSize = true;
      this.lbl_Matrix_93.Location = new System.Drawing.Point(680, 299);
      this.lbl_Matrix_93.Name = "lbl_Matrix_93";
      this.lbl_Matrix_93.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_93.TabIndex = 559;
      this.lbl_Matrix_93.Text = "93";
      this.lbl_Matrix_93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_93.Visible = false;
      // 
      // lbl_Matrix_94
      // 
      this.lbl_Matrix_94.AutoSize = true;
      this.lbl_Matrix_94.Location = new System.Drawing.Point(680, 331);
      this.lbl_Matrix_94.Name = "lbl_Matrix_94";
      this.lbl_Matrix_94.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_94.TabIndex = 560;
      this.lbl_Matrix_94.Text = "94";
      this.lbl_Matrix_94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_94.Visible = false;
      // 
      // lbl_Matrix_95
      // 
      this.lbl_Matrix_95.AutoSize = true;
      this.lbl_Matrix_95.Location = new System.Drawing.Point(680, 363);
      this.lbl_Matrix_95.Name = "lbl_Matrix_95";
      this.lbl_Matrix_95.Size = new System.Drawing.Size(19, 13);
      this.lbl_Matrix_95.TabIndex = 561;
      this.lbl_Matrix_95.Text = "95";
      this.lbl_Matrix_95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix_95.Visible = false;
      // 
      // lbl_Matrix96_title2
      // 
      this.lbl_Matrix96_title2.AutoSize = true;
      this.lbl_Matrix96_title2.Location = new System.Drawing.Point(203, 9);
      this.lbl_Matrix96_title2.Name = "lbl_Matrix96_title2";
      this.lbl_Matrix96_title2.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title2.TabIndex = 610;
      this.lbl_Matrix96_title2.Text = "Log  Phy";
      this.lbl_Matrix96_title2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title2.Visible = false;
      // 
      // lbl_Matrix96_title4
      // 
      this.lbl_Matrix96_title4.AutoSize = true;
      this.lbl_Matrix96_title4.Location = new System.Drawing.Point(393, 9);
      this.lbl_Matrix96_title4.Name = "lbl_Matrix96_title4";
      this.lbl_Matrix96_title4.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title4.TabIndex = 609;
      this.lbl_Matrix96_title4.Text = "Log  Phy";
      this.lbl_Matrix96_title4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title4.Visible = false;
      // 
      // lbl_Matrix96_title3
      // 
      this.lbl_Matrix96_title3.AutoSize = true;
      this.lbl_Matrix96_title3.Location = new System.Drawing.Point(298, 9);
      this.lbl_Matrix96_title3.Name = "lbl_Matrix96_title3";
      this.lbl_Matrix96_title3.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title3.TabIndex = 608;
      this.lbl_Matrix96_title3.Text = "Log  Phy";
      this.lbl_Matrix96_title3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title3.Visible = false;
      // 
      // lbl_Matrix96_title7
      // 
      this.lbl_Matrix96_title7.AutoSize = true;
      this.lbl_Matrix96_title7.Location = new System.Drawing.Point(678, 9);
      this.lbl_Matrix96_title7.Name = "lbl_Matrix96_title7";
      this.lbl_Matrix96_title7.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title7.TabIndex = 607;
      this.lbl_Matrix96_title7.Text = "Log  Phy";
      this.lbl_Matrix96_title7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title7.Visible = false;
      // 
      // lbl_Matrix96_title6
      // 
      this.lbl_Matrix96_title6.AutoSize = true;
      this.lbl_Matrix96_title6.Location = new System.Drawing.Point(583, 9);
      this.lbl_Matrix96_title6.Name = "lbl_Matrix96_title6";
      this.lbl_Matrix96_title6.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title6.TabIndex = 606;
      this.lbl_Matrix96_title6.Text = "Log  Phy";
      this.lbl_Matrix96_title6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title6.Visible = false;
      // 
      // lbl_Matrix96_title5
      // 
      this.lbl_Matrix96_title5.AutoSize = true;
      this.lbl_Matrix96_title5.Location = new System.Drawing.Point(488, 9);
      this.lbl_Matrix96_title5.Name = "lbl_Matrix96_title5";
      this.lbl_Matrix96_title5.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title5.TabIndex = 605;
      this.lbl_Matrix96_title5.Text = "Log  Phy";
      this.lbl_Matrix96_title5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title5.Visible = false;
      // 
      // lbl_Matrix96_title1
      // 
      this.lbl_Matrix96_title1.AutoSize = true;
      this.lbl_Matrix96_title1.Location = new System.Drawing.Point(108, 9);
      this.lbl_Matrix96_title1.Name = "lbl_Matrix96_title1";
      this.lbl_Matrix96_title1.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title1.TabIndex = 604;
      this.lbl_Matrix96_title1.Text = "Log  Phy";
      this.lbl_Matrix96_title1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title1.Visible = false;
      // 
      // lbl_Matrix96_title0
      // 
      this.lbl_Matrix96_title0.AutoSize = true;
      this.lbl_Matrix96_title0.Location = new System.Drawing.Point(13, 9);
      this.lbl_Matrix96_title0.Name = "lbl_Matrix96_title0";
      this.lbl_Matrix96_title0.Size = new System.Drawing.Size(49, 13);
      this.lbl_Matrix96_title0.TabIndex = 603;
      this.lbl_Matrix96_title0.Text = "Log  Phy";
      this.lbl_Matrix96_title0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lbl_Matrix96_title0.Visible = false;
      // 
      // label433
      // 
      this.label433.AutoSize = true;
      this.label433.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label433.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.label433.ForeColor = System.Drawing.Color.Blue;
      this.label433.Location = new System.Drawing.Point(3, 0);
      this.label433.Name = "label433";
      this.label433.Size = new System.Drawing.Size(884, 44);
      this.label433.TabIndex = 602;
      this.label433.Text = "Logical - Physical Matrix ";
      this.label433.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // cbxMatrix95
      // 
      this.cbxMatrix95.FormattingEnabled = true;
      this.cbxMatrix95.Location = new System.Drawing.Point(706, 360);
      this.cbxMatrix95.Name = "cbxMatrix95";
      this.cbxMatrix95.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix95.TabIndex = 548;
      this.cbxMatrix95.Visible = false;
      // 
      // cbxMatrix83
      // 
      this.cbxMatrix83.FormattingEnabled = true;
      this.cbxMatrix83.Location = new System.Drawing.Point(611, 360);
      this.cbxMatrix83.Name = "cbxMatrix83";
      this.cbxMatrix83.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix83.TabIndex = 547;
      this.cbxMatrix83.Visible = false;
      // 
      // cbxMatrix94
      // 
      this.cbxMatrix94.FormattingEnabled = true;
      this.cbxMatrix94.Location = new System.Drawing.Point(706, 328);
      this.cbxMatrix94.Name = "cbxMatrix94";
      this.cbxMatrix94.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix94.TabIndex = 545;
      this.cbxMatrix94.Visible = false;
      // 
      // cbxMatrix82
      // 
      this.cbxMatrix82.FormattingEnabled = true;
      this.cbxMatrix82.Location = new System.Drawing.Point(611, 328);
      this.cbxMatrix82.Name = "cbxMatrix82";
      this.cbxMatrix82.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix82.TabIndex = 544;
      this.cbxMatrix82.Visible = false;
      // 
      // cbxMatrix93
      // 
      this.cbxMatrix93.FormattingEnabled = true;
      this.cbxMatrix93.Location = new System.Drawing.Point(706, 296);
      this.cbxMatrix93.Name = "cbxMatrix93";
      this.cbxMatrix93.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix93.TabIndex = 542;
      this.cbxMatrix93.Visible = false;
      // 
      // cbxMatrix81
      // 
      this.cbxMatrix81.FormattingEnabled = true;
      this.cbxMatrix81.Location = new System.Drawing.Point(611, 296);
      this.cbxMatrix81.Name = "cbxMatrix81";
      this.cbxMatrix81.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix81.TabIndex = 541;
      this.cbxMatrix81.Visible = false;
      // 
      // cbxMatrix92
      // 
      this.cbxMatrix92.FormattingEnabled = true;
      this.cbxMatrix92.Location = new System.Drawing.Point(706, 264);
      this.cbxMatrix92.Name = "cbxMatrix92";
      this.cbxMatrix92.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix92.TabIndex = 539;
      this.cbxMatrix92.Visible = false;
      // 
      // cbxMatrix80
      // 
      this.cbxMatrix80.FormattingEnabled = true;
      this.cbxMatrix80.Location = new System.Drawing.Point(611, 264);
      this.cbxMatrix80.Name = "cbxMatrix80";
      this.cbxMatrix80.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix80.TabIndex = 538;
      this.cbxMatrix80.Visible = false;
      // 
      // cbxMatrix91
      // 
      this.cbxMatrix91.FormattingEnabled = true;
      this.cbxMatrix91.Location = new System.Drawing.Point(706, 232);
      this.cbxMatrix91.Name = "cbxMatrix91";
      this.cbxMatrix91.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix91.TabIndex = 536;
      this.cbxMatrix91.Visible = false;
      // 
      // cbxMatrix79
      // 
      this.cbxMatrix79.FormattingEnabled = true;
      this.cbxMatrix79.Location = new System.Drawing.Point(611, 232);
      this.cbxMatrix79.Name = "cbxMatrix79";
      this.cbxMatrix79.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix79.TabIndex = 535;
      this.cbxMatrix79.Visible = false;
      // 
      // cbxMatrix90
      // 
      this.cbxMatrix90.FormattingEnabled = true;
      this.cbxMatrix90.Location = new System.Drawing.Point(706, 200);
      this.cbxMatrix90.Name = "cbxMatrix90";
      this.cbxMatrix90.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix90.TabIndex = 533;
      this.cbxMatrix90.Visible = false;
      // 
      // cbxMatrix78
      // 
      this.cbxMatrix78.FormattingEnabled = true;
      this.cbxMatrix78.Location = new System.Drawing.Point(611, 200);
      this.cbxMatrix78.Name = "cbxMatrix78";
      this.cbxMatrix78.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix78.TabIndex = 532;
      this.cbxMatrix78.Visible = false;
      // 
      // cbxMatrix89
      // 
      this.cbxMatrix89.FormattingEnabled = true;
      this.cbxMatrix89.Location = new System.Drawing.Point(706, 168);
      this.cbxMatrix89.Name = "cbxMatrix89";
      this.cbxMatrix89.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix89.TabIndex = 530;
      this.cbxMatrix89.Visible = false;
      // 
      // cbxMatrix77
      // 
      this.cbxMatrix77.FormattingEnabled = true;
      this.cbxMatrix77.Location = new System.Drawing.Point(611, 168);
      this.cbxMatrix77.Name = "cbxMatrix77";
      this.cbxMatrix77.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix77.TabIndex = 529;
      this.cbxMatrix77.Visible = false;
      // 
      // cbxMatrix88
      // 
      this.cbxMatrix88.FormattingEnabled = true;
      this.cbxMatrix88.Location = new System.Drawing.Point(706, 136);
      this.cbxMatrix88.Name = "cbxMatrix88";
      this.cbxMatrix88.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix88.TabIndex = 527;
      this.cbxMatrix88.Visible = false;
      // 
      // cbxMatrix76
      // 
      this.cbxMatrix76.FormattingEnabled = true;
      this.cbxMatrix76.Location = new System.Drawing.Point(611, 136);
      this.cbxMatrix76.Name = "cbxMatrix76";
      this.cbxMatrix76.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix76.TabIndex = 526;
      this.cbxMatrix76.Visible = false;
      // 
      // cbxMatrix87
      // 
      this.cbxMatrix87.FormattingEnabled = true;
      this.cbxMatrix87.Location = new System.Drawing.Point(706, 104);
      this.cbxMatrix87.Name = "cbxMatrix87";
      this.cbxMatrix87.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix87.TabIndex = 524;
      this.cbxMatrix87.Visible = false;
      // 
      // cbxMatrix75
      // 
      this.cbxMatrix75.FormattingEnabled = true;
      this.cbxMatrix75.Location = new System.Drawing.Point(611, 104);
      this.cbxMatrix75.Name = "cbxMatrix75";
      this.cbxMatrix75.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix75.TabIndex = 523;
      this.cbxMatrix75.Visible = false;
      // 
      // cbxMatrix86
      // 
      this.cbxMatrix86.FormattingEnabled = true;
      this.cbxMatrix86.Location = new System.Drawing.Point(706, 72);
      this.cbxMatrix86.Name = "cbxMatrix86";
      this.cbxMatrix86.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix86.TabIndex = 521;
      this.cbxMatrix86.Visible = false;
      // 
      // cbxMatrix74
      // 
      this.cbxMatrix74.FormattingEnabled = true;
      this.cbxMatrix74.Location = new System.Drawing.Point(611, 72);
      this.cbxMatrix74.Name = "cbxMatrix74";
      this.cbxMatrix74.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix74.TabIndex = 520;
      this.cbxMatrix74.Visible = false;
      // 
      // cbxMatrix85
      // 
      this.cbxMatrix85.FormattingEnabled = true;
      this.cbxMatrix85.Location = new System.Drawing.Point(706, 40);
      this.cbxMatrix85.Name = "cbxMatrix85";
      this.cbxMatrix85.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix85.TabIndex = 518;
      this.cbxMatrix85.Visible = false;
      // 
      // cbxMatrix73
      // 
      this.cbxMatrix73.FormattingEnabled = true;
      this.cbxMatrix73.Location = new System.Drawing.Point(611, 40);
      this.cbxMatrix73.Name = "cbxMatrix73";
      this.cbxMatrix73.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix73.TabIndex = 517;
      this.cbxMatrix73.Visible = false;
      // 
      // cbxMatrix84
      // 
      this.cbxMatrix84.FormattingEnabled = true;
      this.cbxMatrix84.Location = new System.Drawing.Point(706, 6);
      this.cbxMatrix84.Name = "cbxMatrix84";
      this.cbxMatrix84.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix84.TabIndex = 515;
      this.cbxMatrix84.Visible = false;
      // 
      // cbxMatrix72
      // 
      this.cbxMatrix72.FormattingEnabled = true;
      this.cbxMatrix72.Location = new System.Drawing.Point(611, 6);
      this.cbxMatrix72.Name = "cbxMatrix72";
      this.cbxMatrix72.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix72.TabIndex = 514;
      this.cbxMatrix72.Visible = false;
      // 
      // cbxMatrix71
      // 
      this.cbxMatrix71.FormattingEnabled = true;
      this.cbxMatrix71.Location = new System.Drawing.Point(516, 360);
      this.cbxMatrix71.Name = "cbxMatrix71";
      this.cbxMatrix71.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix71.TabIndex = 512;
      this.cbxMatrix71.Visible = false;
      // 
      // cbxMatrix59
      // 
      this.cbxMatrix59.FormattingEnabled = true;
      this.cbxMatrix59.Location = new System.Drawing.Point(421, 360);
      this.cbxMatrix59.Name = "cbxMatrix59";
      this.cbxMatrix59.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix59.TabIndex = 511;
      this.cbxMatrix59.Visible = false;
      // 
      // cbxMatrix70
      // 
      this.cbxMatrix70.FormattingEnabled = true;
      this.cbxMatrix70.Location = new System.Drawing.Point(516, 328);
      this.cbxMatrix70.Name = "cbxMatrix70";
      this.cbxMatrix70.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix70.TabIndex = 509;
      this.cbxMatrix70.Visible = false;
      // 
      // cbxMatrix58
      // 
      this.cbxMatrix58.FormattingEnabled = true;
      this.cbxMatrix58.Location = new System.Drawing.Point(421, 328);
      this.cbxMatrix58.Name = "cbxMatrix58";
      this.cbxMatrix58.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix58.TabIndex = 508;
      this.cbxMatrix58.Visible = false;
      // 
      // cbxMatrix69
      // 
      this.cbxMatrix69.FormattingEnabled = true;
      this.cbxMatrix69.Location = new System.Drawing.Point(516, 296);
      this.cbxMatrix69.Name = "cbxMatrix69";
      this.cbxMatrix69.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix69.TabIndex = 506;
      this.cbxMatrix69.Visible = false;
      // 
      // cbxMatrix57
      // 
      this.cbxMatrix57.FormattingEnabled = true;
      this.cbxMatrix57.Location = new System.Drawing.Point(421, 296);
      this.cbxMatrix57.Name = "cbxMatrix57";
      this.cbxMatrix57.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix57.TabIndex = 505;
      this.cbxMatrix57.Visible = false;
      // 
      // cbxMatrix68
      // 
      this.cbxMatrix68.FormattingEnabled = true;
      this.cbxMatrix68.Location = new System.Drawing.Point(516, 264);
      this.cbxMatrix68.Name = "cbxMatrix68";
      this.cbxMatrix68.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix68.TabIndex = 503;
      this.cbxMatrix68.Visible = false;
      // 
      // cbxMatrix56
      // 
      this.cbxMatrix56.FormattingEnabled = true;
      this.cbxMatrix56.Location = new System.Drawing.Point(421, 264);
      this.cbxMatrix56.Name = "cbxMatrix56";
      this.cbxMatrix56.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix56.TabIndex = 502;
      this.cbxMatrix56.Visible = false;
      // 
      // cbxMatrix67
      // 
      this.cbxMatrix67.FormattingEnabled = true;
      this.cbxMatrix67.Location = new System.Drawing.Point(516, 232);
      this.cbxMatrix67.Name = "cbxMatrix67";
      this.cbxMatrix67.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix67.TabIndex = 500;
      this.cbxMatrix67.Visible = false;
      // 
      // cbxMatrix55
      // 
      this.cbxMatrix55.FormattingEnabled = true;
      this.cbxMatrix55.Location = new System.Drawing.Point(421, 232);
      this.cbxMatrix55.Name = "cbxMatrix55";
      this.cbxMatrix55.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix55.TabIndex = 499;
      this.cbxMatrix55.Visible = false;
      // 
      // cbxMatrix66
      // 
      this.cbxMatrix66.FormattingEnabled = true;
      this.cbxMatrix66.Location = new System.Drawing.Point(516, 200);
      this.cbxMatrix66.Name = "cbxMatrix66";
      this.cbxMatrix66.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix66.TabIndex = 497;
      this.cbxMatrix66.Visible = false;
      // 
      // cbxMatrix54
      // 
      this.cbxMatrix54.FormattingEnabled = true;
      this.cbxMatrix54.Location = new System.Drawing.Point(421, 200);
      this.cbxMatrix54.Name = "cbxMatrix54";
      this.cbxMatrix54.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix54.TabIndex = 496;
      this.cbxMatrix54.Visible = false;
      // 
      // cbxMatrix65
      // 
      this.cbxMatrix65.FormattingEnabled = true;
      this.cbxMatrix65.Location = new System.Drawing.Point(516, 168);
      this.cbxMatrix65.Name = "cbxMatrix65";
      this.cbxMatrix65.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix65.TabIndex = 494;
      this.cbxMatrix65.Visible = false;
      // 
      // cbxMatrix53
      // 
      this.cbxMatrix53.FormattingEnabled = true;
      this.cbxMatrix53.Location = new System.Drawing.Point(421, 168);
      this.cbxMatrix53.Name = "cbxMatrix53";
      this.cbxMatrix53.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix53.TabIndex = 493;
      this.cbxMatrix53.Visible = false;
      // 
      // cbxMatrix64
      // 
      this.cbxMatrix64.FormattingEnabled = true;
      this.cbxMatrix64.Location = new System.Drawing.Point(516, 136);
      this.cbxMatrix64.Name = "cbxMatrix64";
      this.cbxMatrix64.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix64.TabIndex = 491;
      this.cbxMatrix64.Visible = false;
      // 
      // cbxMatrix52
      // 
      this.cbxMatrix52.FormattingEnabled = true;
      this.cbxMatrix52.Location = new System.Drawing.Point(421, 136);
      this.cbxMatrix52.Name = "cbxMatrix52";
      this.cbxMatrix52.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix52.TabIndex = 490;
      this.cbxMatrix52.Visible = false;
      // 
      // cbxMatrix63
      // 
      this.cbxMatrix63.FormattingEnabled = true;
      this.cbxMatrix63.Location = new System.Drawing.Point(516, 104);
      this.cbxMatrix63.Name = "cbxMatrix63";
      this.cbxMatrix63.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix63.TabIndex = 488;
      this.cbxMatrix63.Visible = false;
      // 
      // cbxMatrix51
      // 
      this.cbxMatrix51.FormattingEnabled = true;
      this.cbxMatrix51.Location = new System.Drawing.Point(421, 104);
      this.cbxMatrix51.Name = "cbxMatrix51";
      this.cbxMatrix51.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix51.TabIndex = 487;
      this.cbxMatrix51.Visible = false;
      // 
      // cbxMatrix62
      // 
      this.cbxMatrix62.FormattingEnabled = true;
      this.cbxMatrix62.Location = new System.Drawing.Point(516, 72);
      this.cbxMatrix62.Name = "cbxMatrix62";
      this.cbxMatrix62.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix62.TabIndex = 485;
      this.cbxMatrix62.Visible = false;
      // 
      // cbxMatrix50
      // 
      this.cbxMatrix50.FormattingEnabled = true;
      this.cbxMatrix50.Location = new System.Drawing.Point(421, 72);
      this.cbxMatrix50.Name = "cbxMatrix50";
      this.cbxMatrix50.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix50.TabIndex = 484;
      this.cbxMatrix50.Visible = false;
      // 
      // cbxMatrix61
      // 
      this.cbxMatrix61.FormattingEnabled = true;
      this.cbxMatrix61.Location = new System.Drawing.Point(516, 40);
      this.cbxMatrix61.Name = "cbxMatrix61";
      this.cbxMatrix61.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix61.TabIndex = 482;
      this.cbxMatrix61.Visible = false;
      // 
      // cbxMatrix49
      // 
      this.cbxMatrix49.FormattingEnabled = true;
      this.cbxMatrix49.Location = new System.Drawing.Point(421, 40);
      this.cbxMatrix49.Name = "cbxMatrix49";
      this.cbxMatrix49.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix49.TabIndex = 481;
      this.cbxMatrix49.Visible = false;
      // 
      // cbxMatrix60
      // 
      this.cbxMatrix60.FormattingEnabled = true;
      this.cbxMatrix60.Location = new System.Drawing.Point(516, 6);
      this.cbxMatrix60.Name = "cbxMatrix60";
      this.cbxMatrix60.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix60.TabIndex = 479;
      this.cbxMatrix60.Visible = false;
      // 
      // cbxMatrix48
      // 
      this.cbxMatrix48.FormattingEnabled = true;
      this.cbxMatrix48.Location = new System.Drawing.Point(421, 6);
      this.cbxMatrix48.Name = "cbxMatrix48";
      this.cbxMatrix48.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix48.TabIndex = 478;
      this.cbxMatrix48.Visible = false;
      // 
      // cbxMatrix47
      // 
      this.cbxMatrix47.FormattingEnabled = true;
      this.cbxMatrix47.Location = new System.Drawing.Point(326, 360);
      this.cbxMatrix47.Name = "cbxMatrix47";
      this.cbxMatrix47.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix47.TabIndex = 476;
      this.cbxMatrix47.Visible = false;
      // 
      // cbxMatrix35
      // 
      this.cbxMatrix35.FormattingEnabled = true;
      this.cbxMatrix35.Location = new System.Drawing.Point(231, 360);
      this.cbxMatrix35.Name = "cbxMatrix35";
      this.cbxMatrix35.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix35.TabIndex = 475;
      this.cbxMatrix35.Visible = false;
      // 
      // cbxMatrix46
      // 
      this.cbxMatrix46.FormattingEnabled = true;
      this.cbxMatrix46.Location = new System.Drawing.Point(326, 328);
      this.cbxMatrix46.Name = "cbxMatrix46";
      this.cbxMatrix46.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix46.TabIndex = 473;
      this.cbxMatrix46.Visible = false;
      // 
      // cbxMatrix34
      // 
      this.cbxMatrix34.FormattingEnabled = true;
      this.cbxMatrix34.Location = new System.Drawing.Point(231, 328);
      this.cbxMatrix34.Name = "cbxMatrix34";
      this.cbxMatrix34.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix34.TabIndex = 472;
      this.cbxMatrix34.Visible = false;
      // 
      // cbxMatrix45
      // 
      this.cbxMatrix45.FormattingEnabled = true;
      this.cbxMatrix45.Location = new System.Drawing.Point(326, 296);
      this.cbxMatrix45.Name = "cbxMatrix45";
      this.cbxMatrix45.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix45.TabIndex = 470;
      this.cbxMatrix45.Visible = false;
      // 
      // cbxMatrix33
      // 
      this.cbxMatrix33.FormattingEnabled = true;
      this.cbxMatrix33.Location = new System.Drawing.Point(231, 296);
      this.cbxMatrix33.Name = "cbxMatrix33";
      this.cbxMatrix33.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix33.TabIndex = 469;
      this.cbxMatrix33.Visible = false;
      // 
      // cbxMatrix44
      // 
      this.cbxMatrix44.FormattingEnabled = true;
      this.cbxMatrix44.Location = new System.Drawing.Point(326, 264);
      this.cbxMatrix44.Name = "cbxMatrix44";
      this.cbxMatrix44.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix44.TabIndex = 467;
      this.cbxMatrix44.Visible = false;
      // 
      // cbxMatrix32
      // 
      this.cbxMatrix32.FormattingEnabled = true;
      this.cbxMatrix32.Location = new System.Drawing.Point(231, 264);
      this.cbxMatrix32.Name = "cbxMatrix32";
      this.cbxMatrix32.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix32.TabIndex = 466;
      this.cbxMatrix32.Visible = false;
      // 
      // cbxMatrix43
      // 
      this.cbxMatrix43.FormattingEnabled = true;
      this.cbxMatrix43.Location = new System.Drawing.Point(326, 232);
      this.cbxMatrix43.Name = "cbxMatrix43";
      this.cbxMatrix43.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix43.TabIndex = 464;
      this.cbxMatrix43.Visible = false;
      // 
      // cbxMatrix31
      // 
      this.cbxMatrix31.FormattingEnabled = true;
      this.cbxMatrix31.Location = new System.Drawing.Point(231, 232);
      this.cbxMatrix31.Name = "cbxMatrix31";
      this.cbxMatrix31.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix31.TabIndex = 463;
      this.cbxMatrix31.Visible = false;
      // 
      // cbxMatrix42
      // 
      this.cbxMatrix42.FormattingEnabled = true;
      this.cbxMatrix42.Location = new System.Drawing.Point(326, 200);
      this.cbxMatrix42.Name = "cbxMatrix42";
      this.cbxMatrix42.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix42.TabIndex = 461;
      this.cbxMatrix42.Visible = false;
      // 
      // cbxMatrix30
      // 
      this.cbxMatrix30.FormattingEnabled = true;
      this.cbxMatrix30.Location = new System.Drawing.Point(231, 200);
      this.cbxMatrix30.Name = "cbxMatrix30";
      this.cbxMatrix30.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix30.TabIndex = 460;
      this.cbxMatrix30.Visible = false;
      // 
      // cbxMatrix41
      // 
      this.cbxMatrix41.FormattingEnabled = true;
      this.cbxMatrix41.Location = new System.Drawing.Point(326, 168);
      this.cbxMatrix41.Name = "cbxMatrix41";
      this.cbxMatrix41.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix41.TabIndex = 458;
      this.cbxMatrix41.Visible = false;
      // 
      // cbxMatrix29
      // 
      this.cbxMatrix29.FormattingEnabled = true;
      this.cbxMatrix29.Location = new System.Drawing.Point(231, 168);
      this.cbxMatrix29.Name = "cbxMatrix29";
      this.cbxMatrix29.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix29.TabIndex = 457;
      this.cbxMatrix29.Visible = false;
      // 
      // cbxMatrix40
      // 
      this.cbxMatrix40.FormattingEnabled = true;
      this.cbxMatrix40.Location = new System.Drawing.Point(326, 136);
      this.cbxMatrix40.Name = "cbxMatrix40";
      this.cbxMatrix40.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix40.TabIndex = 455;
      this.cbxMatrix40.Visible = false;
      // 
      // cbxMatrix28
      // 
      this.cbxMatrix28.FormattingEnabled = true;
      this.cbxMatrix28.Location = new System.Drawing.Point(231, 136);
      this.cbxMatrix28.Name = "cbxMatrix28";
      this.cbxMatrix28.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix28.TabIndex = 454;
      this.cbxMatrix28.Visible = false;
      // 
      // cbxMatrix39
      // 
      this.cbxMatrix39.FormattingEnabled = true;
      this.cbxMatrix39.Location = new System.Drawing.Point(326, 104);
      this.cbxMatrix39.Name = "cbxMatrix39";
      this.cbxMatrix39.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix39.TabIndex = 452;
      this.cbxMatrix39.Visible = false;
      // 
      // cbxMatrix27
      // 
      this.cbxMatrix27.FormattingEnabled = true;
      this.cbxMatrix27.Location = new System.Drawing.Point(231, 104);
      this.cbxMatrix27.Name = "cbxMatrix27";
      this.cbxMatrix27.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix27.TabIndex = 451;
      this.cbxMatrix27.Visible = false;
      // 
      // cbxMatrix38
      // 
      this.cbxMatrix38.FormattingEnabled = true;
      this.cbxMatrix38.Location = new System.Drawing.Point(326, 72);
      this.cbxMatrix38.Name = "cbxMatrix38";
      this.cbxMatrix38.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix38.TabIndex = 449;
      this.cbxMatrix38.Visible = false;
      // 
      // cbxMatrix26
      // 
      this.cbxMatrix26.FormattingEnabled = true;
      this.cbxMatrix26.Location = new System.Drawing.Point(231, 72);
      this.cbxMatrix26.Name = "cbxMatrix26";
      this.cbxMatrix26.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix26.TabIndex = 448;
      this.cbxMatrix26.Visible = false;
      // 
      // cbxMatrix37
      // 
      this.cbxMatrix37.FormattingEnabled = true;
      this.cbxMatrix37.Location = new System.Drawing.Point(326, 40);
      this.cbxMatrix37.Name = "cbxMatrix37";
      this.cbxMatrix37.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix37.TabIndex = 446;
      this.cbxMatrix37.Visible = false;
      // 
      // cbxMatrix25
      // 
      this.cbxMatrix25.FormattingEnabled = true;
      this.cbxMatrix25.Location = new System.Drawing.Point(231, 40);
      this.cbxMatrix25.Name = "cbxMatrix25";
      this.cbxMatrix25.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix25.TabIndex = 445;
      this.cbxMatrix25.Visible = false;
      // 
      // cbxMatrix36
      // 
      this.cbxMatrix36.FormattingEnabled = true;
      this.cbxMatrix36.Location = new System.Drawing.Point(326, 6);
      this.cbxMatrix36.Name = "cbxMatrix36";
      this.cbxMatrix36.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix36.TabIndex = 443;
      this.cbxMatrix36.Visible = false;
      // 
      // cbxMatrix24
      // 
      this.cbxMatrix24.FormattingEnabled = true;
      this.cbxMatrix24.Location = new System.Drawing.Point(231, 6);
      this.cbxMatrix24.Name = "cbxMatrix24";
      this.cbxMatrix24.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix24.TabIndex = 442;
      this.cbxMatrix24.Visible = false;
      // 
      // cbxMatrix23
      // 
      this.cbxMatrix23.FormattingEnabled = true;
      this.cbxMatrix23.Location = new System.Drawing.Point(136, 360);
      this.cbxMatrix23.Name = "cbxMatrix23";
      this.cbxMatrix23.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix23.TabIndex = 440;
      this.cbxMatrix23.Visible = false;
      // 
      // cbxMatrix11
      // 
      this.cbxMatrix11.FormattingEnabled = true;
      this.cbxMatrix11.Location = new System.Drawing.Point(41, 360);
      this.cbxMatrix11.Name = "cbxMatrix11";
      this.cbxMatrix11.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix11.TabIndex = 439;
      this.cbxMatrix11.Visible = false;
      // 
      // cbxMatrix22
      // 
      this.cbxMatrix22.FormattingEnabled = true;
      this.cbxMatrix22.Location = new System.Drawing.Point(136, 328);
      this.cbxMatrix22.Name = "cbxMatrix22";
      this.cbxMatrix22.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix22.TabIndex = 437;
      this.cbxMatrix22.Visible = false;
      // 
      // cbxMatrix10
      // 
      this.cbxMatrix10.FormattingEnabled = true;
      this.cbxMatrix10.Location = new System.Drawing.Point(41, 328);
      this.cbxMatrix10.Name = "cbxMatrix10";
      this.cbxMatrix10.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix10.TabIndex = 436;
      this.cbxMatrix10.Visible = false;
      // 
      // cbxMatrix21
      // 
      this.cbxMatrix21.FormattingEnabled = true;
      this.cbxMatrix21.Location = new System.Drawing.Point(136, 296);
      this.cbxMatrix21.Name = "cbxMatrix21";
      this.cbxMatrix21.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix21.TabIndex = 434;
      this.cbxMatrix21.Visible = false;
      // 
      // cbxMatrix9
      // 
      this.cbxMatrix9.FormattingEnabled = true;
      this.cbxMatrix9.Location = new System.Drawing.Point(41, 296);
      this.cbxMatrix9.Name = "cbxMatrix9";
      this.cbxMatrix9.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix9.TabIndex = 433;
      this.cbxMatrix9.Visible = false;
      // 
      // cbxMatrix20
      // 
      this.cbxMatrix20.FormattingEnabled = true;
      this.cbxMatrix20.Location = new System.Drawing.Point(136, 264);
      this.cbxMatrix20.Name = "cbxMatrix20";
      this.cbxMatrix20.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix20.TabIndex = 431;
      this.cbxMatrix20.Visible = false;
      // 
      // cbxMatrix8
      // 
      this.cbxMatrix8.FormattingEnabled = true;
      this.cbxMatrix8.Location = new System.Drawing.Point(41, 264);
      this.cbxMatrix8.Name = "cbxMatrix8";
      this.cbxMatrix8.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix8.TabIndex = 430;
      this.cbxMatrix8.Visible = false;
      // 
      // cbxMatrix19
      // 
      this.cbxMatrix19.FormattingEnabled = true;
      this.cbxMatrix19.Location = new System.Drawing.Point(136, 232);
      this.cbxMatrix19.Name = "cbxMatrix19";
      this.cbxMatrix19.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix19.TabIndex = 428;
      this.cbxMatrix19.Visible = false;
      // 
      // cbxMatrix7
      // 
      this.cbxMatrix7.FormattingEnabled = true;
      this.cbxMatrix7.Location = new System.Drawing.Point(41, 232);
      this.cbxMatrix7.Name = "cbxMatrix7";
      this.cbxMatrix7.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix7.TabIndex = 427;
      this.cbxMatrix7.Visible = false;
      // 
      // cbxMatrix18
      // 
      this.cbxMatrix18.FormattingEnabled = true;
      this.cbxMatrix18.Location = new System.Drawing.Point(136, 200);
      this.cbxMatrix18.Name = "cbxMatrix18";
      this.cbxMatrix18.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix18.TabIndex = 425;
      this.cbxMatrix18.Visible = false;
      // 
      // cbxMatrix6
      // 
      this.cbxMatrix6.FormattingEnabled = true;
      this.cbxMatrix6.Location = new System.Drawing.Point(41, 200);
      this.cbxMatrix6.Name = "cbxMatrix6";
      this.cbxMatrix6.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix6.TabIndex = 424;
      this.cbxMatrix6.Visible = false;
      // 
      // cbxMatrix17
      // 
      this.cbxMatrix17.FormattingEnabled = true;
      this.cbxMatrix17.Location = new System.Drawing.Point(136, 168);
      this.cbxMatrix17.Name = "cbxMatrix17";
      this.cbxMatrix17.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix17.TabIndex = 422;
      this.cbxMatrix17.Visible = false;
      // 
      // cbxMatrix5
      // 
      this.cbxMatrix5.FormattingEnabled = true;
      this.cbxMatrix5.Location = new System.Drawing.Point(41, 168);
      this.cbxMatrix5.Name = "cbxMatrix5";
      this.cbxMatrix5.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix5.TabIndex = 421;
      this.cbxMatrix5.Visible = false;
      // 
      // cbxMatrix16
      // 
      this.cbxMatrix16.FormattingEnabled = true;
      this.cbxMatrix16.Location = new System.Drawing.Point(136, 136);
      this.cbxMatrix16.Name = "cbxMatrix16";
      this.cbxMatrix16.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix16.TabIndex = 419;
      this.cbxMatrix16.Visible = false;
      // 
      // cbxMatrix4
      // 
      this.cbxMatrix4.FormattingEnabled = true;
      this.cbxMatrix4.Location = new System.Drawing.Point(41, 136);
      this.cbxMatrix4.Name = "cbxMatrix4";
      this.cbxMatrix4.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix4.TabIndex = 418;
      this.cbxMatrix4.Visible = false;
      // 
      // cbxMatrix15
      // 
      this.cbxMatrix15.FormattingEnabled = true;
      this.cbxMatrix15.Location = new System.Drawing.Point(136, 104);
      this.cbxMatrix15.Name = "cbxMatrix15";
      this.cbxMatrix15.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix15.TabIndex = 416;
      this.cbxMatrix15.Visible = false;
      // 
      // cbxMatrix3
      // 
      this.cbxMatrix3.FormattingEnabled = true;
      this.cbxMatrix3.Location = new System.Drawing.Point(41, 104);
      this.cbxMatrix3.Name = "cbxMatrix3";
      this.cbxMatrix3.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix3.TabIndex = 415;
      this.cbxMatrix3.Visible = false;
      // 
      // cbxMatrix14
      // 
      this.cbxMatrix14.FormattingEnabled = true;
      this.cbxMatrix14.Location = new System.Drawing.Point(136, 72);
      this.cbxMatrix14.Name = "cbxMatrix14";
      this.cbxMatrix14.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix14.TabIndex = 413;
      this.cbxMatrix14.Visible = false;
      // 
      // cbxMatrix2
      // 
      this.cbxMatrix2.FormattingEnabled = true;
      this.cbxMatrix2.Location = new System.Drawing.Point(41, 72);
      this.cbxMatrix2.Name = "cbxMatrix2";
      this.cbxMatrix2.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix2.TabIndex = 412;
      this.cbxMatrix2.Visible = false;
      // 
      // cbxMatrix13
      // 
      this.cbxMatrix13.FormattingEnabled = true;
      this.cbxMatrix13.Location = new System.Drawing.Point(136, 40);
      this.cbxMatrix13.Name = "cbxMatrix13";
      this.cbxMatrix13.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix13.TabIndex = 410;
      this.cbxMatrix13.Visible = false;
      // 
      // cbxMatrix1
      // 
      this.cbxMatrix1.FormattingEnabled = true;
      this.cbxMatrix1.Location = new System.Drawing.Point(41, 40);
      this.cbxMatrix1.Name = "cbxMatrix1";
      this.cbxMatrix1.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix1.TabIndex = 409;
      this.cbxMatrix1.Visible = false;
      // 
      // cbxMatrix12
      // 
      this.cbxMatrix12.FormattingEnabled = true;
      this.cbxMatrix12.Location = new System.Drawing.Point(136, 6);
      this.cbxMatrix12.Name = "cbxMatrix12";
      this.cbxMatrix12.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix12.TabIndex = 407;
      this.cbxMatrix12.Visible = false;
      // 
      // cbxMatrix0
      // 
      this.cbxMatrix0.FormattingEnabled = true;
      this.cbxMatrix0.Location = new System.Drawing.Point(41, 6);
      this.cbxMatrix0.Name = "cbxMatrix0";
      this.cbxMatrix0.Size = new System.Drawing.Size(48, 21);
      this.cbxMatrix0.TabIndex = 406;
      this.cbxMatrix0.Visible = false;
      // 
      // panelMatrix96
      // 
      this.panelMatrix96.Controls.Add(this.cbxMatrix0);
      this.panelMatrix96.Controls.Add(this.cbxMatrix1);
      this.panelMatrix96.Controls.Add(this.cbxMatrix2);
      this.panelMatrix96.Controls.Add(this.cbxMatrix3);
      this.panelMatrix96.Controls.Add(this.cbxMatrix4);
      this.panelMatrix96.Controls.Add(this.cbxMatrix5);
      this.panelMatrix96.Controls.Add(this.cbxMatrix6);
      this.panelMatrix96.Controls.Add(this.cbxMatrix7);
      this.panelMatrix96.Controls.Add(this.cbxMatrix8);
      this.panelMatrix96.Controls.Add(this.cbxMatrix9);
      this.panelMatrix96.Controls.Add(this.cbxMatrix10);
      this.panelMatrix96.Controls.Add(this.cbxMatrix11);
      this.panelMatrix96.Controls.Add(this.cbxMatrix12);
      this.panelMatrix96.Controls.Add(this.cbxMatrix13);
      this.panelMatrix96.Controls.Add(this.cbxMatrix14);
      this.panelMatrix96.Controls.Add(this.cbxMatrix15);
      this.panelMatrix96.Controls.Add(this.cbxMatrix16);
      this.panelMatrix96.Controls.Add(this.cbxMatrix17);
      this.panelMatrix96.Controls.Add(this.cbxMatrix18);
      this.panelMatrix96.Controls.Add(this.cbxMatrix19);
      this.panelMatrix96.Controls.Add(this.cbxMatrix20);
      this.panelMatrix96.Controls.Add(this.cbxMatrix21);
      this.panelMatrix96.Controls.Add(this.cbxMatrix22);
      this.panelMatrix96.Controls.Add(this.cbxMatrix23);
      this.panelMatrix96.Controls.Add(this.cbxMatrix24);
      this.panelMatrix96.Controls.Add(this.cbxMatrix25);
      this.panelMatrix96.Controls.Add(this.cbxMatrix26);
      this.panelMatrix96.Controls.Add(this.cbxMatrix27);
      this.panelMatrix96.Controls.Add(this.cbxMatrix28);
      this.panelMatrix96.Controls.Add(this.cbxMatrix29);
      this.panelMatrix96.Controls.Add(this.cbxMatrix30);
      this.panelMatrix96.Controls.Add(this.cbxMatrix31);
      this.panelMatrix96.Controls.Add(this.cbxMatrix32);
      this.panelMatrix96.Controls.Add(this.cbxMatrix33);
      this.panelMatrix96.Controls.Add(this.cbxMatrix34);
      this.panelMatrix96.Controls.Add(this.cbxMatrix35);
      this.panelMatrix96.Controls.Add(this.cbxMatrix36);
      this.panelMatrix96.Controls.Add(this.cbxMatrix37);
      this.panelMatrix96.Controls.Add(this.cbxMatrix38);
      this.panelMatrix96.Controls.Add(this.cbxMatrix39);
      this.panelMatrix96.Controls.Add(this.cbxMatrix40);
      this.panelMatrix96.Controls.Add(this.cbxMatrix41);
      this.panelMatrix96.Controls.Add(this.cbxMatrix42);
      this.panelMatrix96.Controls.Add(this.cbxMatrix43);
      this.panelMatrix96.Controls.Add(this.cbxMatrix44);
      this.panelMatrix96.Controls.Add(this.cbxMatrix45);
      this.panelMatrix96.Controls.Add(this.cbxMatrix46);
      this.panelMatrix96.Controls.Add(this.cbxMatrix47);
      this.panelMatrix96.Controls.Add(this.cbxMatrix48);
      this.panelMatrix96.Controls.Add(this.cbxMatrix49);
      this.panelMatrix96.Controls.Add(this.cbxMatrix50);
      this.panelMatrix96.Controls.Add(this.cbxMatrix51);
      this.panelMatrix96.Controls.Add(this.cbxMatrix52);
      this.panelMatrix96.Controls.Add(this.cbxMatrix53);
      this.panelMatrix96.Controls.Add(this.cbxMatrix54);
      this.panelMatrix96.Controls.Add(this.cbxMatrix55);
      this.panelMatrix96.Controls.Add(this.cbxMatrix56);
      this.panelMatrix96.Controls.Add(this.cbxMatrix57);
      this.panelMatrix96.Controls.Add(this.cbxMatrix58);
      this.panelMatrix96.Controls.Add(this.cbxMatrix59);
      this.panelMatrix96.Controls.Add(this.cbxMatrix60);
      this.panelMatrix96.Controls.Add(this.cbxMatrix61);
      this.panelMatrix96.Controls.Add(this.cbxMatrix62);
      this.panelMatrix96.Controls.Add(this.cbxMatrix63);
      this.panelMatrix96.Controls.Add(this.cbxMatrix64);
      this.panelMatrix96.Controls.Add(this.cbxMatrix65);
      this.panelMatrix96.Controls.Add(this.cbxMatrix66);
      this.panelMatrix96.Controls.Add(this.cbxMatrix67);
      this.panelMatrix96.Controls.Add(this.cbxMatrix68);
      this.panelMatrix96.Controls.Add(this.cbxMatrix69);
      this.panelMatrix96.Controls.Add(this.cbxMatrix70);
      this.panelMatrix96.Controls.Add(this.cbxMatrix71);
      this.panelMatrix96.Controls.Add(this.cbxMatrix72);
      this.panelMatrix96.Controls.Add(this.cbxMatrix73);
      this.panelMatrix96.Controls.Add(this.cbxMatrix74);
      this.panelMatrix96.Controls.Add(this.cbxMatrix75);
      this.panelMatrix96.Controls.Add(this.cbxMatrix76);
      this.panelMatrix96.Controls.Add(this.cbxMatrix77);
      this.panelMatrix96.Controls.Add(this.cbxMatrix78);
      this.panelMatrix96.Controls.Add(this.cbxMatrix79);
      this.panelMatrix96.Controls.Add(this.cbxMatrix80);
      this.panelMatrix96.Controls.Add(this.cbxMatrix81);
      this.panelMatrix96.Controls.Add(this.cbxMatrix82);
      this.panelMatrix96.Controls.Add(this.cbxMatrix83);
      this.panelMatrix96.Controls.Add(this.cbxMatrix84);
      this.panelMatrix96.Controls.Add(this.cbxMatrix85);
      this.panelMatrix96.Controls.Add(this.cbxMatrix86);
      this.panelMatrix96.Controls.Add(this.cbxMatrix87);
      this.panelMatrix96.Controls.Add(this.cbxMatrix88);
      this.panelMatrix96.Controls.Add(this.cbxMatrix89);
      this.panelMatrix96.Controls.Add(this.cbxMatrix90);
      this.panelMatrix96.Controls.Add(this.cbxMatrix91);
      this.panelMatrix96.Controls.Add(this.cbxMatrix92);
      this.panelMatrix96.Controls.Add(this.cbxMatrix93);
      this.panelMatrix96.Controls.Add(this.cbxMatrix94);
      this.panelMatrix96.Controls.Add(this.cbxMatrix95);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_0);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_1);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_2);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_3);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_4);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_5);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_6);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_7);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_8);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_9);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_10);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_11);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_12);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_13);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_14);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_15);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_16);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_17);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_18);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_19);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_20);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_21);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_22);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_23);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_24);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_25);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_26);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_27);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_28);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_29);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_30);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_31);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_32);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_33);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_34);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_35);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_36);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_37);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_38);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_39);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_40);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_41);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_42);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_43);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_44);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_45);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_46);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_47);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_48);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_49);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_50);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_51);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_52);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_53);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_54);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_55);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_56);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_57);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_58);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_59);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_60);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_61);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_62);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_63);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_64);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_65);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_66);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_67);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_68);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_69);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_70);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_71);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_72);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_73);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_74);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_75);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_76);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_77);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_78);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_79);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_80);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_81);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_82);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_83);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_84);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_85);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_86);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_87);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_88);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_89);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_90);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_91);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_92);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_93);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_94);
      this.panelMatrix96.Controls.Add(this.lbl_Matrix_95);
      this.panelMatrix96.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelMatrix96.Location = new System.Drawing.Point(0, 0);
      this.panelMatrix96.Name = "panelMatrix96";
      this.panelMatrix96.Size = new System.Drawing.Size(884, 498);
      this.panelMatrix96.TabIndex = 611;
      // 
      // panel_Matrix96_title
      // 
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title0);
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title1);
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title2);
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title3);
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title4);
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title5);
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title6);
      this.panel_Matrix96_title.Controls.Add(this.lbl_Matrix96_title7);
      this.panel_Matrix96_title.Location = new System.Drawing.Point(4, 3);
      this.panel_Matrix96_title.Name = "panel_Matrix96_title";
      this.panel_Matrix96_title.Size = new System.Drawing.Size(756, 29);
      this.panel_Matrix96_title.TabIndex = 612;
      // 
      // btnDefaultMatrix
      // 
      this.btnDefaultMatrix.AutoSize = true;
      this.btnDefaultMatrix.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnDefaultMatrix.Location = new System.Drawing.Point(380, 10);
      this.btnDefaultMatrix.Name = "btnDefaultMatrix";
      this.btnDefaultMatrix.Size = new System.Drawing.Size(108, 26);
      this.btnDefaultMatrix.TabIndex = 601;
      this.btnDefaultMatrix.Text = "Default Matrix";
      this.btnDefaultMatrix.Click += new System.EventHandler(this.btnDefaultMatrix_Click);
      // 
      // btnSetMatrix96
      // 
      this.btnSetMatrix96.AutoSize = true;
      this.btnSetMatrix96.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnSetMatrix96.Location = new System.Drawing.Point(149, 10);
      this.btnSetMatrix96.Name = "btnSetMatrix96";
      this.btnSetMatrix96.Size = new System.Drawing.Size(199, 26);
      this.btnSetMatrix96.TabIndex = 599;
      this.btnSetMatrix96.Text = "Set + Program Global Matrix";
      this.btnSetMatrix96.Click += new System.EventHandler(this.btnSetMatrix96_Click);
      // 
      // btnGetMatrix96
      // 
      this.btnGetMatrix96.AutoSize = true;
      this.btnGetMatrix96.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnGetMatrix96.Location = new System.Drawing.Point(35, 10);
      this.btnGetMatrix96.Name = "btnGetMatrix96";
      this.btnGetMatrix96.Size = new System.Drawing.Size(80, 26);
      this.btnGetMatrix96.TabIndex = 598;
      this.btnGetMatrix96.Text = "Get";
      this.btnGetMatrix96.Click += new System.EventHandler(this.btnGetMatrix96_Click);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Controls.Add(this.panelPPL, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.label433, 0, 0);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 3;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 7F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(890, 630);
      this.tableLayoutPanel1.TabIndex = 696;
      // 
      // panelPPL
      // 
      this.panelPPL.Controls.Add(this.panel_Matrix96_title);
      this.panelPPL.Controls.Add(this.panelMatrix96);
      this.panelPPL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelPPL.Location = new System.Drawing.Point(3, 47);
      this.panelPPL.Name = "panelPPL";
      this.panelPPL.Size = new System.Drawing.Size(884, 498);
      this.panelPPL.TabIndex = 692;
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.btnGetMatrix96);
      this.panel1.Controls.Add(this.btnDefaultMatrix);
      this.panel1.Controls.Add(this.btnSetMatrix96);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(3, 551);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(884, 76);
      this.panel1.TabIndex = 693;
      // 
      // CtrlMatrix2P_96
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.Color.Gainsboro;
      this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add(this.tableLayoutPanel1);
      this.Name = "CtrlMatrix2P_96";
      this.Size = new System.Drawing.Size(890, 630);
      this.tableLayoutPanel2.ResumeLayout(false);
      this.panel11.ResumeLayout(false);
      this.panel11.PerformLayout();
      this.panel12.ResumeLayout(false);
      this.panel12.PerformLayout();
      this.panel13.ResumeLayout(false);
      this.panel13.PerformLayout();
      this.panelMatrix96.ResumeLayout(false);
      this.panelMatrix96.PerformLayout();
      this.panel_Matrix96_title.ResumeLayout(false);
      this.panel_Matrix96_title.PerformLayout();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.panelPPL.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);

      }
    }
  }
