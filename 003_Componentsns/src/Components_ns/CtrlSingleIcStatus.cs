/*
 * A WinForms control that shows the status of one IC in a group box. The layout is a grid of
 * caption, value and unit rows for average temperature, type, hardware version, device type and
 * temperature limit. The model sets values through setTemperatures and setICParams. The model's
 * hide event, passed in through RxEventsFromModel, resets every value field to "---". A checkbox
 * click handler sends a MiP mode change back out through ViewToModelEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Global_ns;
using Accessories_ns;

namespace Components_ns
{
    public class CtrlSingleIcStatus : UserControl
    {
        #region controls define

        private GroupBox gbxTempIC;
        private TableLayoutPanel tlp_PM2;
        private Label label186;
        public TextBox tbxTempLimit;
        public Label lblHwVersion;
        private Label label2;
        private Label label187;
        private Label label3;
        public Label lblICType;
        public Label lblICAverageTemp;
        private Label label189;
        private Label label191;
        private Label label190;
        public Label labelDevType;
        private Label lbl_DevType;
        /// <summary>
        /// Reads and writes the group box caption directly; the designer's default caption is "IC
        /// #0  Status:None".
        /// </summary>
        public string TextIcNumber
        {
            get
            {
                return this.gbxTempIC.Text;
            }
            set
            {
                this.gbxTempIC.Text = value;
            }
        }


        int NumberOfPortsPerIC = 0;
        int ICIndex = 0;

        #endregion

        private IContainer components = null;

        /// <summary>
        /// A failure while building the controls is shown in a message box and then rethrown, so
        /// construction still fails.
        /// </summary>
        public CtrlSingleIcStatus()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception e)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(e, "Constructor Fatal Error at " + this.Name);
                throw e;
            }
        }

        public event ViewToModelMessageEventHandler ViewToModelEvent;
        /// <summary>
        /// Raises the event only when at least one handler is subscribed; otherwise the message is
        /// dropped.
        /// </summary>
        private void ViewToModelFireEvent(ViewToModelEvents_e ev, object[] obj)
        {
            if (ViewToModelEvent != null)//if event has a anyone subscribe 
                ViewToModelEvent(ev, obj);
        }

        /// <summary>
        /// Only the hide event is handled; any other value falls through the switch without effect.
        /// A failure is rethrown as a plain Exception whose message starts with the event name.
        /// </summary>
        public void RxEventsFromModel(ModelToView_Events_e ev, object[] objArgsArr)
        {
            try
            {
                switch (ev)
                {
                    case ModelToView_Events_e.ModelEv_DisplayHideIcStatus:
                        {
                            HideCtrlSingleIcStatus();
                        }
                        break;
                }
            }
            catch (Exception Exp)
            {
                throw new Exception(ev.ToString() + ": " + Exp.Message);
            }
        }

        public void InitView(int numberOfPortsPerIC, int icIndex)
        {
            try
            {
                NumberOfPortsPerIC = numberOfPortsPerIC;
                ICIndex = icIndex;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Shows one decimal place, so 37.26 displays as "37.3". The color is chosen by indexing
        /// the table with the clamped whole degree, so the table needs at least 150 entries.
        /// </summary>
        public void setTemperatures(double tempAverage, ref Color[] TemperatureColorTable)
        {
            try
            {
                this.lblICAverageTemp.Text = tempAverage.ToString("0.#");
                this.lblICAverageTemp.ForeColor = TemperatureColorTable[GetTempRange(tempAverage)];
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Convert.ToInt32 rounds to the nearest integer, with ties going to even. For example,
        /// 148.5 becomes 148, and 149.5 becomes 150, which is then clamped to 149. Negative
        /// readings give 0, so the index stays within 0..149.
        /// </summary>
        private int GetTempRange(double dTemp)
        {
            try
            {
                int temp = Convert.ToInt32(dTemp);
                if (temp > 149)
                    temp = 149;
                else if (temp < 0)
                    temp = 0;

                return temp;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void setICParams(int type)
        {
            try
            {
                lblICType.Text = type.ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void chb_MiP_mode_Click(object sender, EventArgs e)
        {
            try
            {
                bool isCheck = ((CheckBox)sender).Checked;
                // This control's TabIndex is sent as its identifier, together with the new checked
                // state.
                ViewToModelFireEvent(ViewToModelEvents_e.ViewEv_MiP_mode, new object[] { this.TabIndex, isCheck });
            }
            catch (Exception ex)
            {
                AccessoriesGlobal.ShowExceptionMessageBox(ex);
            }
        }

        /// <summary>
        /// Only the value fields are reset; the caption labels and the group box title keep their
        /// text.
        /// </summary>
        private void HideCtrlSingleIcStatus()
        {
            try
            {
                this.lblICAverageTemp.Text = "---";
                this.lblICAverageTemp.ForeColor = Color.Blue;
                this.lblICType.Text = "---";
                this.lblHwVersion.Text = "---";
                this.labelDevType.Text = "---";
                this.tbxTempLimit.Text = "---";
                lbl_DevType.Visible = true;
            }
            catch
            {
                throw;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid has three columns: caption, value and unit. Rows 0 to 4 hold temperature,
        /// type/ports, HW version, IC type and temperature limit.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxTempIC = new System.Windows.Forms.GroupBox();
            this.tlp_PM2 = new System.Windows.Forms.TableLayoutPanel();
            this.label186 = new System.Windows.Forms.Label();
            this.tbxTempLimit = new System.Windows.Forms.TextBox();
            this.lblHwVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label187 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblICType = new System.Windows.Forms.Label();
            this.lbl_DevType = new System.Windows.Forms.Label();
            this.lblICAverageTemp = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.label191 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.labelDevType = new System.Windows.Forms.Label();
            this.gbxTempIC.SuspendLayout();
            this.tlp_PM2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTempIC
            // 
            this.gbxTempIC.Controls.Add(this.tlp_PM2);
            this.gbxTempIC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.gbxTempIC.ForeColor = System.Drawing.Color.Blue;
            this.gbxTempIC.Location = new System.Drawing.Point(2, 3);
            this.gbxTempIC.Name = "gbxTempIC";
            this.gbxTempIC.Size = new System.Drawing.Size(173, 175);
            this.gbxTempIC.TabIndex = 220;
            this.gbxTempIC.TabStop = false;
            this.gbxTempIC.Text = "IC #0  Status:None";
            // 
            // tlp_PM2
            // 
            this.tlp_PM2.ColumnCount = 3;
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.72455F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.92216F));
            this.tlp_PM2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.35329F));
            this.tlp_PM2.Controls.Add(this.label186, 2, 4);
            this.tlp_PM2.Controls.Add(this.tbxTempLimit, 1, 4);
            this.tlp_PM2.Controls.Add(this.lblHwVersion, 1, 2);
            this.tlp_PM2.Controls.Add(this.label2, 0, 0);
            this.tlp_PM2.Controls.Add(this.label187, 0, 4);
            this.tlp_PM2.Controls.Add(this.label3, 2, 0);
            this.tlp_PM2.Controls.Add(this.lblICType, 1, 1);
            this.tlp_PM2.Controls.Add(this.lbl_DevType, 0, 3);
            this.tlp_PM2.Controls.Add(this.lblICAverageTemp, 1, 0);
            this.tlp_PM2.Controls.Add(this.label189, 0, 2);
            this.tlp_PM2.Controls.Add(this.label191, 0, 1);
            this.tlp_PM2.Controls.Add(this.label190, 2, 1);
            this.tlp_PM2.Controls.Add(this.labelDevType, 1, 3);
            this.tlp_PM2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PM2.ForeColor = System.Drawing.Color.Black;
            this.tlp_PM2.Location = new System.Drawing.Point(3, 17);
            this.tlp_PM2.Name = "tlp_PM2";
            this.tlp_PM2.RowCount = 5;
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.58064F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 17.41936F));
            this.tlp_PM2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_PM2.Size = new System.Drawing.Size(167, 155);
            this.tlp_PM2.TabIndex = 1077;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label186.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label186.ForeColor = System.Drawing.Color.Black;
            this.label186.Location = new System.Drawing.Point(129, 127);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(35, 28);
            this.label186.TabIndex = 227;
            this.label186.Text = "[°C]";
            this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxTempLimit
            // 
            this.tbxTempLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbxTempLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.tbxTempLimit.Location = new System.Drawing.Point(65, 133);
            this.tbxTempLimit.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.tbxTempLimit.Name = "tbxTempLimit";
            this.tbxTempLimit.Size = new System.Drawing.Size(58, 19);
            this.tbxTempLimit.TabIndex = 228;
            this.tbxTempLimit.Text = "---";
            this.tbxTempLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblHwVersion
            // 
            this.lblHwVersion.AutoSize = true;
            this.lblHwVersion.BackColor = System.Drawing.Color.Gainsboro;
            this.lblHwVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHwVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblHwVersion.ForeColor = System.Drawing.Color.Black;
            this.lblHwVersion.Location = new System.Drawing.Point(65, 62);
            this.lblHwVersion.Name = "lblHwVersion";
            this.lblHwVersion.Size = new System.Drawing.Size(58, 31);
            this.lblHwVersion.TabIndex = 9;
            this.lblHwVersion.Text = "---";
            this.lblHwVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 31);
            this.label2.TabIndex = 229;
            this.label2.Text = "Temp";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label187.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label187.ForeColor = System.Drawing.Color.Black;
            this.label187.Location = new System.Drawing.Point(3, 127);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(56, 28);
            this.label187.TabIndex = 226;
            this.label187.Text = "Temp Limit";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(129, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 31);
            this.label3.TabIndex = 230;
            this.label3.Text = "[°C]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblICType
            // 
            this.lblICType.BackColor = System.Drawing.Color.Gainsboro;
            this.lblICType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblICType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblICType.ForeColor = System.Drawing.Color.Black;
            this.lblICType.Location = new System.Drawing.Point(65, 31);
            this.lblICType.Name = "lblICType";
            this.lblICType.Size = new System.Drawing.Size(58, 31);
            this.lblICType.TabIndex = 206;
            this.lblICType.Text = "---";
            this.lblICType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DevType
            // 
            this.lbl_DevType.AutoSize = true;
            this.lbl_DevType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DevType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lbl_DevType.ForeColor = System.Drawing.Color.Black;
            this.lbl_DevType.Location = new System.Drawing.Point(3, 93);
            this.lbl_DevType.Name = "lbl_DevType";
            this.lbl_DevType.Size = new System.Drawing.Size(56, 34);
            this.lbl_DevType.TabIndex = 223;
            this.lbl_DevType.Text = "IC Type";
            this.lbl_DevType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblICAverageTemp
            // 
            this.lblICAverageTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblICAverageTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.lblICAverageTemp.ForeColor = System.Drawing.Color.Black;
            this.lblICAverageTemp.Location = new System.Drawing.Point(65, 0);
            this.lblICAverageTemp.Name = "lblICAverageTemp";
            this.lblICAverageTemp.Size = new System.Drawing.Size(58, 31);
            this.lblICAverageTemp.TabIndex = 2;
            this.lblICAverageTemp.Text = "---";
            this.lblICAverageTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label189.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label189.ForeColor = System.Drawing.Color.Black;
            this.label189.Location = new System.Drawing.Point(3, 62);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(56, 31);
            this.label189.TabIndex = 8;
            this.label189.Text = "HW Ver";
            this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label191.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label191.ForeColor = System.Drawing.Color.Black;
            this.label191.Location = new System.Drawing.Point(3, 31);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(56, 31);
            this.label191.TabIndex = 6;
            this.label191.Text = "Type";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label190.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.label190.ForeColor = System.Drawing.Color.Black;
            this.label190.Location = new System.Drawing.Point(129, 31);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(35, 31);
            this.label190.TabIndex = 7;
            this.label190.Text = "Ports";
            this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDevType
            // 
            this.labelDevType.AutoSize = true;
            this.labelDevType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDevType.Location = new System.Drawing.Point(65, 93);
            this.labelDevType.Name = "labelDevType";
            this.labelDevType.Size = new System.Drawing.Size(58, 34);
            this.labelDevType.TabIndex = 232;
            this.labelDevType.Text = "---";
            this.labelDevType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CtrlSingleIcStatus
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.Controls.Add(this.gbxTempIC);
            this.Name = "CtrlSingleIcStatus";
            this.Size = new System.Drawing.Size(183, 181);
            this.gbxTempIC.ResumeLayout(false);
            this.tlp_PM2.ResumeLayout(false);
            this.tlp_PM2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
