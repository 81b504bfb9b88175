/*
 * Provides two nested WinForms user controls for entering defect-pixel coordinates. PixelPosition
 * is one row holding an X and a Y track bar, each paired with an StTextBox, under labels that show
 * the row's index; it does not link a slider to its box, and forwards their Scroll and TextEntered
 * events unchanged through its own events. DefectPixelSetting stacks m_Count such rows vertically,
 * numbers them by page, and forwards the row events again, so a subscriber receives the inner
 * track bar or text box as sender. Slider ranges, values and text parsing are not handled here;
 * the host reaches the inner controls through the GetTrackBarCtrl and GetTextBoxCtrl arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldaTix
{
    //--------------------------------------------//

    /// <summary>
    /// 画素位置の設定用コントロール。
    /// </summary>
    public partial class PixelPosition : UserControl
    {
        //////////////////////////////////////////////////////////////////////////////
        //========================================================================

        #region    <<< 構築/破棄 >>>        //==== <<< 構築/破棄 >>> ====

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public PixelPosition() : base()
        {
            // The labels are created here, so UpdateLabel must come after this call or it would
            // dereference null fields.
            InitializeComponent();

            // Replaces the designer's "[xx]" placeholder with the default index 0.
            UpdateLabel();
        }//PixelPosition()

        #endregion  <<< 構築/破棄 >>>
        //========================================================================

        #region    <<< プロパティ >>>        //==== <<< プロパティ >>> ====

        /// <summary>
        /// インデックス。
        /// </summary>
        public int Index
        {
            // No range check: any int, negative included, is stored and shown at once.
            set
            {
                m_Index = value;
                UpdateLabel();
            }
            get { return m_Index; }
        }//Index

        #endregion  <<< プロパティ >>>
        //========================================================================

        #region    <<< パブリック処理 >>>        //==== <<< パブリック処理 >>> ====

        #region   ○ インデックスの表示

        /// <summary>
        /// インデックスの表示。
        /// </summary>
        public void UpdateLabel()
        {
            // For example, index 5 gives "Defect pixel[5] X" and "Defect pixel[5] Y".
            labelX.Text = "Defect pixel[" + m_Index.ToString() + "] X";
            labelY.Text = "Defect pixel[" + m_Index.ToString() + "] Y";
        }//UpdateLabel()

        #endregion

        #region   ○ コントロールの取得

        /// <summary>
        /// トラックバーのコントロールの取得。
        /// </summary>
        /// <param name="atrackBar">トラックバーのコントロール．</param>
        public void GetTrackBarCtrl(ref TrackBar[] atrackBar)
        {
            // The ref argument is replaced by a new two-element array, X at slot 0 and Y at slot
            // 1; whatever array the caller passed in is not filled.
            atrackBar = new TrackBar[2];
            atrackBar[0] = this.trackBarX;
            atrackBar[1] = this.trackBarY;
        }//GetTrackBarCtrl()

        /// <summary>
        /// テキストボックスのコントロールの取得。
        /// </summary>
        /// <param name="atextBox">テキストボックスのコントロール．</param>
        public void GetTextBoxCtrl(ref TextBox[] atextBox)
        {
            // StTextBox derives from TextBox, so the boxes fit a TextBox array; same X-then-Y
            // order as the track bars.
            atextBox = new TextBox[2];
            atextBox[0] = this.txtX;
            atextBox[1] = this.txtY;
        }//GetTextBoxCtrl()

        #endregion

        #endregion  <<< パブリック処理 >>>
        //========================================================================

        #region    <<< メンバ変数 >>>        //==== <<< メンバ変数 >>> ====

        /// <summary>インデックス．</summary>
        protected int           m_Index = 0;

        #endregion  <<< メンバ変数 >>>
        //========================================================================

        #region    <<< プライベートイベント >>> //==== <<< プライベートイベント >>> ====

        #region   ○ トラックバーでの画素位置の設定

        /// <summary>
        /// トラックバーでの画素位置の設定。
        /// </summary>
        public event System.EventHandler TrackBarScroll;

        /// <summary>
        /// トラックバーでの画素位置の通知。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void      trackBar_Scroll(
            object          sender,
            System.EventArgs e)
        {
            // The sender is the TrackBar that moved, not this row, so a subscriber tells X from Y
            // and row from row by comparing it with the controls returned by GetTrackBarCtrl.
            if (TrackBarScroll != null)
            {
                TrackBarScroll(sender, e);
            }
        }//trackBar_Scroll()

        #endregion

        #region   ○ テキストボックスでの画素位置の設定

        /// <summary>
        /// テキストボックスでの画素位置の設定。
        /// </summary>
        public event TextEnteredEventHandler TextEntered;

        /// <summary>
        /// テキストボックスでの画素位置の取得。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void      txt_TextEntered(
            object          sender,
            TextEnteredEventArgs e)
        {
            // The sender is the StTextBox where Return was pressed, and e.Text holds its text at
            // that moment.
            if (TextEntered != null)
            {
                TextEntered(sender, e);
            }
        }//txt_TextEntered()

        #endregion

        #endregion  <<< プライベートイベント >>>
        //========================================================================
    }//class PixelPosition

    //============================================================================

    /// <summary>
    /// 欠陥画素設定コントロール．
    /// </summary>
    public partial class DefectPixelSetting : UserControl
    {
        //////////////////////////////////////////////////////////////////////////////
        //========================================================================

        #region    <<< 構築/破棄 >>>        //==== <<< 構築/破棄 >>> ====

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DefectPixelSetting()
        {
            InitializeComponent();

            // Builds the default 64 rows on page 0 right after the designer setup.
            InitializePositionCtrl();
        }

        #endregion  <<< 構築/破棄 >>>
        //========================================================================

        #region    <<< プロパティ >>>        //==== <<< プロパティ >>> ====

        /// <summary>
        /// 画素位置コントロールの個数．
        /// </summary>
        public int Count
        {
            set
            {
                m_Count = value;
                // Every Count assignment tears down and rebuilds all rows, so values already in
                // their sliders and boxes are lost; a negative count makes the array allocation
                // throw.
                InitializePositionCtrl();
            }
            get { return m_Count; }
        }

        /// <summary>
        /// PageNo
        /// </summary>
        public int PageNo
        {
            set
            {
                m_nPageNo = value;

                // Only relabels the existing rows; no rows are created or removed.
                for (int i = 0; i < m_aPixelPosition.Length; i++)
                {
                    // With Count 16 and page 2, the rows are numbered 32 to 47.
                    m_aPixelPosition[i].Index = (i + (m_Count * m_nPageNo));
                }
            }
            get { return m_nPageNo; }
        }

        #endregion  <<< プロパティ >>>
        //========================================================================

        #region    <<< protected処理 >>>        //==== <<< protected処理 >>> ====

        /// <summary>
        /// 縦に並べていく画素位置コントロールを初期化．
        /// </summary>
        protected void      InitializePositionCtrl()
        {
            // Old rows are disposed first so they do not remain as child controls beside the new
            // ones.
            DisposePositionCtrl();

            this.SuspendLayout();

            // A count of 0 yields an empty array and no rows.
            m_aPixelPosition = new PixelPosition[m_Count];
            for (int i = 0; i < m_aPixelPosition.Length; i++)
            {
                PixelPosition pp = new PixelPosition();
                pp.Parent = this;
                // Each row is placed one row height below the previous one; at the designed height
                // of 59, row i = 2 lands at y = 118.
                pp.Location = new Point(4, i * pp.Height);
                // Same numbering formula as the PageNo setter, so rows built after a page change
                // still carry the right indices.
                pp.Index = (i + (m_Count * m_nPageNo));
                // Subscribing here is what lets row events reach this control's own TextEntered
                // and TrackBarScroll subscribers.
                pp.TextEntered += new TextEnteredEventHandler(pp_TextEntered);
                pp.TrackBarScroll += new System.EventHandler(pp_TrackBarScroll);
                this.Controls.Add(pp);
                m_aPixelPosition[i] = pp;
            }

            // Passing false defers the layout pass until the next one the framework performs.
            this.ResumeLayout(false);
        }//InitializePositionCtrl()

        /// <summary>
        /// 縦に並べていく画素位置コントロールを廃棄．
        /// </summary>
        protected void      DisposePositionCtrl()
        {
            // Null on the first call, from the constructor, so nothing is disposed then.
            if (m_aPixelPosition != null)
            {
                this.SuspendLayout();

                for (int i = 0; i < m_aPixelPosition.Length; i++)
                {
                    if (m_aPixelPosition[i] != null)
                    {
                        // Disposing a WinForms control also removes it from its parent's Controls
                        // collection.
                        m_aPixelPosition[i].Dispose();
                        m_aPixelPosition[i] = null;
                    }
                }
                // Left null, so the Get methods return null if a rebuild does not follow.
                m_aPixelPosition = null;

                this.ResumeLayout(false);
            }
        }//DisposePositionCtrl()

        #endregion  <<< protected処理 >>>
        //========================================================================

        #region    <<< パブリック処理 >>>        //==== <<< パブリック処理 >>> ====

        #region   ○ コントロールの取得

        /// <summary>
        /// トラックバーのコントロールの取得．
        /// </summary>
        /// <param name="atrackBar">トラックバーのコントロール．</param>
        public void GetTrackBarCtrl(ref TrackBar[] atrackBar)
        {
            // Null is returned when there are no rows; otherwise row i's X and Y bars go to slots
            // 2i and 2i+1, so row 3 fills slots 6 and 7.
            atrackBar = null;
            if (m_aPixelPosition != null)
            {
                atrackBar = new TrackBar[m_aPixelPosition.Length * 2];
                for (int i = 0; i < m_aPixelPosition.Length; i++)
                {
                    if (m_aPixelPosition[i] != null)
                    {
                        TrackBar[] aTr = null;
                        m_aPixelPosition[i].GetTrackBarCtrl(ref aTr);
                        atrackBar[i * 2] = aTr[0];
                        atrackBar[i * 2 + 1] = aTr[1];
                    }
                    else
                    {
                        // A missing row still occupies its two slots, keeping the 2i pairing for
                        // the rows after it.
                        atrackBar[i * 2] = null;
                        atrackBar[i * 2 + 1] = null;
                    }
                }
            }
        }//GetTrackBarCtrl()

        /// <summary>
        /// テキストボックスのコントロールの取得．
        /// </summary>
        /// <param name="astTextBox">テキストボックスのコントロール．</param>
        public void GetTextBoxCtrl(ref TextBox[] astTextBox)
        {
            // Same layout as GetTrackBarCtrl: null without rows, else X and Y boxes of row i at
            // slots 2i and 2i+1.
            astTextBox = null;
            if (m_aPixelPosition != null)
            {
                astTextBox = new TextBox[m_aPixelPosition.Length * 2];
                for (int i = 0; i < m_aPixelPosition.Length; i++)
                {
                    if (m_aPixelPosition[i] != null)
                    {
                        TextBox[] atTb = null;
                        m_aPixelPosition[i].GetTextBoxCtrl(ref atTb);
                        astTextBox[i * 2] = atTb[0];
                        astTextBox[i * 2 + 1] = atTb[1];
                    }
                    else
                    {
                        // Null slots keep later rows at their 2i positions.
                        astTextBox[i * 2] = null;
                        astTextBox[i * 2 + 1] = null;
                    }
                }
            }
        }//GetTextBoxCtrl()

        #endregion

        #endregion  <<< パブリック処理 >>>
        //========================================================================

        #region    <<< メンバ変数 >>>        //==== <<< メンバ変数 >>> ====

        /// <summary>ページ番号．</summary>
        protected int           m_nPageNo;

        /// <summary>画素位置コントロールの個数．</summary>
        protected int           m_Count = 64;

        /// <summary>ページの大きさ．</summary>
        protected int           m_nPageSize = 16;

        /// <summary>画素位置のコントロール．</summary>
        protected PixelPosition[] m_aPixelPosition = null;

        #endregion  <<< メンバ変数 >>>
        //========================================================================

        #region    <<< プライベートイベント >>> //==== <<< プライベートイベント >>> ====

        #region   ○ トラックバーでの画素位置の設定

        /// <summary>
        /// トラックバーでの画素位置の設定．
        /// </summary>
        public event System.EventHandler TrackBarScroll;

        /// <summary>
        /// トラックバーでの画素位置イベントの通知．
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pp_TrackBarScroll(
            object sender,
            System.EventArgs e)
        {
            // The inner track bar passes through both levels as sender, so subscribers here never
            // see the PixelPosition row itself.
            if (TrackBarScroll != null)
            {
                TrackBarScroll(sender, e);
            }
        }//pp_TrackBarScroll()

        #endregion

        #region   ○ テキストボックスでの画素位置の設定

        /// <summary>
        /// テキストボックスでの画素位置の設定．
        /// </summary>
        public event TextEnteredEventHandler TextEntered;

        /// <summary>
        /// テキストボックスでの画素位置イベントの通知．
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pp_TextEntered(
            object sender,
            TextEnteredEventArgs e)
        {
            if (TextEntered != null)
            {
                // Sender and e are passed on unchanged; a subscriber setting e.Handled changes the
                // same object StTextBox created.
                TextEntered(sender, e);
            }
        }//pp_TextEntered()

        #endregion

        #endregion  <<< プライベートイベント >>>
        //========================================================================
    }//class DefectPixelSetting
}//namespace ZaldaTix
