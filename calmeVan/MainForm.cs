using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace calmeVan
{
    /// <summary>
    /// The main window: the live view of the camera on an StPanel, with Settings and Save Image.
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        private StCamera m_objStCamera;
        private ZaldaTix.StPanel panelImage = new ZaldaTix.StPanel();
        private System.Windows.Forms.Button btnSettings = new System.Windows.Forms.Button();
        private System.Windows.Forms.Button btnSaveImage = new System.Windows.Forms.Button();
        private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private SyleTec.FramePerSec m_objFramePerSec = new SyleTec.FramePerSec(30);

        /// <summary>
        /// The last frame from the camera and the BGR image made from it.
        /// </summary>
        public byte[] RawImage;
        public uint FrameNo;
        public SyleTec.BGRImageBuffer BGRImage = new SyleTec.BGRImageBuffer();

        public MainForm(StCamera sc)
        {
            m_objStCamera = sc;
            RawImage = new byte[sc.Width * sc.Height];

            btnSettings.Location = new Point(8, 8);
            btnSettings.Size = new Size(96, 24);
            btnSettings.Text = "&Settings...";
            btnSettings.Click += new EventHandler(btnSettings_Click);
            btnSaveImage.Location = new Point(112, 8);
            btnSaveImage.Size = new Size(96, 24);
            btnSaveImage.Text = "Save &Image...";
            btnSaveImage.Click += new EventHandler(btnSaveImage_Click);
            // Draw sizes the panel to the image, and the window grows with it.
            panelImage.Location = new Point(0, 40);
            panelImage.Size = new Size((int)sc.Width, (int)sc.Height);
            Controls.AddRange(new Control[] { btnSettings, btnSaveImage, panelImage });
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Text = sc.CameraType;

            // A change in the settings dialog shows at once, even on a frame that waits for a
            // trigger.
            sc.OnSettingUpdate = new Action(ShowImage);
            timer.Interval = 50;
            timer.Tick += new EventHandler(timer_Tick);
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Takes the next frame from the camera and shows it; false when there is none, as in
        /// trigger mode before a trigger.
        /// </summary>
        public bool TakeFrame()
        {
            if (!m_objStCamera.TakeRawSnapShot(RawImage, out FrameNo))
            {
                return false;
            }
            m_objFramePerSec.OnReceiveImage();
            ShowImage();
            return true;
        }

        /// <summary>
        /// Makes the BGR image from the last frame with the camera's settings and draws it.
        /// </summary>
        public void ShowImage()
        {
            IntPtr hCamera = m_objStCamera.Handle;
            GCHandle gcHandle = GCHandle.Alloc(RawImage, GCHandleType.Pinned);
            BGRImage.ColorInterpolation(FrameNo, m_objStCamera.Width, m_objStCamera.Height,
                m_objStCamera.ColorArray, gcHandle.AddrOfPinnedObject(),
                m_objStCamera.ColorInterpolationMode, (uint)(1 == m_objStCamera.ColorArray ? 1 : 4));
            gcHandle.Free();
            BGRImage.BGRGamma(hCamera);
            BGRImage.HueSaturationColorMatrix(hCamera);
            BGRImage.Sharpness(hCamera);
            BGRImage.Draw(hCamera, panelImage.Handle);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            TakeFrame();
            Text = String.Format("{0} - {1:N1} fps", m_objStCamera.CameraType, m_objFramePerSec.GetFPS());
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            using (SettingForm sf = new SettingForm(m_objStCamera))
            {
                sf.ShowDialog(this);
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "BMP File(*.bmp)|*.bmp|All Files(*.*)|*.*";
            sfd.DefaultExt = "bmp";

            if (DialogResult.OK == sfd.ShowDialog())
            {
                if (!BGRImage.SaveImageFile(sfd.FileName))
                {
                    MessageBox.Show(this, "The image could not be saved to " + sfd.FileName + ".", Text);
                }
            }
        }
    }
}
