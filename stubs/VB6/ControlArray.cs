// Stand-in for the control arrays of the VB6 compatibility library (Microsoft.VisualBasic.Compatibility.VB6,
// absent from Mono): TextBoxArray, LabelArray, RadioButtonArray, ComboBoxArray, RichTextBoxArray and
// PictureBoxArray, with the members the Designer files and the controls call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    /// <summary>
    /// Controls of one type reached by a short index, as VB6 control arrays were. A control keeps the index it
    /// was last given.
    /// </summary>
    public abstract class ControlArray<T> : Component, ISupportInitialize where T : Control
    {
        private readonly Dictionary<short, T> m_Controls = new Dictionary<short, T>();
        private readonly Dictionary<T, short> m_Indexes = new Dictionary<T, short>();

        protected ControlArray(IContainer Container)
        {
            Container.Add(this);
        }

        /// <summary>
        /// The control at Index; KeyNotFoundException when no control has it.
        /// </summary>
        public T this[short Index]
        {
            get { return m_Controls[Index]; }
        }

        public virtual void SetIndex(T o, short Index)
        {
            short iOld;
            if (m_Indexes.TryGetValue(o, out iOld))
                m_Controls.Remove(iOld);
            m_Controls[Index] = o;
            m_Indexes[o] = Index;
        }

        /// <summary>
        /// The index of a member; KeyNotFoundException for a control that is not in the array.
        /// </summary>
        public short GetIndex(T o)
        {
            return m_Indexes[o];
        }

        protected IEnumerable<T> Members
        {
            get { return m_Indexes.Keys; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TextBoxArray : ControlArray<TextBox>
    {
        public TextBoxArray(IContainer Container) : base(Container) { }
    }

    public class LabelArray : ControlArray<Label>
    {
        public LabelArray(IContainer Container) : base(Container) { }
    }

    public class RadioButtonArray : ControlArray<RadioButton>
    {
        public RadioButtonArray(IContainer Container) : base(Container) { }
    }

    public class RichTextBoxArray : ControlArray<RichTextBox>
    {
        public RichTextBoxArray(IContainer Container) : base(Container) { }
    }

    public class PictureBoxArray : ControlArray<PictureBox>
    {
        public PictureBoxArray(IContainer Container) : base(Container) { }
    }

    /// <summary>
    /// A handler hooked on the array is hooked on every member, with the member as sender. A member that already
    /// has the same handler hooked on itself keeps one copy of it, so the handler runs once per change.
    /// </summary>
    public class ComboBoxArray : ControlArray<ComboBox>
    {
        private EventHandler m_SelectedIndexChanged;

        public ComboBoxArray(IContainer Container) : base(Container) { }

        public event EventHandler SelectedIndexChanged
        {
            add
            {
                m_SelectedIndexChanged += value;
                foreach (ComboBox cbx in Members)
                    HookOnce(cbx, value);
            }
            remove
            {
                m_SelectedIndexChanged -= value;
                foreach (ComboBox cbx in Members)
                    cbx.SelectedIndexChanged -= value;
            }
        }

        public override void SetIndex(ComboBox o, short Index)
        {
            base.SetIndex(o, Index);
            if (m_SelectedIndexChanged != null)
                foreach (EventHandler handler in m_SelectedIndexChanged.GetInvocationList())
                    HookOnce(o, handler);
        }

        private static void HookOnce(ComboBox cbx, EventHandler handler)
        {
            cbx.SelectedIndexChanged -= handler;
            cbx.SelectedIndexChanged += handler;
        }
    }
}
