/*
 * Gives the drop-down list typed entries and value access. InitList fills Items with
 * CStComboBoxItem<t> objects and selects the matching value through SetValue, and GetValue reads
 * the Value of the selected entry. All three cast Items to CStComboBoxItem<t>, so callers must use
 * the same t the items were built with, or the cast throws. Field only stores a Fields value.
 */
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace StTrgDisplayVB2005
{
    public partial class StComboBox : IField, IValue, ISelection
    {
        private IContainer components;
        private Fields m_Field;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //StComboBox
            //
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ResumeLayout(false);
        }

        public Fields Field
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return this.m_Field;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            set
            {
                this.m_Field = value;
            }
        }

        public t GetValue<t>()
        {
            t value = default(t);
            // With no items or no selection, the method returns default(t), for example 0 for int
            // or null for string.
            if (0 < this.Items.Count && 0 <= this.SelectedIndex)
            {
                value = ((CStComboBoxItem<t>)this.Items[this.SelectedIndex]).Value;
            }
            return value;
        }

        /// <summary>
        /// Selects the first item whose Value equals value, or clears the selection when none
        /// does. Setting SelectedIndex in code raises no Changed.
        /// </summary>
        public void SetValue<t>(t value)
        {
            int index = -1;
            for (int i = 0; i < this.Items.Count; i++)
            {
                // This uses t's default equality, so two separate string objects with the same
                // text count as a match.
                if (EqualityComparer<t>.Default.Equals(((CStComboBoxItem<t>)this.Items[i]).Value, value))
                {
                    index = i;
                    break;
                }
            }
            this.SelectedIndex = index;
        }

        public void InitList<t>(CStComboBoxItem<t>[] aStItem, t value, bool forceDisabled = false)
        {
            // A null or empty array only disables the control, and the old Items and selection
            // stay as they were.
            if (ReferenceEquals(aStItem, null))
            {
                this.Enabled = false;
            }
            else if (aStItem.GetLength(0) <= 0)
            {
                this.Enabled = false;
            }
            else
            {
                // Clearing first means a repeated call replaces the list instead of appending to
                // it.
                this.Items.Clear();
                this.Items.AddRange(aStItem);
                this.SetValue<t>(value);
                this.Enabled = !forceDisabled;
            }
        }
    }
}
