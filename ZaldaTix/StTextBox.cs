using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix
{
    /// <summary>
    /// StTextBox の概要の説明です。
    /// </summary>
    public class StTextBox : System.Windows.Forms.TextBox
    {
        // Text entered event.
        public event TextEnteredEventHandler TextEntered;

        private System.ComponentModel.Container components = null;

        public StTextBox()
        {
            InitializeComponent();
            // Set after InitializeComponent so every instance is right aligned even without a
            // designer setting.
            TextAlign = HorizontalAlignment.Right;
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナ生成コード
        private void InitializeComponent()
        {
            // 
            // StTextBox
            // 
            this.Name = "StTextBox";
        }
        #endregion

        protected virtual void OnTextEntered(TextEnteredEventArgs e)
        // virtual method
        {
            if (TextEntered != null)
            // if there are no event-handlers, then don't try to raise events.
            {
                TextEntered(this, e);
            }
        }//OnTextEntered()

        protected override void OnKeyDown(KeyEventArgs e)
        // override an existing one in base class using override keyword.
        {
            // Only Return raises TextEntered. For that key base.OnKeyDown is skipped, so KeyDown
            // subscribers never see Enter.
            if (e.KeyCode == Keys.Return)
            {
                // The text is taken as it stands at that moment, unvalidated and possibly empty.
                TextEnteredEventArgs events = new TextEnteredEventArgs(this.Text);
                OnTextEntered(events);
                e.Handled = true;
                // tell system no other controls should work
            }
            else
                base.OnKeyDown(e);
            }
    }//class StTextBox : System.Windows.Forms.TextBox

    public class TextEnteredEventArgs : EventArgs
    // This class defines the EventArgs descendant with
    // information that the event source will send to consumer.
    {
        private string enteredText;
        private bool handled;
        /// <summary>
        /// Internal, so only code in this assembly can create these arguments.
        /// </summary>
        internal TextEnteredEventArgs(string s)
        // internal restricts constructor only accessible by the event source.
        {
            enteredText = s;
            handled = false;
        }//TextEnteredEventArgs()

        public string Text
        // Text is the property for getting enteredText string
        {
            get { return enteredText; }
        }//Text

        public bool Handled
        // Handled property allows event consumer to specify key is handled.
        {
            get { return handled; }
            set { handled = value; }
        }
    }
}//namespace ZaldaTix
