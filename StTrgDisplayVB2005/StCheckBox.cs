/*
 * Stores the checkbox's Fields value and holds its empty layout setup. The m_Updatting flag
 * decides whether the CheckedChanged handler in the other partial half forwards Changed.
 */
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Windows.Forms;

namespace StTrgDisplayVB2005
{
    public partial class StCheckBox
    {
        private IContainer components;
        private Fields m_Field;
        /// <summary>
        /// The constructor sets this to true, so Changed stays silent until Field is first
        /// assigned. After that, the setter leaves it false.
        /// </summary>
        private bool m_Updatting = false;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //StCheckBox
            //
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
                m_Updatting = true;
                this.m_Field = value;
                m_Updatting = false;
            }
        }
    }
}
