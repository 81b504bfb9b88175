using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix {
	/// <summary>
	/// Read-only text box that shows the formatted value of the setting named by StField.
	/// </summary>
	public class StROTextBox : System.Windows.Forms.TextBox, IStField {

		protected eStField m_StField;

        #region IStField メンバ
        public eStField StField {
			get{
				return m_StField;
			}
			set{
				m_StField = value;
			}
		}

		#endregion
	}
}
