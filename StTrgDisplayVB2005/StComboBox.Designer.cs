using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;

namespace StTrgDisplayVB2005
{
    [DesignerGenerated()]
    public partial class StComboBox : ComboBox, IField, IValue, ISelection, IChanged
    {
        [DebuggerNonUserCode()]
        public StComboBox() : base()
        {
            this.SelectionChangeCommitted += StComboBox_SelectionChangeCommitted;

            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // base class にないのでイベントのみ定義する．
        public event IChanged.ChangedEventHandler Changed;

        private void StComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.Changed != null)
            {
                this.Changed(sender, e);
            }
        }
    }
}
