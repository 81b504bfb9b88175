using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace calmeVan {
	/// <summary>
	/// Button whose click raises Updated with its StField, such as RunTrigger or RunResetFrameNo.
	/// </summary>
	public class StButton : System.Windows.Forms.Button, ZaldaTix.IStField, ZaldaTix.IStField_Updatable {

		protected ZaldaTix.eStField m_StField;

        private ZaldaTix.StFieldUpdateDelegate m_Updated;
        public event ZaldaTix.StFieldUpdateDelegate Updated {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add {
                m_Updated = (ZaldaTix.StFieldUpdateDelegate)System.Delegate.Combine(m_Updated, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove {
                m_Updated = (ZaldaTix.StFieldUpdateDelegate)System.Delegate.Remove(m_Updated, value);
            }
        }

        protected override void OnClick(System.EventArgs e) {
            base.OnClick(e);
            if (m_Updated != null)
                m_Updated(this, new ZaldaTix.EventArgsStUpdate(m_StField, 0));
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
