using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix {
	/// <summary>
	/// Summary description for StTextBox.
	/// </summary>
	public class StTextBox : System.Windows.Forms.TextBox {
///////////////////////////////////////////////////////////////////////////////////////////////////
#region メンバ
		private System.ComponentModel.Container components;

        public delegate void TextEnteredEventHandler(object sender, TextEnteredEventArgs e);

        /// <summary>
        /// Carries the text that was in the box when Enter was pressed.
        /// </summary>
        public class TextEnteredEventArgs : System.EventArgs {
            private string enteredText;
            private bool handled;
            // constructor
            internal TextEnteredEventArgs(string s) {
                enteredText   = s;
                handled = false;
            }
            public string Text {
                get {
                    return enteredText;
                }
            }
            /// <summary>
            /// Handlers may set this, but OnKeyDown never reads it back.
            /// </summary>
            public bool Handled {
                set {
                    handled = value;
                }
                get {
                    return handled;
                }
            }
        }
        private StTextBox.TextEnteredEventHandler m_TextEntered;
        public event StTextBox.TextEnteredEventHandler TextEntered {
            // Synchronized accessors lock the instance so concurrent subscribe and unsubscribe
            // calls do not lose a handler.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] add {
                m_TextEntered = (StTextBox.TextEnteredEventHandler)System.Delegate.Combine(m_TextEntered, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] remove {
                m_TextEntered = (StTextBox.TextEnteredEventHandler)System.Delegate.Remove(m_TextEntered, value);
            }
        }

        /// <summary>
        /// Raises TextEntered only when at least one handler is attached; derived classes can
        /// override to intercept.
        /// </summary>
        protected virtual void OnTextEntered(TextEnteredEventArgs e) {
            if (m_TextEntered != null)
                m_TextEntered(this, e);		
        }

#endregion
///////////////////////////////////////////////////////////////////////////////////////////////////
#region コンストラクタ/デストラクタ
		public StTextBox() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Right alignment is applied after designer setup so it is in place for every
			// instance.
			TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
///////////////////////////////////////////////////////////////////////////////////////////////////
#region 補助メソッド

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			// 
			// StTextBox
			// 
			this.Name = "StTextBox";
		}
		
#endregion
///////////////////////////////////////////////////////////////////////////////////////////////////
#region オーバーライドメソッド
        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                // Call the OnTextEntered method to raise the event.
                TextEnteredEventArgs tee = new TextEnteredEventArgs(this.Text);
                // Handlers see the box's current text; the Enter key is consumed whether or not
                // any handler sets Handled.
                OnTextEntered(tee);

                // Marking Enter handled keeps it from reaching base key processing, so the box
                // does not act on it further.
                e.Handled = true;
            } else {
                // Only keys other than Return reach base OnKeyDown and its KeyDown subscribers.
                base.OnKeyDown(e);
            }
        }
#endregion
	}
}
