using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Drawing.Imaging;

namespace RichTextLabelDemoCS
{
    /// <summary>
    /// Summary description for RichTextLabel.
    /// </summary>
    public class RichTextLabel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This is the only child control; BorderStyle and the RTF content both read and write it
        /// directly.
        /// </summary>
        private System.Windows.Forms.RichTextBox RichTextBox1;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        //-------------------------------------------------------------------------
        public RichTextLabel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        //-------------------------------------------------------------------------
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose; the base call
            // disposes child controls, including RichTextBox1.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        //-------------------------------------------------------------------------
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.RichTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RichTextBox1.CausesValidation = false;
            this.RichTextBox1.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.RichTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTextBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RichTextBox1.Location = new System.Drawing.Point(0, 0);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.ReadOnly = true;
            this.RichTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.RichTextBox1.Size = new System.Drawing.Size(150, 150);
            this.RichTextBox1.TabIndex = 1;
            this.RichTextBox1.TabStop = false;
            this.RichTextBox1.Text = "";
            this.RichTextBox1.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.RichTextBox1_LinkClicked);
            // 
            // RichTextLabel
            // 
            this.Controls.Add(this.RichTextBox1);
            this.Name = "RichTextLabel";
            this.ResumeLayout(false);
        }
        #endregion

        //-------------------------------------------------------------------------
        [Category("Appearance")]
        public BorderStyle BorderStyle
        {
            get
            {
                return RichTextBox1.BorderStyle;
            }
            set
            {
                RichTextBox1.BorderStyle = value;
            }
        }

        //------------------------------------------------------------------------
        string _RtfResourceName;
        /// <summary>
        /// The editor is named by string, so its type is resolved only when a designer asks for it,
        /// not at run time.
        /// </summary>
        [Editor("LaMarvin.Windows.Forms.RichTextLabel.Design.RtfResourceNameEditor", "System.Drawing.Design.UITypeEditor")]
        public string RtfResourceName
        {
            get
            {
                return _RtfResourceName;
            }
            set
            {
                // A null name clears both the text and the stored name.
                if (value == null)
                {
                    RichTextBox1.Rtf = "";
                    _RtfResourceName = null;
                }
                else
                {
                    // The lookup uses the assembly of the runtime type, so a subclass defined in
                    // another assembly searches that assembly. The name must be the full manifest
                    // resource name.
                    Assembly assm = this.GetType().Assembly;
                    Stream s = assm.GetManifestResourceStream(value);
                    if (s == null)
                    {
                        // The exception is thrown before any state changes, so the previous name
                        // and text stay in place.
                        throw new ArgumentException(
                            "RTF resource '" + value + "' doesn't exist.");
                    }
                    _RtfResourceName = value;
                    RichTextBox1.LoadFile(s, RichTextBoxStreamType.RichText);
                    s.Close();
                    // Substitutions run after every successful load, against the same assembly the
                    // resource came from.
                    DoRtfSubstitutions(assm);
                }
            }
        }

        //-------------------------------------------------------------------------
        private void DoRtfSubstitutions(Assembly assm)
        {
            // Any exception is only traced and swallowed, so the text keeps any replacements made
            // before the failure.
            try
            {
                foreach (DictionaryEntry e in AttrMap)
                {
                    // The search runs on the raw RTF markup, so a placeholder whose characters are
                    // split by formatting codes is not found and stays as typed.
                    if (RichTextBox1.Rtf.IndexOf((string)e.Key) >= 0)
                        DoSingleRtfSubstitution(assm, (string)e.Key, e);
                }
            }
            catch (Exception ex)
            {
                Trace.Write(ex.ToString());
            }
        }

        //------------------------------------------------------------------------
        private void DoSingleRtfSubstitution(Assembly assm, string substitutionString, DictionaryEntry e)
        {
            // If the assembly lacks the attribute, the placeholder is left untouched. If there are
            // several, the first one is used.
            object[] attrs = assm.GetCustomAttributes(((AttrMapEntry)e.Value).AttrType, true);
            if (attrs != null && attrs.Length > 0)
            {
                string substitutionValue =
                    (string)((AttrMapEntry)e.Value).AttrProp.GetValue(attrs[0], null);
                // Replace changes every occurrence. For example, with Product "Demo", each
                // "[Product]" in the markup becomes "Demo" and the RTF is reloaded.
                RichTextBox1.Rtf = RichTextBox1.Rtf.Replace(substitutionString, substitutionValue);
            }
        }

        //------------------------------------------------------------------------
        static Hashtable _AttrMap;
        /// <summary>
        /// Built once on first read and shared by all instances. Hashtable order is unspecified, so
        /// the order of replacements matters only if a value itself contains another placeholder.
        /// </summary>
        private static Hashtable AttrMap
        {
            get
            {
                if (_AttrMap == null)
                {
                    _AttrMap = new Hashtable();
                    _AttrMap.Add(
                        "[Product]",
                        new AttrMapEntry(
                            typeof(System.Reflection.AssemblyProductAttribute), "Product"));
                    _AttrMap.Add(
                        "[Title]",
                        new AttrMapEntry(
                            typeof(System.Reflection.AssemblyTitleAttribute), "Title"));
                    _AttrMap.Add(
                        "[Copyright]",
                        new AttrMapEntry(
                            typeof(System.Reflection.AssemblyCopyrightAttribute), "Copyright"));
                    _AttrMap.Add(
                        "[Company]",
                        new AttrMapEntry(
                            typeof(System.Reflection.AssemblyCompanyAttribute), "Company"));
                }
                return _AttrMap;
            }
        }

        //------------------------------------------------------------------------
        private void RichTextBox1_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
        {
            try
            {
                // UseShellExecute lets a URL open in its default handler rather than being run as
                // an executable path.
                ProcessStartInfo psi = new ProcessStartInfo(e.LinkText);
                psi.UseShellExecute = true;
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception ex)
            {
                // A failure to open the link is traced and shown to the user, captioned with the
                // application's product name; the control itself keeps working.
                Trace.WriteLine(ex.ToString());
                MessageBox.Show(ex.Message, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //-------------------------------------------------------------------------
        private class AttrMapEntry
        {
            //-------------------------------------------------------------------------
            public Type AttrType;
            /// <summary>
            /// GetProperty returns null when no public instance property has that name. GetValue on
            /// it would then throw, and that exception is caught in DoRtfSubstitutions.
            /// </summary>
            public PropertyInfo AttrProp;
            //-------------------------------------------------------------------------
            public AttrMapEntry(Type attrType, string propName)
            {
                AttrType = attrType;
                AttrProp = attrType.GetProperty(propName, BindingFlags.Instance | BindingFlags.Public);
            }
        }

    }
}
