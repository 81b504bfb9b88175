/*
 * Declares the contracts shared by the custom controls: a bound Fields value, a Changed
 * notification, item selection, a decimal range, list setup from typed combo items and generic
 * value access. A control can implement several of them, as StComboBox does.
 */
using System;
using Microsoft.VisualBasic;

namespace StTrgDisplayVB2005
{
    public interface IField
    {
        Fields Field
        {
            get;
            set;
        }
    }

    public interface IChanged
    {
        delegate void ChangedEventHandler(object sender, EventArgs e);

        event ChangedEventHandler Changed;
    }

    public interface ISelectItem
    {
        void RefreshItems();

        Collection GetItems();

        int SelectedIndex
        {
            get;
            set;
        }
    }

    public interface IRange
    {
        void SetRange(decimal min, decimal max, decimal value);
        decimal GetValue();
    }

    public interface ISelection
    {
        /// <summary>
        /// With forceDisabled true, the list is filled and a value selected, but the control stays
        /// disabled.
        /// </summary>
        void InitList<t>(CStComboBoxItem<t>[] aStComboBox, t value, bool forceDisabled = false);
    }

    public interface IValue
    {
        t GetValue<t>();
        void SetValue<t>(t value);
    }
}
