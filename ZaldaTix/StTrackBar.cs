using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix {
	/// <summary>
	/// Slider bound by StField to one camera setting.
	/// </summary>
	public class StTrackBar : System.Windows.Forms.TrackBar, IStField, IStField_Updatable, IStRange {

        private System.ComponentModel.Container components;
		protected eStField m_StField;
        /// <summary>
        /// True while SetRange fills the slider, suppressing Updated notices.
        /// </summary>
        protected bool m_IsDisplayUpdatting = false;

        public event StFieldUpdateDelegate Updated;

		#region コンストラクタ/デストラクタ
		public StTrackBar() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Scroll fires on moves by the user, not when Value is set in code.
            Scroll += new System.EventHandler(StTrackBar_Scroll);
		}

        private void StTrackBar_Scroll(object sender, System.EventArgs e) {
            if (!m_IsDisplayUpdatting)
                if (Updated != null)
                    Updated(this, new EventArgsStUpdate(m_StField, Value));
        }

		/// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

        #region 補助メソッド

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }

        #endregion

        #region IStRange メンバ
        public void SetRange(long min, long max, long value, long small, long large, bool enabled) {
            m_IsDisplayUpdatting = true;
            // The limits come before the value, so the value always lies inside them.
            Minimum = (int)min;
            Maximum = (int)max;
            Value = (int)value;
            SmallChange = (int)small;
            LargeChange = (int)large;
            Enabled = enabled;
            m_IsDisplayUpdatting = false;
        }
        #endregion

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
