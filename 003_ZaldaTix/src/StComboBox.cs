using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix {
	/// <summary>
	/// StComboBox の概要の説明です。
	/// </summary>
	public class StComboBox : System.Windows.Forms.ComboBox {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// クラスの新しいインスタンスを作成します。
		/// </summary>
		public StComboBox() {
					// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
					InitializeComponent();
					// スタイルで ComboBox にしておく.
					DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null)
					components.Dispose();
				}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion


		[Browsable(false)]
		public long StValue {
			get {
						// Returns 0 when nothing is selected, so an entry whose value is 0 cannot
						// be told apart from no selection.
						long RetValue = 0;
						if( null != Items ) {
							if( 0 <= SelectedIndex ) {
								// The cast throws InvalidCastException if an item other than
								// StComboBoxItem was added; every entry must be one.
								RetValue = ((StComboBoxItem)Items[SelectedIndex]).Value;
							}
						}

						return RetValue;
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
	}

	/// <summary>
	/// The list shows the text from ToString, so the name is what the user sees.
	/// </summary>
	public class StComboBoxItem {
		string	ItemName;
		long	ItemValue;

		public StComboBoxItem( string ItemName, long Value ) {
				this.ItemName = ItemName;
				ItemValue = Value;
		}
		public override string ToString() {
			return ItemName;
		}
		public long Value {
			get {
				return ItemValue;
			}
		}
	}
}
