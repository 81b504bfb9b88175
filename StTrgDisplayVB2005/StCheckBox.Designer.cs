using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Windows.Forms;

namespace StTrgDisplayVB2005
{
    [DesignerGenerated()]
    public partial class StCheckBox : CheckBox, IField, IChanged
    {
        public StCheckBox() : base()
        {
            this.CheckedChanged += StCheckBox_CheckedChanged;
            this.m_Updatting = true;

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

        private void StCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_Updatting == false)
            {
                if (this.Changed != null)
                {
                    this.Changed(sender, e);
                }
            }
        }
    }
}
