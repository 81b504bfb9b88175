using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace calmeVan {
	/// <summary>
	/// Button whose click raises Updated with its StField, such as RunTrigger or RunResetFrameNo.
	/// </summary>
	public class StButton : System.Windows.Forms.Button, ZaldaTix.IStField, ZaldaTix.IStField_Updatable {

		protected ZaldaTix.eStField m_StField;

        public event ZaldaTix.StFieldUpdateDelegate Updated;

        protected override void OnClick(System.EventArgs e) {
            base.OnClick(e);
            if (Updated != null)
                Updated(this, new ZaldaTix.EventArgsStUpdate(m_StField, 0));
        }

        #region IStField メンバ
        public ZaldaTix.eStField StField {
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
