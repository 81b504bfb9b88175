using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix {
	/// <summary>
	/// StPanel の概要の説明です。
	/// </summary>
	public class StPanel : System.Windows.Forms.Panel {
		/// <summary>
		/// Defaults to false, so a new panel never erases its background until this is set to true.
		/// </summary>
		bool	eraseBackGround;	// false の時、背景消去しない.
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// クラスの新しいインスタンスを作成します。
		/// </summary>
		public StPanel() {
					// この呼び出しは、Windows.Forms フォーム デザイナで必要です。
					InitializeComponent();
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
		public bool EraseBackGround {
			set {
						eraseBackGround = value;
					}
			get {
						return eraseBackGround;
					}
		}
		/// <summary>
		/// Skipping the base call leaves the old pixels in place, so the Paint handler must cover
		/// the whole client area or stale content shows through.
		/// </summary>
		protected override void OnPaintBackground( PaintEventArgs pevent ) {
			if( eraseBackGround ) {	// falseでない時は、背景クリアする.
				base.OnPaintBackground( pevent );
			}
		}
	}
}
