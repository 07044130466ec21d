/*
 * A text box holding one number, shown in decimal or in hex as MESSAGE_FORMAT selects. The stored
 * number and its hex string are set from the Value setter, the overridden Text setter, and the
 * user's edits seen by TextChanged, the Enter key and Validating, all parsing through
 * AccessoriesGlobal helpers. The setters check against 0 to uint.MaxValue, while the user paths
 * check against MIN_VAL and MAX_VAL. vtbxValueChangedEvent is raised on Enter and on each
 * successful validation, and from the setters only when EventOnValChange is on and the number
 * changed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Accessories_ns;
using Global_ns;


namespace Components_ns
{
    public class CtrlValidatedTextBox : TextBox
    {
        /// <summary>
        /// Gates the event only in the Value and Text setters; the Enter key and Validating raise
        /// it regardless.
        /// </summary>
        private bool eventOnChange = false;

        /// <summary>
        /// Bounds applied when the user types, presses Enter or leaves the box; the Value and Text
        /// setters use 0 to uint.MaxValue instead.
        /// </summary>
        private double min_val = 0.0;
        private double max_val = 2000.0;
        private byte decimal_point = 0;
        private bool allow_zero = true;

        /// <summary>
        /// Chooses decimal or hex parsing and display in every setter and handler.
        /// </summary>
        private MESSAGE_FORMAT_e message_format = MESSAGE_FORMAT_e.DECIMAL;

        private int index = 0;
        private double          dActualValue = 0.0;
        /// <summary>
        /// Hex form of the stored number, rebuilt on each change except through ActualValue and
        /// TextChanged. The double is cut to long and then to int unchecked, so 12.7 becomes 12 and
        /// 3000000000 wraps to -1294967296 before DecToHex sees it.
        /// </summary>
        private string sActual_hex_value = "0";
        /// <summary>
        /// One error provider shared by the handlers: Validating sets its message, Validated and
        /// the Enter key clear it.
        /// </summary>
        ErrorProvider errorProvider = new ErrorProvider();

        public event vtbxValueChangedHandler vtbxValueChangedEvent;
        /// <summary>
        /// Calls the subscribers with the given value, or does nothing when there are none.
        /// </summary>
        public void FireEventVtbxValueChanged(double value)
        {
            if (vtbxValueChangedEvent != null) vtbxValueChangedEvent(value);
        }


        /// <summary>
        /// Wires the four handlers below; each casts sender to TextBox, which here is this control.
        /// </summary>
        public CtrlValidatedTextBox()
        {
            TextAlign = HorizontalAlignment.Center;
            this.Validating += tbx_value_Validating ;
            this.Validated += ValidatedTextBox_Validated;
            this.KeyPress += ValidatedTextBox_KeyPress;
            this.TextChanged += ValidatedTextBox_TextChanged;
            
        }
        public bool EventOnValChange {
            get {
                return eventOnChange;
            } 
            set {
                eventOnChange = value;
            }
        }
        public double MIN_VAL {
            get {
                return min_val;
            } 
            set {
                min_val = value;
            }
        }
        public double MAX_VAL {
            get {
                return max_val;
            } 
            set {
                max_val = value;
            }
        }
        public byte DECIMAL_POINT {
            get {
                return decimal_point;
            } 
            set {
                decimal_point = value;
            }
        }
        public bool ALLOW_ZERO {
            get {
                return allow_zero;
            } 
            set {
                allow_zero = value;
            }
        }
        public MESSAGE_FORMAT_e MESSAGE_FORMAT {
            get {
                return message_format;
            } 
            set {
                message_format = value;
                // Reassigning Value re-runs its setter so the text is redrawn in the new format;
                // switching 255 to hex sets Text to DecToHex(255), which the Text setter parses
                // back as base 16.
                this.Value = this.Value;
            }
        }
        public int Index {
            get {
                return index;
            } 
            set {
                index = value;
            }
        }
        /// <summary>
        /// Stores the number alone: text, hex string and event stay as they were.
        /// </summary>
        public double ActualValue 
        {
            get { return dActualValue; }
            set 
            { 
                dActualValue = value;
            }
        }
        public string sActualHexValue
        {
            get { return sActual_hex_value; }
        }
        /// <summary>
        /// In decimal mode the number is stored first and then passed through the Text setter,
        /// which parses it again; in hex mode it is range-checked, stored and shown as DecToHex
        /// text. On an exception the setter stops silently, keeping fields already changed, and
        /// raises no event.
        /// </summary>
        public double Value 
        {
            get { return dActualValue; }
            set 
            {
                try
                {
                    double oldValue = dActualValue;
                    if (MESSAGE_FORMAT == MESSAGE_FORMAT_e.DECIMAL)
                    {
                        dActualValue = value;
                        sActual_hex_value = AccessoriesGlobal.DecToHex(unchecked((int)(long)this.dActualValue)) ;
                        this.Text = value.ToString();
                    }
                    else
                    {
                        dActualValue = AccessoriesGlobal.CheckInputText(value.ToString(), 0.0, (double)uint.MaxValue, true,
                        this.DECIMAL_POINT, MESSAGE_FORMAT_e.DECIMAL);
                        sActual_hex_value = AccessoriesGlobal.DecToHex(unchecked((int)(long)this.dActualValue));
                        this.Text = AccessoriesGlobal.DecToHex(unchecked((int)(long)value));
                    }
                    // Compared with the number from before this call, so a change raises the event
                    // here after the nested Text setter has run.
                    if (eventOnChange && (oldValue != dActualValue))
                    {
                        FireEventVtbxValueChanged(dActualValue);
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Setting Text parses and stores the number before the box shows it; reading returns the
        /// shown text as is.
        /// </summary>
        public override string Text
        {
            get 
            { return base.Text; }
            set
            {
                try
                {
                    double oldValue = dActualValue;
                    if (MESSAGE_FORMAT == MESSAGE_FORMAT_e.DECIMAL)
                    {
                        
                        // Checked against 0 to uint.MaxValue, not MIN_VAL and MAX_VAL.
                        double outdValue = AccessoriesGlobal.CheckInputText(value, 0.0, (double)uint.MaxValue, true,
                        this.DECIMAL_POINT, MESSAGE_FORMAT_e.DECIMAL);
                        dActualValue = outdValue;
                        this.sActual_hex_value = AccessoriesGlobal.DecToHex(unchecked((int)(long)this.dActualValue));
                        // Shows up to five decimals with at least one integer digit: 3.1415926
                        // becomes "3.14159", 0.5 stays "0.5". When the shown text changes,
                        // base.Text raises TextChanged, whose handler re-parses it against MIN_VAL
                        // and MAX_VAL.
                        base.Text = outdValue.ToString("#####0.#####");
                    }
                    else
                    {
                        AccessoriesGlobal.check_Hex_valid_data(value, 0, Convert.ToUInt64(UInt32.MaxValue), MESSAGE_FORMAT_e.HEX);
                        // Parsed as base 16, so "FF" gives 255.
                        dActualValue = Convert.ToUInt64( value, 16 );
                        this.sActual_hex_value = AccessoriesGlobal.DecToHex(unchecked((int)(long)this.dActualValue));
                        base.Text = string.Format(AccessoriesGlobal.DecToHex(unchecked((int)(long)this.dActualValue)), "#####0.#####");
                    }
                    if (eventOnChange && (oldValue != dActualValue))
                    {
                        FireEventVtbxValueChanged(dActualValue);
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Runs on every text change, including those made by the setters; only the stored number
        /// is updated, and if the check throws, the stored number is left as it was.
        /// </summary>
        private void ValidatedTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double outdValue;
                // Hex text is first turned into a decimal string by HextoDec so the same decimal
                // check serves both formats.
                if (MESSAGE_FORMAT == MESSAGE_FORMAT_e.DECIMAL)
                    AccessoriesGlobal.CheckInput(out outdValue,
                        sender,
                        min_val,
                        max_val,
                        true,
                        this.DECIMAL_POINT,
                        MESSAGE_FORMAT_e.DECIMAL);
                else
                    outdValue = AccessoriesGlobal.CheckInputText(
                        AccessoriesGlobal.HextoDec(((TextBox)sender).Text).ToString(),
                        min_val,
                        max_val,
                        true,
                        this.DECIMAL_POINT,
                        MESSAGE_FORMAT_e.DECIMAL);


                this.ActualValue = outdValue;


            }
            catch { }
        }
        private void ValidatedTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Enter commits the text: it is checked and stored with its hex form, the event is
                // raised even if the number is unchanged, and any error mark is cleared.
                if (e.KeyChar.ToString() == "\r")
                {
                    double outdValue;
                    if (MESSAGE_FORMAT == MESSAGE_FORMAT_e.DECIMAL)
                        AccessoriesGlobal.CheckInput(out outdValue,
                            sender,
                            min_val,
                            max_val,
                            true,
                            this.DECIMAL_POINT,
                            MESSAGE_FORMAT_e.DECIMAL);
                    else
                        outdValue = AccessoriesGlobal.CheckInputText(
                            AccessoriesGlobal.HextoDec(((TextBox)sender).Text).ToString(),
                            min_val,
                            max_val,
                            true,
                            this.DECIMAL_POINT,
                            MESSAGE_FORMAT_e.DECIMAL);
                    
                    dActualValue = outdValue;
                    this.sActual_hex_value = AccessoriesGlobal.DecToHex(unchecked((int)(long)this.dActualValue));


                    FireEventVtbxValueChanged(dActualValue);

                    errorProvider.SetError((TextBox)sender, "");
                    ((TextBox)sender).BackColor = Color.White;
                }
            }
            catch ( Exception e1 )
            {
                // Failures here go to a message box, while Validating marks the box instead.
                AccessoriesGlobal.ShowExceptionMessageBox(e1,null, null);

            }
        }
        /// <summary>
        /// Runs only after Validating finishes without cancelling, clearing the orange mark and
        /// message left by an earlier failure.
        /// </summary>
        private void ValidatedTextBox_Validated(object sender, EventArgs e)
        {
            try
            {
                errorProvider.SetError((TextBox)sender, "");
                ((TextBox)sender).BackColor = Color.White;
            }
            catch { }
        }
        /// <summary>
        /// Verifies whether data entered into control is valid and outputs an error provider with message if not
        /// </summary>
        private void tbx_value_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                double d;
                if(MESSAGE_FORMAT == MESSAGE_FORMAT_e.DECIMAL)
                    AccessoriesGlobal.CheckInput(out d,
                                        sender, 
                                        min_val, 
                                        max_val, 
                                        true,
                                        this.DECIMAL_POINT,
                                        MESSAGE_FORMAT_e.DECIMAL);
                 else
                    d = AccessoriesGlobal.CheckInputText(AccessoriesGlobal.HextoDec(((TextBox)sender).Text).ToString(),
                                        min_val, 
                                        max_val, 
                                        true,
                                        this.DECIMAL_POINT,
                                        MESSAGE_FORMAT_e.HEX);
                dActualValue = d;
                this.sActual_hex_value = AccessoriesGlobal.DecToHex(unchecked((int)(long)this.dActualValue));
                // Raised on each successful validation, whether or not the number changed.
                FireEventVtbxValueChanged(dActualValue);

            }
            catch (Exception e1)
            {
                // Cancelling keeps focus in the box; the whole text is selected for retyping, and
                // the exception message becomes the error provider's message.
                e.Cancel = true;
                ((TextBox)sender).Select(0, ((TextBox)sender).Text.Length);
                errorProvider.SetError((TextBox)sender, e1.Message);
                ((TextBox)sender).BackColor = Color.Orange;
            }
        }
    }
}
