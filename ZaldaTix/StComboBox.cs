using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix {
	/// <summary>
	/// Summary description for StComboBox.
	/// </summary>
	public class StComboBox : System.Windows.Forms.ComboBox, IStField, IStField_Updatable {

        private System.ComponentModel.Container components;
		protected eStField m_StField;
        /// <summary>
        /// True while items are loaded programmatically, suppressing Updated notices.
        /// </summary>
        protected bool m_IsDisplayUpdatting = true;

        public event StFieldUpdateDelegate Updated;

		#region コンストラクタ/デストラクタ
		public StComboBox() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // DropDownList limits input to listed items, so every selection maps to an
            // StComboBoxItem.
            DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            // SelectionChangeCommitted fires on user selection, not when SelectedIndex is set in
            // code.
            SelectionChangeCommitted += new System.EventHandler(StComboBox_SelectionChangeCommitted);

		}

        private void StComboBox_SelectionChangeCommitted(object sender, System.EventArgs e) {
            // Only user-committed selections are reported, and only after AddListAndSelect has
            // finished loading; before the first load the flag starts true, so nothing is raised.
            if (!m_IsDisplayUpdatting)
                if (Updated != null)
                    Updated(this, new EventArgsStUpdate(m_StField, StValue));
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

        #region アクセサ

        [System.ComponentModel.Browsable(false)]
        public long StValue {
            get{
                // Returns 0 when nothing is selected, which cannot be told apart from an item
                // whose value is 0.
                long ret = 0;
                if(Items != null) {
                    if(0 <= this.SelectedIndex)
                        ret = ((StComboBoxItem)Items[this.SelectedIndex]).Value;
                }
                return ret;
            }
            set {
                if( null != Items ) {
                    int i = -1;
                    for( int j = 0 ; j < Items.Count ; j++ ) {
                        // The first entry with a matching value wins when values repeat.
                        if( value == ((StComboBoxItem)Items[j]).Value ) {
                            i = j;
                            break;
                        }
                    }

                    // Assigning -1 when no entry matches clears the selection instead of
                    // keeping the previous one.
                    SelectedIndex = i;	// Index を セット.
                }
            }
        }

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// リストを追加し、さらに指定した値(value)を持つ項目を選択する
        /// リストへの追加は1つずつ行うとリストリフレッシュが発生し速度が低下するため、一度に追加する。
        /// また、リスト追加中には代表値変更時に代表値変更通知を行わない
        /// </summary>
        /// <param name="arrayItem"></param>
        /// <param name="value"></param>
        public void AddListAndSelect(StComboBoxItem[] arrayItem, long value){
            // Set before AddRange and SelectedIndex so these programmatic changes raise no Updated
            // notice.
            m_IsDisplayUpdatting = true;
            // Items are appended, not replaced; calling twice leaves the earlier entries in the
            // list.
            Items.AddRange(arrayItem);

            // Selects the first item with the value, or clears the selection when none has it.
            StValue = value;


            // Notices resume only after the list and selection are in place.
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
