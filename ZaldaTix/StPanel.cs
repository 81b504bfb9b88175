/*
 * A WinForms panel whose background erase can be switched off: while EraseBackGround is false,
 * OnPaintBackground skips the base call, so nothing clears the background before painting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ZaldaTix
{
    public class StPanel:System.Windows.Forms.Panel
	{
		private System.ComponentModel.Container components;

        private Boolean eraseBackGround;

		public StPanel()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

        public Boolean EraseBackGround
        {
            set { eraseBackGround = value; }
            get { return eraseBackGround; }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // The field defaults to false, so a new panel does not erase its background until the
            // property is set to true.
            if (eraseBackGround)
            {
                base.OnPaintBackground(pevent);
            }
        }
	}
}
