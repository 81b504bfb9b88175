/*
 * Keeps a tabbed dialog of field-tagged controls in step with one StCamera. The constructor walks
 * the control tree and subscribes OnSettingUpdated to every updatable control. That handler writes
 * the reported value to the matching camera member, runs the camera's OnSettingUpdate callback
 * when one is set, and then re-reads the selected page. Re-reading dispatches by control type:
 * combo boxes are refilled and selected, range controls get limits, value and enabled state,
 * buttons get enabled state, and read-only boxes get formatted text. On load, pages the camera
 * cannot use are removed, and Save and Load hand a chosen file path to the camera's setting-file
 * methods.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace calmeVan
{
	/// <summary>
	/// This is a tabbed settings dialog in which each ZaldaTix control is bound by its StField to
	/// one camera setting. Changes go to the camera at once and the visible tab is then re-read.
	/// </summary>
	public class SettingForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The tab pages are fields so SettingForm_Load can remove them by reference. The
		/// Shutter/Gain page is only a local in InitializeComponent, so it can never be removed and
		/// always stays first in the tab control.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageTriggerMode;
		private System.Windows.Forms.TabPage tabPageOther;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.TabPage tabPageColorGamma;
		private System.Windows.Forms.Button btnLoad;
		private System.Windows.Forms.Button btnRefresh;
		private System.Windows.Forms.TabPage tabPageHDR;
		private System.Windows.Forms.TabPage tabPageWB;
		private System.Windows.Forms.TabPage tabPageTriggerTiming;
		private System.Windows.Forms.TabPage tabPageIO;
		private System.Windows.Forms.TabPage tabPageAOI;

		/// <summary>
		/// Camera that every handler reads and writes. It is set in the constructor and used
		/// without a null check, so a non-null camera is required before Load, a tab change or any
		/// control update fires.
		/// </summary>
		private StCamera m_objStCamera = null;

		#region Windows フォーム デザイナサポートコード
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here; the child controls are disposed by
			// the base form, which owns them through its Controls collection.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageWB = new System.Windows.Forms.TabPage();
			this.tabPageColorGamma = new System.Windows.Forms.TabPage();
			this.tabPageTriggerMode = new System.Windows.Forms.TabPage();
			this.tabPageTriggerTiming = new System.Windows.Forms.TabPage();
			this.tabPageIO = new System.Windows.Forms.TabPage();
			this.tabPageHDR = new System.Windows.Forms.TabPage();
			this.tabPageAOI = new System.Windows.Forms.TabPage();
			this.tabPageOther = new System.Windows.Forms.TabPage();
			this.panelButton = new System.Windows.Forms.Panel();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnLoad = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			System.Windows.Forms.TabPage tabPageShutterGain = new System.Windows.Forms.TabPage();
			ZaldaTix.StROTextBox stROTextBoxDigitalGain = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxGain = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxExposure = new ZaldaTix.StROTextBox();
			ZaldaTix.StNumericUpDown stNumericUpDownDigitalGain = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StNumericUpDown stNumericUpDownAnalogGain = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StNumericUpDown stNumericUpDownExposure = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarDigitalGain = new ZaldaTix.StTrackBar();
			ZaldaTix.StTrackBar stTrackBarAnalogGain = new ZaldaTix.StTrackBar();
			ZaldaTix.StTrackBar stTrackBarExposure = new ZaldaTix.StTrackBar();
			System.Windows.Forms.Label lblDigitalGain = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblAnalogGain = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblExposure = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblHue = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblHueSaturationMode = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblWBBGain = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblWBGbGain = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblWBGrGain = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblWBRGain = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblWBMode = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label10 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label11 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label8 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label9 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label7 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblExposureTimeType = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblTriggerSource = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblTriggerType = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblReadOutDelay = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblOutputPulseDuration = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblOutputPulseDelay = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblStrobeEndDelay = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblStrobeStartDelay = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblExposureDelay = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lbl_LED2_POWER = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lbl_LED2_ONOFF = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lbl_LED1_POWER = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lbl_LED1_ONOFF = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIO3 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIO2 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIO1 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIOStatus = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIOPolarity = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIOMode = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIOInOut = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblIO0 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label18 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label16 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label17 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label19 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label21 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label23 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label24 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblTransferBitsPerPixel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblRotation = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblMirror = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblSharpnessCoring = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblSharpnessGain = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblSharpnessMode = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblColorInterpolation = new System.Windows.Forms.Label();
			ZaldaTix.StComboBox stComboBoxHueSaturationMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxWBMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxBGammaMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxGbGammaMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxGrGammaMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxRGammaMode = new ZaldaTix.StComboBox();
			StButton stButtonResetFrameNo = new StButton();
			StButton stButtonTrigger = new StButton();
			ZaldaTix.StComboBox stComboBoxExposureTimeType = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxTriggerSource = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxTriggerType = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxLED2 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxLED1 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOStatus3 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOStatus2 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOStatus1 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOStatus0 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOPolarity3 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOPolarity2 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOPolarity1 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOPolarity0 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOMode3 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOMode2 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOMode1 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOMode0 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOInOut3 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOInOut2 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOInOut1 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxIOInOut0 = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxADC = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxHDRMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxTransferBitsPerPixel = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxYGammaMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxSharpnessMode = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxRotation = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxMirror = new ZaldaTix.StComboBox();
			ZaldaTix.StComboBox stComboBoxColorInterpolation = new ZaldaTix.StComboBox();
			ZaldaTix.StNumericUpDown stNumericUpDownWBRGain = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarWBRGain = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownWBGrGain = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarWBGrGain = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownWBGbGain = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarWBGbGain = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownWBBGain = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarWBBGain = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownHue = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarHue = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownSaturation = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarSaturation = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownRGamma = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarRGamma = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownGrGamma = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarGrGamma = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownGbGamma = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarGbGamma = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownBGamma = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarBGamma = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownExposureDelay = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarExposureDelay = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownStrobeStartDelay = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarStrobeStartDelay = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownStrobeEndDelay = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarStrobeEndDelay = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownOutputPulseDelay = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarOutputPulseDelay = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownOutputPulseDuration = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarOutputPulseDuration = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownReadOutDelay = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarReadOutDelay = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownLED1_POWER = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarLED1_POWER = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownLED2_POWER = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarLED2_POWER = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownT2Ratio = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarT2Ratio = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownT3Ratio = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarT3Ratio = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownV1Step = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarV1Step = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownV2Step = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarV2Step = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownV3Step = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarV3Step = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownSharpnessGain = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarSharpnessGain = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownSharpnessCoring = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarSharpnessCoring = new ZaldaTix.StTrackBar();
			ZaldaTix.StNumericUpDown stNumericUpDownYGamma = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarYGamma = new ZaldaTix.StTrackBar();
			System.Windows.Forms.Label lblScanMode = new System.Windows.Forms.Label();
			ZaldaTix.StComboBox stComboBoxScanMode = new ZaldaTix.StComboBox();
			ZaldaTix.StNumericUpDown stNumericUpDownAOIOffsetY = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarAOIOffsetY = new ZaldaTix.StTrackBar();
			System.Windows.Forms.Label label20 = new System.Windows.Forms.Label();
			ZaldaTix.StNumericUpDown stNumericUpDownAOIHeight = new ZaldaTix.StNumericUpDown();
			ZaldaTix.StTrackBar stTrackBarAOIHeight = new ZaldaTix.StTrackBar();
			System.Windows.Forms.Label label25 = new System.Windows.Forms.Label();
			ZaldaTix.StROTextBox stROTextBoxSaturation = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxHue = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxWBBGain = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxWBGbGain = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxWBGrGain = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxWBRGain = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxReadOutDelay = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxOutputPulseDuration = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxOutputPulseDelay = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxStrobeEndDelay = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxStrobeStartDelay = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxExposureDelay = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxSDKVersion = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxFirmVersion = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxFPGAVersion = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxCameraType = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxSWStatus3 = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxSWStatus2 = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxSWStatus1 = new ZaldaTix.StROTextBox();
			ZaldaTix.StROTextBox stROTextBoxSWStatus0 = new ZaldaTix.StROTextBox();
			System.Windows.Forms.Label lblSDKVersion = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblFirmVersion = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblFPGAVersion = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblCameraType = new System.Windows.Forms.Label();
			System.Windows.Forms.Label lblSW = new System.Windows.Forms.Label();
			tabPageShutterGain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownDigitalGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownAnalogGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownExposure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarDigitalGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarAnalogGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarExposure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBRGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBRGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBGrGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBGrGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBGbGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBGbGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBBGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBBGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarHue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarSaturation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownRGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarRGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownGrGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarGrGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownGbGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarGbGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownBGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarBGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownExposureDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarExposureDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownStrobeStartDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarStrobeStartDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownStrobeEndDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarStrobeEndDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownOutputPulseDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarOutputPulseDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownOutputPulseDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarOutputPulseDuration)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownReadOutDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarReadOutDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownLED1_POWER)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarLED1_POWER)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownLED2_POWER)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarLED2_POWER)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownT2Ratio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarT2Ratio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownT3Ratio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarT3Ratio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownV1Step)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarV1Step)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownV2Step)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarV2Step)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownV3Step)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarV3Step)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownSharpnessGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarSharpnessGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownSharpnessCoring)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarSharpnessCoring)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownYGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarYGamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownAOIOffsetY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarAOIOffsetY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownAOIHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarAOIHeight)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabPageWB.SuspendLayout();
			this.tabPageColorGamma.SuspendLayout();
			this.tabPageTriggerMode.SuspendLayout();
			this.tabPageTriggerTiming.SuspendLayout();
			this.tabPageIO.SuspendLayout();
			this.tabPageHDR.SuspendLayout();
			this.tabPageAOI.SuspendLayout();
			this.tabPageOther.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabPageShutterGain
			// 
			tabPageShutterGain.Controls.Add(stROTextBoxDigitalGain);
			tabPageShutterGain.Controls.Add(stROTextBoxGain);
			tabPageShutterGain.Controls.Add(stROTextBoxExposure);
			tabPageShutterGain.Controls.Add(stNumericUpDownDigitalGain);
			tabPageShutterGain.Controls.Add(stNumericUpDownAnalogGain);
			tabPageShutterGain.Controls.Add(stNumericUpDownExposure);
			tabPageShutterGain.Controls.Add(stTrackBarDigitalGain);
			tabPageShutterGain.Controls.Add(stTrackBarAnalogGain);
			tabPageShutterGain.Controls.Add(stTrackBarExposure);
			tabPageShutterGain.Controls.Add(lblDigitalGain);
			tabPageShutterGain.Controls.Add(lblAnalogGain);
			tabPageShutterGain.Controls.Add(lblExposure);
			tabPageShutterGain.Location = new System.Drawing.Point(4, 21);
			tabPageShutterGain.Name = "tabPageShutterGain";
			tabPageShutterGain.Size = new System.Drawing.Size(472, 455);
			tabPageShutterGain.TabIndex = 0;
			tabPageShutterGain.Text = "Shutter/Gain";
			tabPageShutterGain.UseVisualStyleBackColor = true;
			// 
			// stROTextBoxDigitalGain
			// 
			stROTextBoxDigitalGain.Location = new System.Drawing.Point(302, 76);
			stROTextBoxDigitalGain.Name = "stROTextBox3";
			stROTextBoxDigitalGain.ReadOnly = true;
			stROTextBoxDigitalGain.Size = new System.Drawing.Size(82, 19);
			stROTextBoxDigitalGain.StField = ZaldaTix.eStField.DigitalGain;
			stROTextBoxDigitalGain.TabIndex = 10;
			stROTextBoxDigitalGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stROTextBoxGain.Location = new System.Drawing.Point(302, 45);
			stROTextBoxGain.Name = "stROTextBox2";
			stROTextBoxGain.ReadOnly = true;
			stROTextBoxGain.Size = new System.Drawing.Size(82, 19);
			stROTextBoxGain.StField = ZaldaTix.eStField.AnalogGain;
			stROTextBoxGain.TabIndex = 6;
			stROTextBoxGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stROTextBoxExposure.Location = new System.Drawing.Point(302, 13);
			stROTextBoxExposure.Name = "stROTextBox1";
			stROTextBoxExposure.ReadOnly = true;
			stROTextBoxExposure.Size = new System.Drawing.Size(82, 19);
			stROTextBoxExposure.StField = ZaldaTix.eStField.Exposure;
			stROTextBoxExposure.TabIndex = 2;
			stROTextBoxExposure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stNumericUpDownDigitalGain.Location = new System.Drawing.Point(390, 76);
			stNumericUpDownDigitalGain.Name = "stNumericUpDown3";
			stNumericUpDownDigitalGain.Size = new System.Drawing.Size(76, 19);
			stNumericUpDownDigitalGain.StField = ZaldaTix.eStField.DigitalGain;
			stNumericUpDownDigitalGain.TabIndex = 11;
			stNumericUpDownDigitalGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stNumericUpDownAnalogGain.Location = new System.Drawing.Point(390, 44);
			stNumericUpDownAnalogGain.Name = "stNumericUpDown2";
			stNumericUpDownAnalogGain.Size = new System.Drawing.Size(76, 19);
			stNumericUpDownAnalogGain.StField = ZaldaTix.eStField.AnalogGain;
			stNumericUpDownAnalogGain.TabIndex = 7;
			stNumericUpDownAnalogGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stNumericUpDownExposure.Location = new System.Drawing.Point(390, 12);
			stNumericUpDownExposure.Name = "stNumericUpDown1";
			stNumericUpDownExposure.Size = new System.Drawing.Size(76, 19);
			stNumericUpDownExposure.StField = ZaldaTix.eStField.Exposure;
			stNumericUpDownExposure.TabIndex = 3;
			stNumericUpDownExposure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarDigitalGain.AutoSize = false;
			stTrackBarDigitalGain.Location = new System.Drawing.Point(80, 72);
			stTrackBarDigitalGain.Name = "stTrackBar3";
			stTrackBarDigitalGain.Size = new System.Drawing.Size(216, 24);
			stTrackBarDigitalGain.StField = ZaldaTix.eStField.DigitalGain;
			stTrackBarDigitalGain.TabIndex = 9;
			stTrackBarDigitalGain.TickStyle = System.Windows.Forms.TickStyle.None;

			stTrackBarAnalogGain.AutoSize = false;
			stTrackBarAnalogGain.Location = new System.Drawing.Point(80, 44);
			stTrackBarAnalogGain.Name = "stTrackBar2";
			stTrackBarAnalogGain.Size = new System.Drawing.Size(216, 25);
			stTrackBarAnalogGain.StField = ZaldaTix.eStField.AnalogGain;
			stTrackBarAnalogGain.TabIndex = 5;
			stTrackBarAnalogGain.TickStyle = System.Windows.Forms.TickStyle.None;

			stTrackBarExposure.AutoSize = false;
			stTrackBarExposure.Location = new System.Drawing.Point(80, 12);
			stTrackBarExposure.Name = "stTrackBar1";
			stTrackBarExposure.Size = new System.Drawing.Size(216, 25);
			stTrackBarExposure.StField = ZaldaTix.eStField.Exposure;
			stTrackBarExposure.TabIndex = 1;
			stTrackBarExposure.TickStyle = System.Windows.Forms.TickStyle.None;

			lblDigitalGain.AutoSize = true;
			lblDigitalGain.Location = new System.Drawing.Point(8, 80);
			lblDigitalGain.Name = "lblDigitalGain";
			lblDigitalGain.Size = new System.Drawing.Size(61, 12);
			lblDigitalGain.TabIndex = 8;
			lblDigitalGain.Text = "DigitalGain";

			lblAnalogGain.AutoSize = true;
			lblAnalogGain.Location = new System.Drawing.Point(8, 48);
			lblAnalogGain.Name = "lblGain";
			lblAnalogGain.Size = new System.Drawing.Size(67, 12);
			lblAnalogGain.TabIndex = 4;
			lblAnalogGain.Text = "Analog Gain";

			lblExposure.AutoSize = true;
			lblExposure.Location = new System.Drawing.Point(8, 16);
			lblExposure.Name = "lblExposure";
			lblExposure.Size = new System.Drawing.Size(52, 12);
			lblExposure.TabIndex = 0;
			lblExposure.Text = "Exposure";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(8, 256);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(57, 12);
			label2.TabIndex = 24;
			label2.Text = "Saturation";
			// 
			// lblHue
			// 
			lblHue.AutoSize = true;
			lblHue.Location = new System.Drawing.Point(8, 224);
			lblHue.Name = "lblHue";
			lblHue.Size = new System.Drawing.Size(25, 12);
			lblHue.TabIndex = 20;
			lblHue.Text = "Hue";
			// 
			// lblHueSaturationMode
			// 
			lblHueSaturationMode.AutoSize = true;
			lblHueSaturationMode.Location = new System.Drawing.Point(8, 184);
			lblHueSaturationMode.Name = "lblHueSaturationMode";
			lblHueSaturationMode.Size = new System.Drawing.Size(83, 12);
			lblHueSaturationMode.TabIndex = 18;
			lblHueSaturationMode.Text = "Hue/Saturation";
			// 
			// lblWBBGain
			// 
			lblWBBGain.AutoSize = true;
			lblWBBGain.Location = new System.Drawing.Point(8, 152);
			lblWBBGain.Name = "lblWBBGain";
			lblWBBGain.Size = new System.Drawing.Size(40, 12);
			lblWBBGain.TabIndex = 14;
			lblWBBGain.Text = "B Gain";
			// 
			// lblWBGbGain
			// 
			lblWBGbGain.AutoSize = true;
			lblWBGbGain.Location = new System.Drawing.Point(8, 120);
			lblWBGbGain.Name = "lblWBGbGain";
			lblWBGbGain.Size = new System.Drawing.Size(46, 12);
			lblWBGbGain.TabIndex = 10;
			lblWBGbGain.Text = "Gb Gain";
			// 
			// lblWBGrGain
			// 
			lblWBGrGain.AutoSize = true;
			lblWBGrGain.Location = new System.Drawing.Point(8, 88);
			lblWBGrGain.Name = "lblWBGrGain";
			lblWBGrGain.Size = new System.Drawing.Size(44, 12);
			lblWBGrGain.TabIndex = 6;
			lblWBGrGain.Text = "Gr Gain";
			// 
			// lblWBRGain
			// 
			lblWBRGain.AutoSize = true;
			lblWBRGain.Location = new System.Drawing.Point(8, 56);
			lblWBRGain.Name = "lblWBRGain";
			lblWBRGain.Size = new System.Drawing.Size(40, 12);
			lblWBRGain.TabIndex = 2;
			lblWBRGain.Text = "R Gain";
			// 
			// lblWBMode
			// 
			lblWBMode.AutoSize = true;
			lblWBMode.Location = new System.Drawing.Point(8, 16);
			lblWBMode.Name = "lblWBMode";
			lblWBMode.Size = new System.Drawing.Size(53, 12);
			lblWBMode.TabIndex = 0;
			lblWBMode.Text = "WB Mode";
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new System.Drawing.Point(8, 230);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(55, 12);
			label10.TabIndex = 17;
			label10.Text = "B Gamma";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(8, 200);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(86, 12);
			label11.TabIndex = 15;
			label11.Text = "B Gamma Mode";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(8, 170);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(63, 12);
			label8.TabIndex = 12;
			label8.Text = "GB Gamma";
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(8, 140);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(94, 12);
			label9.TabIndex = 10;
			label9.Text = "GB Gamma Mode";
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(8, 110);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(63, 12);
			label6.TabIndex = 7;
			label6.Text = "GR Gamma";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(8, 80);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(94, 12);
			label7.TabIndex = 5;
			label7.Text = "GR Gamma Mode";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new System.Drawing.Point(8, 50);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(55, 12);
			label4.TabIndex = 2;
			label4.Text = "R Gamma";
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.Location = new System.Drawing.Point(8, 20);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(86, 12);
			label5.TabIndex = 0;
			label5.Text = "R Gamma Mode";

			lblExposureTimeType.AutoSize = true;
			lblExposureTimeType.Location = new System.Drawing.Point(8, 80);
			lblExposureTimeType.Name = "lblExposureTimeType";
			lblExposureTimeType.Size = new System.Drawing.Size(81, 12);
			lblExposureTimeType.TabIndex = 4;
			lblExposureTimeType.Text = "Exposure Time";

			lblTriggerSource.AutoSize = true;
			lblTriggerSource.Location = new System.Drawing.Point(8, 48);
			lblTriggerSource.Name = "lblTriggerSource";
			lblTriggerSource.Size = new System.Drawing.Size(80, 12);
			lblTriggerSource.TabIndex = 2;
			lblTriggerSource.Text = "Trigger Source";

			lblTriggerType.AutoSize = true;
			lblTriggerType.Location = new System.Drawing.Point(8, 16);
			lblTriggerType.Name = "lblTriggerType";
			lblTriggerType.Size = new System.Drawing.Size(70, 12);
			lblTriggerType.TabIndex = 0;
			lblTriggerType.Text = "Trigger Type";

			lblReadOutDelay.AutoSize = true;
			lblReadOutDelay.Location = new System.Drawing.Point(8, 176);
			lblReadOutDelay.Name = "lblReadOutDelay";
			lblReadOutDelay.Size = new System.Drawing.Size(86, 12);
			lblReadOutDelay.TabIndex = 20;
			lblReadOutDelay.Text = "Read Out Delay";

			lblOutputPulseDuration.AutoSize = true;
			lblOutputPulseDuration.Location = new System.Drawing.Point(8, 144);
			lblOutputPulseDuration.Name = "lblOutputPulseDuration";
			lblOutputPulseDuration.Size = new System.Drawing.Size(118, 12);
			lblOutputPulseDuration.TabIndex = 16;
			lblOutputPulseDuration.Text = "Output Pulse Duration";

			lblOutputPulseDelay.AutoSize = true;
			lblOutputPulseDelay.Location = new System.Drawing.Point(8, 112);
			lblOutputPulseDelay.Name = "lblOutputPulseDelay";
			lblOutputPulseDelay.Size = new System.Drawing.Size(104, 12);
			lblOutputPulseDelay.TabIndex = 12;
			lblOutputPulseDelay.Text = "Output Pulse Delay";

			lblStrobeEndDelay.AutoSize = true;
			lblStrobeEndDelay.Location = new System.Drawing.Point(8, 80);
			lblStrobeEndDelay.Name = "lblStrobeEndDelay";
			lblStrobeEndDelay.Size = new System.Drawing.Size(94, 12);
			lblStrobeEndDelay.TabIndex = 8;
			lblStrobeEndDelay.Text = "Strobe End Delay";

			lblStrobeStartDelay.AutoSize = true;
			lblStrobeStartDelay.Location = new System.Drawing.Point(8, 48);
			lblStrobeStartDelay.Name = "lblStrobeStartDelay";
			lblStrobeStartDelay.Size = new System.Drawing.Size(100, 12);
			lblStrobeStartDelay.TabIndex = 4;
			lblStrobeStartDelay.Text = "Strobe Start Delay";

			lblExposureDelay.AutoSize = true;
			lblExposureDelay.Location = new System.Drawing.Point(8, 16);
			lblExposureDelay.Name = "lblExposureDelay";
			lblExposureDelay.Size = new System.Drawing.Size(85, 12);
			lblExposureDelay.TabIndex = 0;
			lblExposureDelay.Text = "Exposure Delay";
			// 
			// lbl_LED2_POWER
			// 
			lbl_LED2_POWER.AutoSize = true;
			lbl_LED2_POWER.Location = new System.Drawing.Point(16, 295);
			lbl_LED2_POWER.Name = "label14";
			lbl_LED2_POWER.Size = new System.Drawing.Size(79, 12);
			lbl_LED2_POWER.TabIndex = 36;
			lbl_LED2_POWER.Text = "LED_2 POWER";
			// 
			// lbl_LED2_ONOFF
			// 
			lbl_LED2_ONOFF.AutoSize = true;
			lbl_LED2_ONOFF.Location = new System.Drawing.Point(16, 264);
			lbl_LED2_ONOFF.Name = "label15";
			lbl_LED2_ONOFF.Size = new System.Drawing.Size(84, 12);
			lbl_LED2_ONOFF.TabIndex = 34;
			lbl_LED2_ONOFF.Text = "LED_2 ON/OFF";
			// 
			// lbl_LED1_POWER
			// 
			lbl_LED1_POWER.AutoSize = true;
			lbl_LED1_POWER.Location = new System.Drawing.Point(16, 233);
			lbl_LED1_POWER.Name = "label13";
			lbl_LED1_POWER.Size = new System.Drawing.Size(79, 12);
			lbl_LED1_POWER.TabIndex = 31;
			lbl_LED1_POWER.Text = "LED_1 POWER";
			// 
			// lbl_LED1_ONOFF
			// 
			lbl_LED1_ONOFF.AutoSize = true;
			lbl_LED1_ONOFF.Location = new System.Drawing.Point(16, 202);
			lbl_LED1_ONOFF.Name = "label12";
			lbl_LED1_ONOFF.Size = new System.Drawing.Size(84, 12);
			lbl_LED1_ONOFF.TabIndex = 29;
			lbl_LED1_ONOFF.Text = "LED_1 ON/OFF";
			// 
			// lblIO3
			// 
			lblIO3.AutoSize = true;
			lblIO3.Location = new System.Drawing.Point(16, 128);
			lblIO3.Name = "lblIO3";
			lblIO3.Size = new System.Drawing.Size(22, 12);
			lblIO3.TabIndex = 19;
			lblIO3.Text = "IO3";
			// 
			// lblIO2
			// 
			lblIO2.AutoSize = true;
			lblIO2.Location = new System.Drawing.Point(16, 96);
			lblIO2.Name = "lblIO2";
			lblIO2.Size = new System.Drawing.Size(22, 12);
			lblIO2.TabIndex = 14;
			lblIO2.Text = "IO2";
			// 
			// lblIO1
			// 
			lblIO1.AutoSize = true;
			lblIO1.Location = new System.Drawing.Point(16, 64);
			lblIO1.Name = "lblIO1";
			lblIO1.Size = new System.Drawing.Size(22, 12);
			lblIO1.TabIndex = 9;
			lblIO1.Text = "IO1";
			// 
			// lblIOStatus
			// 
			lblIOStatus.AutoSize = true;
			lblIOStatus.Location = new System.Drawing.Point(408, 8);
			lblIOStatus.Name = "lblIOStatus";
			lblIOStatus.Size = new System.Drawing.Size(38, 12);
			lblIOStatus.TabIndex = 3;
			lblIOStatus.Text = "Status";
			// 
			// lblIOPolarity
			// 
			lblIOPolarity.AutoSize = true;
			lblIOPolarity.Location = new System.Drawing.Point(328, 8);
			lblIOPolarity.Name = "lblIOPolarity";
			lblIOPolarity.Size = new System.Drawing.Size(67, 12);
			lblIOPolarity.TabIndex = 2;
			lblIOPolarity.Text = "NEGA/POSI";
			// 
			// lblIOMode
			// 
			lblIOMode.AutoSize = true;
			lblIOMode.Location = new System.Drawing.Point(136, 8);
			lblIOMode.Name = "lblIOMode";
			lblIOMode.Size = new System.Drawing.Size(43, 12);
			lblIOMode.TabIndex = 1;
			lblIOMode.Text = "IOMode";
			// 
			// lblIOInOut
			// 
			lblIOInOut.AutoSize = true;
			lblIOInOut.Location = new System.Drawing.Point(56, 8);
			lblIOInOut.Name = "lblIOInOut";
			lblIOInOut.Size = new System.Drawing.Size(45, 12);
			lblIOInOut.TabIndex = 0;
			lblIOInOut.Text = "IN/OUT";
			// 
			// lblIO0
			// 
			lblIO0.AutoSize = true;
			lblIO0.Location = new System.Drawing.Point(16, 32);
			lblIO0.Name = "lblIO0";
			lblIO0.Size = new System.Drawing.Size(22, 12);
			lblIO0.TabIndex = 4;
			lblIO0.Text = "IO0";

			label18.AutoSize = true;
			label18.Location = new System.Drawing.Point(8, 216);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(60, 12);
			label18.TabIndex = 17;
			label18.Text = "ADC Mode";

			label16.AutoSize = true;
			label16.Location = new System.Drawing.Point(8, 167);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(46, 12);
			label16.TabIndex = 14;
			label16.Text = "V3 Step";

			label17.AutoSize = true;
			label17.Location = new System.Drawing.Point(8, 142);
			label17.Name = "label17";
			label17.Size = new System.Drawing.Size(46, 12);
			label17.TabIndex = 11;
			label17.Text = "V2 Step";

			label19.AutoSize = true;
			label19.Location = new System.Drawing.Point(8, 110);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(46, 12);
			label19.TabIndex = 8;
			label19.Text = "V1 Step";

			label21.AutoSize = true;
			label21.Location = new System.Drawing.Point(8, 78);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(49, 12);
			label21.TabIndex = 5;
			label21.Text = "T3 Ratio";

			label23.AutoSize = true;
			label23.Location = new System.Drawing.Point(8, 46);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(49, 12);
			label23.TabIndex = 2;
			label23.Text = "T2 Ratio";

			label24.AutoSize = true;
			label24.Location = new System.Drawing.Point(8, 14);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(60, 12);
			label24.TabIndex = 0;
			label24.Text = "HDR Mode";
			// 
			// lblTransferBitsPerPixel
			// 
			lblTransferBitsPerPixel.AutoSize = true;
			lblTransferBitsPerPixel.Location = new System.Drawing.Point(8, 9);
			lblTransferBitsPerPixel.Name = "lblTransferBitsPerPixel";
			lblTransferBitsPerPixel.Size = new System.Drawing.Size(104, 12);
			lblTransferBitsPerPixel.TabIndex = 2;
			lblTransferBitsPerPixel.Text = "Transfer Bits/Pixel";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new System.Drawing.Point(8, 260);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(43, 12);
			label3.TabIndex = 22;
			label3.Text = "Gamma";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(8, 230);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(74, 12);
			label1.TabIndex = 20;
			label1.Text = "Gamma Mode";
			// 
			// lblRotation
			// 
			lblRotation.AutoSize = true;
			lblRotation.Location = new System.Drawing.Point(8, 96);
			lblRotation.Name = "lblRotation";
			lblRotation.Size = new System.Drawing.Size(48, 12);
			lblRotation.TabIndex = 10;
			lblRotation.Text = "Rotation";
			// 
			// lblMirror
			// 
			lblMirror.AutoSize = true;
			lblMirror.Location = new System.Drawing.Point(8, 72);
			lblMirror.Name = "lblMirror";
			lblMirror.Size = new System.Drawing.Size(35, 12);
			lblMirror.TabIndex = 8;
			lblMirror.Text = "Mirror";
			// 
			// lblSharpnessCoring
			// 
			lblSharpnessCoring.AutoSize = true;
			lblSharpnessCoring.Location = new System.Drawing.Point(8, 200);
			lblSharpnessCoring.Name = "lblSharpnessCoring";
			lblSharpnessCoring.Size = new System.Drawing.Size(95, 12);
			lblSharpnessCoring.TabIndex = 17;
			lblSharpnessCoring.Text = "Sharpness Coring";
			// 
			// lblSharpnessGain
			// 
			lblSharpnessGain.AutoSize = true;
			lblSharpnessGain.Location = new System.Drawing.Point(8, 168);
			lblSharpnessGain.Name = "lblSharpnessGain";
			lblSharpnessGain.Size = new System.Drawing.Size(85, 12);
			lblSharpnessGain.TabIndex = 14;
			lblSharpnessGain.Text = "Sharpness Gain";
			// 
			// lblSharpnessMode
			// 
			lblSharpnessMode.AutoSize = true;
			lblSharpnessMode.Location = new System.Drawing.Point(8, 128);
			lblSharpnessMode.Name = "lblSharpnessMode";
			lblSharpnessMode.Size = new System.Drawing.Size(89, 12);
			lblSharpnessMode.TabIndex = 12;
			lblSharpnessMode.Text = "Sharpness Mode";

			lblColorInterpolation.AutoSize = true;
			lblColorInterpolation.Location = new System.Drawing.Point(8, 40);
			lblColorInterpolation.Name = "lblColorInterpolation";
			lblColorInterpolation.Size = new System.Drawing.Size(99, 12);
			lblColorInterpolation.TabIndex = 6;
			lblColorInterpolation.Text = "Color Interpolation";
			// 
			// stComboBoxHueSaturationMode
			// 
			stComboBoxHueSaturationMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxHueSaturationMode.Location = new System.Drawing.Point(104, 184);
			stComboBoxHueSaturationMode.Name = "cmbHueSaturationMode";
			stComboBoxHueSaturationMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxHueSaturationMode.StField = ZaldaTix.eStField.HueSaturationMode;
			stComboBoxHueSaturationMode.TabIndex = 19;
			// 
			// stComboBoxWBMode
			// 
			stComboBoxWBMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxWBMode.Location = new System.Drawing.Point(104, 16);
			stComboBoxWBMode.Name = "cmbWBMode";
			stComboBoxWBMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxWBMode.StField = ZaldaTix.eStField.WBMode;
			stComboBoxWBMode.TabIndex = 1;
			// 
			// stComboBoxBGammaMode
			// 
			stComboBoxBGammaMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxBGammaMode.Location = new System.Drawing.Point(120, 192);
			stComboBoxBGammaMode.Name = "cmbBGammaMode";
			stComboBoxBGammaMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxBGammaMode.StField = ZaldaTix.eStField.BGammaMode;
			stComboBoxBGammaMode.TabIndex = 16;
			// 
			// stComboBoxGbGammaMode
			// 
			stComboBoxGbGammaMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxGbGammaMode.Location = new System.Drawing.Point(120, 132);
			stComboBoxGbGammaMode.Name = "cmbGBGammaMode";
			stComboBoxGbGammaMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxGbGammaMode.StField = ZaldaTix.eStField.GbGammaMode;
			stComboBoxGbGammaMode.TabIndex = 11;
			// 
			// stComboBoxGrGammaMode
			// 
			stComboBoxGrGammaMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxGrGammaMode.Location = new System.Drawing.Point(120, 72);
			stComboBoxGrGammaMode.Name = "cmbGRGammaMode";
			stComboBoxGrGammaMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxGrGammaMode.StField = ZaldaTix.eStField.GrGammaMode;
			stComboBoxGrGammaMode.TabIndex = 6;
			// 
			// stComboBoxRGammaMode
			// 
			stComboBoxRGammaMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxRGammaMode.Location = new System.Drawing.Point(120, 12);
			stComboBoxRGammaMode.Name = "cmbRGammaMode";
			stComboBoxRGammaMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxRGammaMode.StField = ZaldaTix.eStField.RGammaMode;
			stComboBoxRGammaMode.TabIndex = 1;
			// 
			// stButtonResetFrameNo
			// 
			stButtonResetFrameNo.Location = new System.Drawing.Point(105, 98);
			stButtonResetFrameNo.Name = "stButton2";
			stButtonResetFrameNo.Size = new System.Drawing.Size(132, 23);
			stButtonResetFrameNo.StField = ZaldaTix.eStField.RunResetFrameNo;
			stButtonResetFrameNo.TabIndex = 7;
			stButtonResetFrameNo.Text = "Reset Frame No";
			stButtonResetFrameNo.UseVisualStyleBackColor = true;

			stButtonTrigger.Location = new System.Drawing.Point(334, 38);
			stButtonTrigger.Name = "stButton1";
			stButtonTrigger.Size = new System.Drawing.Size(116, 23);
			stButtonTrigger.StField = ZaldaTix.eStField.RunTrigger;
			stButtonTrigger.TabIndex = 6;
			stButtonTrigger.Text = "Trigger";
			stButtonTrigger.UseVisualStyleBackColor = true;

			stComboBoxExposureTimeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxExposureTimeType.Location = new System.Drawing.Point(104, 72);
			stComboBoxExposureTimeType.Name = "cmbExposureTimeType";
			stComboBoxExposureTimeType.Size = new System.Drawing.Size(224, 20);
			stComboBoxExposureTimeType.StField = ZaldaTix.eStField.ExposureTimeType;
			stComboBoxExposureTimeType.TabIndex = 5;

			stComboBoxTriggerSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxTriggerSource.Location = new System.Drawing.Point(104, 40);
			stComboBoxTriggerSource.Name = "cmbTriggerSource";
			stComboBoxTriggerSource.Size = new System.Drawing.Size(224, 20);
			stComboBoxTriggerSource.StField = ZaldaTix.eStField.TriggerSource;
			stComboBoxTriggerSource.TabIndex = 3;

			stComboBoxTriggerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxTriggerType.Location = new System.Drawing.Point(104, 8);
			stComboBoxTriggerType.Name = "cmbTriggerType";
			stComboBoxTriggerType.Size = new System.Drawing.Size(224, 20);
			stComboBoxTriggerType.StField = ZaldaTix.eStField.TriggerType;
			stComboBoxTriggerType.TabIndex = 1;
			// 
			// stComboBoxLED2
			// 
			stComboBoxLED2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxLED2.Location = new System.Drawing.Point(120, 261);
			stComboBoxLED2.Name = "stComboBoxLED2";
			stComboBoxLED2.Size = new System.Drawing.Size(120, 20);
			stComboBoxLED2.StField = ZaldaTix.eStField.LED2_ONOFF;
			stComboBoxLED2.TabIndex = 35;

			stComboBoxLED1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxLED1.Location = new System.Drawing.Point(120, 199);
			stComboBoxLED1.Name = "stComboBoxLED1";
			stComboBoxLED1.Size = new System.Drawing.Size(120, 20);
			stComboBoxLED1.StField = ZaldaTix.eStField.LED1_ONOFF;
			stComboBoxLED1.TabIndex = 30;

			stComboBoxIOStatus3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOStatus3.Location = new System.Drawing.Point(392, 128);
			stComboBoxIOStatus3.Name = "cmbIOStatus3";
			stComboBoxIOStatus3.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOStatus3.StField = ZaldaTix.eStField.IOStatus3;
			stComboBoxIOStatus3.TabIndex = 23;

			stComboBoxIOStatus2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOStatus2.Location = new System.Drawing.Point(392, 96);
			stComboBoxIOStatus2.Name = "cmbIOStatus2";
			stComboBoxIOStatus2.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOStatus2.StField = ZaldaTix.eStField.IOStatus2;
			stComboBoxIOStatus2.TabIndex = 18;

			stComboBoxIOStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOStatus1.Location = new System.Drawing.Point(392, 64);
			stComboBoxIOStatus1.Name = "cmbIOStatus1";
			stComboBoxIOStatus1.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOStatus1.StField = ZaldaTix.eStField.IOStatus1;
			stComboBoxIOStatus1.TabIndex = 13;

			stComboBoxIOStatus0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOStatus0.Location = new System.Drawing.Point(392, 32);
			stComboBoxIOStatus0.Name = "cmbIOStatus0";
			stComboBoxIOStatus0.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOStatus0.StField = ZaldaTix.eStField.IOStatus0;
			stComboBoxIOStatus0.TabIndex = 8;

			stComboBoxIOPolarity3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOPolarity3.Location = new System.Drawing.Point(320, 128);
			stComboBoxIOPolarity3.Name = "cmbIOPolarity3";
			stComboBoxIOPolarity3.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOPolarity3.StField = ZaldaTix.eStField.IOPolarity3;
			stComboBoxIOPolarity3.TabIndex = 22;

			stComboBoxIOPolarity2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOPolarity2.Location = new System.Drawing.Point(320, 96);
			stComboBoxIOPolarity2.Name = "cmbIOPolarity2";
			stComboBoxIOPolarity2.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOPolarity2.StField = ZaldaTix.eStField.IOPolarity2;
			stComboBoxIOPolarity2.TabIndex = 17;

			stComboBoxIOPolarity1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOPolarity1.Location = new System.Drawing.Point(320, 64);
			stComboBoxIOPolarity1.Name = "cmbIOPolarity1";
			stComboBoxIOPolarity1.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOPolarity1.StField = ZaldaTix.eStField.IOPolarity1;
			stComboBoxIOPolarity1.TabIndex = 12;

			stComboBoxIOPolarity0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOPolarity0.Location = new System.Drawing.Point(320, 32);
			stComboBoxIOPolarity0.Name = "cmbIOPolarity0";
			stComboBoxIOPolarity0.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOPolarity0.StField = ZaldaTix.eStField.IOPolarity0;
			stComboBoxIOPolarity0.TabIndex = 7;

			stComboBoxIOMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOMode3.Location = new System.Drawing.Point(120, 128);
			stComboBoxIOMode3.Name = "cmbIOMode3";
			stComboBoxIOMode3.Size = new System.Drawing.Size(200, 20);
			stComboBoxIOMode3.StField = ZaldaTix.eStField.IOMode3;
			stComboBoxIOMode3.TabIndex = 21;

			stComboBoxIOMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOMode2.Location = new System.Drawing.Point(120, 96);
			stComboBoxIOMode2.Name = "cmbIOMode2";
			stComboBoxIOMode2.Size = new System.Drawing.Size(200, 20);
			stComboBoxIOMode2.StField = ZaldaTix.eStField.IOMode2;
			stComboBoxIOMode2.TabIndex = 16;

			stComboBoxIOMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOMode1.Location = new System.Drawing.Point(120, 64);
			stComboBoxIOMode1.Name = "cmbIOMode1";
			stComboBoxIOMode1.Size = new System.Drawing.Size(200, 20);
			stComboBoxIOMode1.StField = ZaldaTix.eStField.IOMode1;
			stComboBoxIOMode1.TabIndex = 11;

			stComboBoxIOMode0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOMode0.Location = new System.Drawing.Point(120, 32);
			stComboBoxIOMode0.Name = "cmbIOMode0";
			stComboBoxIOMode0.Size = new System.Drawing.Size(200, 20);
			stComboBoxIOMode0.StField = ZaldaTix.eStField.IOMode0;
			stComboBoxIOMode0.TabIndex = 6;

			stComboBoxIOInOut3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOInOut3.Location = new System.Drawing.Point(48, 128);
			stComboBoxIOInOut3.Name = "cmbIOInOut3";
			stComboBoxIOInOut3.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOInOut3.StField = ZaldaTix.eStField.IOInOut3;
			stComboBoxIOInOut3.TabIndex = 20;

			stComboBoxIOInOut2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOInOut2.Location = new System.Drawing.Point(48, 96);
			stComboBoxIOInOut2.Name = "cmbIOInOut2";
			stComboBoxIOInOut2.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOInOut2.StField = ZaldaTix.eStField.IOInOut2;
			stComboBoxIOInOut2.TabIndex = 15;

			stComboBoxIOInOut1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOInOut1.Location = new System.Drawing.Point(48, 64);
			stComboBoxIOInOut1.Name = "cmbIOInOut1";
			stComboBoxIOInOut1.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOInOut1.StField = ZaldaTix.eStField.IOInOut1;
			stComboBoxIOInOut1.TabIndex = 10;

			stComboBoxIOInOut0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxIOInOut0.Location = new System.Drawing.Point(48, 32);
			stComboBoxIOInOut0.Name = "cmbIOInOut0";
			stComboBoxIOInOut0.Size = new System.Drawing.Size(72, 20);
			stComboBoxIOInOut0.StField = ZaldaTix.eStField.IOInOut0;
			stComboBoxIOInOut0.TabIndex = 5;

			stComboBoxADC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxADC.Location = new System.Drawing.Point(104, 213);
			stComboBoxADC.Name = "stComboBoxADC";
			stComboBoxADC.Size = new System.Drawing.Size(224, 20);
			stComboBoxADC.StField = ZaldaTix.eStField.ADCMode;
			stComboBoxADC.TabIndex = 18;

			stComboBoxHDRMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxHDRMode.Location = new System.Drawing.Point(104, 11);
			stComboBoxHDRMode.Name = "stComboBoxHDRMode";
			stComboBoxHDRMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxHDRMode.StField = ZaldaTix.eStField.HDRMode;
			stComboBoxHDRMode.TabIndex = 1;
			// 
			// stComboBoxTransferBitsPerPixel
			// 
			stComboBoxTransferBitsPerPixel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxTransferBitsPerPixel.Location = new System.Drawing.Point(120, 6);
			stComboBoxTransferBitsPerPixel.Name = "cmbTransferBitsPerPixel";
			stComboBoxTransferBitsPerPixel.Size = new System.Drawing.Size(224, 20);
			stComboBoxTransferBitsPerPixel.StField = ZaldaTix.eStField.TransferBitsPerPixel;
			stComboBoxTransferBitsPerPixel.TabIndex = 3;

			stComboBoxYGammaMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxYGammaMode.Location = new System.Drawing.Point(120, 222);
			stComboBoxYGammaMode.Name = "cmbYGammaMode";
			stComboBoxYGammaMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxYGammaMode.StField = ZaldaTix.eStField.YGammaMode;
			stComboBoxYGammaMode.TabIndex = 21;
			// 
			// stComboBoxSharpnessMode
			// 
			stComboBoxSharpnessMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxSharpnessMode.Location = new System.Drawing.Point(120, 128);
			stComboBoxSharpnessMode.Name = "cmbSharpnessMode";
			stComboBoxSharpnessMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxSharpnessMode.StField = ZaldaTix.eStField.SharpnessMode;
			stComboBoxSharpnessMode.TabIndex = 13;

			stComboBoxRotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxRotation.Location = new System.Drawing.Point(120, 96);
			stComboBoxRotation.Name = "cmbRotation";
			stComboBoxRotation.Size = new System.Drawing.Size(224, 20);
			stComboBoxRotation.StField = ZaldaTix.eStField.Rotation;
			stComboBoxRotation.TabIndex = 11;

			stComboBoxMirror.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxMirror.Location = new System.Drawing.Point(120, 64);
			stComboBoxMirror.Name = "cmbMirror";
			stComboBoxMirror.Size = new System.Drawing.Size(224, 20);
			stComboBoxMirror.StField = ZaldaTix.eStField.Mirror;
			stComboBoxMirror.TabIndex = 9;

			stComboBoxColorInterpolation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxColorInterpolation.Location = new System.Drawing.Point(120, 32);
			stComboBoxColorInterpolation.Name = "cmbColorInterpolation";
			stComboBoxColorInterpolation.Size = new System.Drawing.Size(224, 20);
			stComboBoxColorInterpolation.StField = ZaldaTix.eStField.ColorInterpolation;
			stComboBoxColorInterpolation.TabIndex = 7;

			stNumericUpDownWBRGain.Location = new System.Drawing.Point(402, 50);
			stNumericUpDownWBRGain.Name = "stNumericUpDown4";
			stNumericUpDownWBRGain.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownWBRGain.StField = ZaldaTix.eStField.WBRGain;
			stNumericUpDownWBRGain.TabIndex = 5;
			stNumericUpDownWBRGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarWBRGain.AutoSize = false;
			stTrackBarWBRGain.Location = new System.Drawing.Point(98, 50);
			stTrackBarWBRGain.Name = "stTrackBar4";
			stTrackBarWBRGain.Size = new System.Drawing.Size(216, 24);
			stTrackBarWBRGain.StField = ZaldaTix.eStField.WBRGain;
			stTrackBarWBRGain.TabIndex = 3;
			stTrackBarWBRGain.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownWBGrGain.Location = new System.Drawing.Point(402, 80);
			stNumericUpDownWBGrGain.Name = "stNumericUpDown5";
			stNumericUpDownWBGrGain.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownWBGrGain.StField = ZaldaTix.eStField.WBGrGain;
			stNumericUpDownWBGrGain.TabIndex = 9;
			stNumericUpDownWBGrGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarWBGrGain.AutoSize = false;
			stTrackBarWBGrGain.Location = new System.Drawing.Point(98, 80);
			stTrackBarWBGrGain.Name = "stTrackBar5";
			stTrackBarWBGrGain.Size = new System.Drawing.Size(216, 24);
			stTrackBarWBGrGain.StField = ZaldaTix.eStField.WBGrGain;
			stTrackBarWBGrGain.TabIndex = 7;
			stTrackBarWBGrGain.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownWBGbGain.Location = new System.Drawing.Point(402, 112);
			stNumericUpDownWBGbGain.Name = "stNumericUpDown6";
			stNumericUpDownWBGbGain.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownWBGbGain.StField = ZaldaTix.eStField.WBGbGain;
			stNumericUpDownWBGbGain.TabIndex = 13;
			stNumericUpDownWBGbGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarWBGbGain.AutoSize = false;
			stTrackBarWBGbGain.Location = new System.Drawing.Point(98, 112);
			stTrackBarWBGbGain.Name = "stTrackBar6";
			stTrackBarWBGbGain.Size = new System.Drawing.Size(216, 24);
			stTrackBarWBGbGain.StField = ZaldaTix.eStField.WBGbGain;
			stTrackBarWBGbGain.TabIndex = 11;
			stTrackBarWBGbGain.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownWBBGain.Location = new System.Drawing.Point(402, 142);
			stNumericUpDownWBBGain.Name = "stNumericUpDown7";
			stNumericUpDownWBBGain.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownWBBGain.StField = ZaldaTix.eStField.WBBGain;
			stNumericUpDownWBBGain.TabIndex = 17;
			stNumericUpDownWBBGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarWBBGain.AutoSize = false;
			stTrackBarWBBGain.Location = new System.Drawing.Point(98, 142);
			stTrackBarWBBGain.Name = "stTrackBar7";
			stTrackBarWBBGain.Size = new System.Drawing.Size(216, 24);
			stTrackBarWBBGain.StField = ZaldaTix.eStField.WBBGain;
			stTrackBarWBBGain.TabIndex = 15;
			stTrackBarWBBGain.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownHue.Location = new System.Drawing.Point(402, 216);
			stNumericUpDownHue.Name = "stNumericUpDown8";
			stNumericUpDownHue.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownHue.StField = ZaldaTix.eStField.Hue;
			stNumericUpDownHue.TabIndex = 23;
			stNumericUpDownHue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarHue.AutoSize = false;
			stTrackBarHue.Location = new System.Drawing.Point(98, 216);
			stTrackBarHue.Name = "stTrackBar8";
			stTrackBarHue.Size = new System.Drawing.Size(216, 24);
			stTrackBarHue.StField = ZaldaTix.eStField.Hue;
			stTrackBarHue.TabIndex = 21;
			stTrackBarHue.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownSaturation.Location = new System.Drawing.Point(402, 246);
			stNumericUpDownSaturation.Name = "stNumericUpDown9";
			stNumericUpDownSaturation.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownSaturation.StField = ZaldaTix.eStField.Saturation;
			stNumericUpDownSaturation.TabIndex = 27;
			stNumericUpDownSaturation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarSaturation.AutoSize = false;
			stTrackBarSaturation.Location = new System.Drawing.Point(98, 246);
			stTrackBarSaturation.Name = "stTrackBar9";
			stTrackBarSaturation.Size = new System.Drawing.Size(216, 24);
			stTrackBarSaturation.StField = ZaldaTix.eStField.Saturation;
			stTrackBarSaturation.TabIndex = 25;
			stTrackBarSaturation.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownRGamma.Location = new System.Drawing.Point(352, 43);
			stNumericUpDownRGamma.Name = "stNumericUpDown10";
			stNumericUpDownRGamma.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownRGamma.StField = ZaldaTix.eStField.RGamma;
			stNumericUpDownRGamma.TabIndex = 4;
			stNumericUpDownRGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarRGamma.AutoSize = false;
			stTrackBarRGamma.Location = new System.Drawing.Point(120, 38);
			stTrackBarRGamma.Name = "stTrackBar10";
			stTrackBarRGamma.Size = new System.Drawing.Size(224, 24);
			stTrackBarRGamma.StField = ZaldaTix.eStField.RGamma;
			stTrackBarRGamma.TabIndex = 3;
			stTrackBarRGamma.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownGrGamma.Location = new System.Drawing.Point(352, 107);
			stNumericUpDownGrGamma.Name = "stNumericUpDown11";
			stNumericUpDownGrGamma.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownGrGamma.StField = ZaldaTix.eStField.GrGamma;
			stNumericUpDownGrGamma.TabIndex = 9;
			stNumericUpDownGrGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarGrGamma.AutoSize = false;
			stTrackBarGrGamma.Location = new System.Drawing.Point(120, 102);
			stTrackBarGrGamma.Name = "stTrackBar11";
			stTrackBarGrGamma.Size = new System.Drawing.Size(224, 24);
			stTrackBarGrGamma.StField = ZaldaTix.eStField.GrGamma;
			stTrackBarGrGamma.TabIndex = 8;
			stTrackBarGrGamma.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownGbGamma.Location = new System.Drawing.Point(352, 167);
			stNumericUpDownGbGamma.Name = "stNumericUpDown12";
			stNumericUpDownGbGamma.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownGbGamma.StField = ZaldaTix.eStField.GbGamma;
			stNumericUpDownGbGamma.TabIndex = 14;
			stNumericUpDownGbGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarGbGamma.AutoSize = false;
			stTrackBarGbGamma.Location = new System.Drawing.Point(120, 162);
			stTrackBarGbGamma.Name = "stTrackBar12";
			stTrackBarGbGamma.Size = new System.Drawing.Size(224, 24);
			stTrackBarGbGamma.StField = ZaldaTix.eStField.GbGamma;
			stTrackBarGbGamma.TabIndex = 13;
			stTrackBarGbGamma.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownBGamma.Location = new System.Drawing.Point(352, 223);
			stNumericUpDownBGamma.Name = "stNumericUpDown13";
			stNumericUpDownBGamma.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownBGamma.StField = ZaldaTix.eStField.BGamma;
			stNumericUpDownBGamma.TabIndex = 19;
			stNumericUpDownBGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarBGamma.AutoSize = false;
			stTrackBarBGamma.Location = new System.Drawing.Point(120, 218);
			stTrackBarBGamma.Name = "stTrackBar13";
			stTrackBarBGamma.Size = new System.Drawing.Size(224, 24);
			stTrackBarBGamma.StField = ZaldaTix.eStField.BGamma;
			stTrackBarBGamma.TabIndex = 18;
			stTrackBarBGamma.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownExposureDelay.Location = new System.Drawing.Point(410, 13);
			stNumericUpDownExposureDelay.Name = "stNumericUpDown14";
			stNumericUpDownExposureDelay.Size = new System.Drawing.Size(56, 19);
			stNumericUpDownExposureDelay.StField = ZaldaTix.eStField.ExposureDelay;
			stNumericUpDownExposureDelay.TabIndex = 3;
			stNumericUpDownExposureDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarExposureDelay.AutoSize = false;
			stTrackBarExposureDelay.Location = new System.Drawing.Point(130, 8);
			stTrackBarExposureDelay.Name = "stTrackBar14";
			stTrackBarExposureDelay.Size = new System.Drawing.Size(200, 24);
			stTrackBarExposureDelay.StField = ZaldaTix.eStField.ExposureDelay;
			stTrackBarExposureDelay.TabIndex = 1;
			stTrackBarExposureDelay.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownStrobeStartDelay.Location = new System.Drawing.Point(410, 45);
			stNumericUpDownStrobeStartDelay.Name = "stNumericUpDown15";
			stNumericUpDownStrobeStartDelay.Size = new System.Drawing.Size(56, 19);
			stNumericUpDownStrobeStartDelay.StField = ZaldaTix.eStField.StrobeStartDelay;
			stNumericUpDownStrobeStartDelay.TabIndex = 7;
			stNumericUpDownStrobeStartDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarStrobeStartDelay.AutoSize = false;
			stTrackBarStrobeStartDelay.Location = new System.Drawing.Point(130, 40);
			stTrackBarStrobeStartDelay.Name = "stTrackBar15";
			stTrackBarStrobeStartDelay.Size = new System.Drawing.Size(200, 24);
			stTrackBarStrobeStartDelay.StField = ZaldaTix.eStField.StrobeStartDelay;
			stTrackBarStrobeStartDelay.TabIndex = 5;
			stTrackBarStrobeStartDelay.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownStrobeEndDelay.Location = new System.Drawing.Point(410, 77);
			stNumericUpDownStrobeEndDelay.Name = "stNumericUpDown16";
			stNumericUpDownStrobeEndDelay.Size = new System.Drawing.Size(56, 19);
			stNumericUpDownStrobeEndDelay.StField = ZaldaTix.eStField.StrobeEndDelay;
			stNumericUpDownStrobeEndDelay.TabIndex = 11;
			stNumericUpDownStrobeEndDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarStrobeEndDelay.AutoSize = false;
			stTrackBarStrobeEndDelay.Location = new System.Drawing.Point(130, 72);
			stTrackBarStrobeEndDelay.Name = "stTrackBar16";
			stTrackBarStrobeEndDelay.Size = new System.Drawing.Size(200, 24);
			stTrackBarStrobeEndDelay.StField = ZaldaTix.eStField.StrobeEndDelay;
			stTrackBarStrobeEndDelay.TabIndex = 9;
			stTrackBarStrobeEndDelay.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownOutputPulseDelay.Location = new System.Drawing.Point(410, 107);
			stNumericUpDownOutputPulseDelay.Name = "stNumericUpDown17";
			stNumericUpDownOutputPulseDelay.Size = new System.Drawing.Size(56, 19);
			stNumericUpDownOutputPulseDelay.StField = ZaldaTix.eStField.OutputPulseDelay;
			stNumericUpDownOutputPulseDelay.TabIndex = 15;
			stNumericUpDownOutputPulseDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarOutputPulseDelay.AutoSize = false;
			stTrackBarOutputPulseDelay.Location = new System.Drawing.Point(130, 102);
			stTrackBarOutputPulseDelay.Name = "stTrackBar17";
			stTrackBarOutputPulseDelay.Size = new System.Drawing.Size(200, 24);
			stTrackBarOutputPulseDelay.StField = ZaldaTix.eStField.OutputPulseDelay;
			stTrackBarOutputPulseDelay.TabIndex = 13;
			stTrackBarOutputPulseDelay.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownOutputPulseDuration.Location = new System.Drawing.Point(410, 141);
			stNumericUpDownOutputPulseDuration.Name = "stNumericUpDown18";
			stNumericUpDownOutputPulseDuration.Size = new System.Drawing.Size(56, 19);
			stNumericUpDownOutputPulseDuration.StField = ZaldaTix.eStField.OutputPulseDuration;
			stNumericUpDownOutputPulseDuration.TabIndex = 19;
			stNumericUpDownOutputPulseDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarOutputPulseDuration.AutoSize = false;
			stTrackBarOutputPulseDuration.Location = new System.Drawing.Point(130, 136);
			stTrackBarOutputPulseDuration.Name = "stTrackBar18";
			stTrackBarOutputPulseDuration.Size = new System.Drawing.Size(200, 24);
			stTrackBarOutputPulseDuration.StField = ZaldaTix.eStField.OutputPulseDuration;
			stTrackBarOutputPulseDuration.TabIndex = 17;
			stTrackBarOutputPulseDuration.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownReadOutDelay.Location = new System.Drawing.Point(410, 173);
			stNumericUpDownReadOutDelay.Name = "stNumericUpDown19";
			stNumericUpDownReadOutDelay.Size = new System.Drawing.Size(56, 19);
			stNumericUpDownReadOutDelay.StField = ZaldaTix.eStField.ReadOutDelay;
			stNumericUpDownReadOutDelay.TabIndex = 23;
			stNumericUpDownReadOutDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarReadOutDelay.AutoSize = false;
			stTrackBarReadOutDelay.Location = new System.Drawing.Point(130, 168);
			stTrackBarReadOutDelay.Name = "stTrackBar19";
			stTrackBarReadOutDelay.Size = new System.Drawing.Size(200, 24);
			stTrackBarReadOutDelay.StField = ZaldaTix.eStField.ReadOutDelay;
			stTrackBarReadOutDelay.TabIndex = 21;
			stTrackBarReadOutDelay.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownLED1_POWER.Location = new System.Drawing.Point(352, 230);
			stNumericUpDownLED1_POWER.Name = "stNumericUpDown20";
			stNumericUpDownLED1_POWER.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownLED1_POWER.StField = ZaldaTix.eStField.LED1_POWER;
			stNumericUpDownLED1_POWER.TabIndex = 33;
			stNumericUpDownLED1_POWER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarLED1_POWER.AutoSize = false;
			stTrackBarLED1_POWER.Location = new System.Drawing.Point(120, 225);
			stTrackBarLED1_POWER.Name = "stTrackBar20";
			stTrackBarLED1_POWER.Size = new System.Drawing.Size(224, 24);
			stTrackBarLED1_POWER.StField = ZaldaTix.eStField.LED1_POWER;
			stTrackBarLED1_POWER.TabIndex = 32;
			stTrackBarLED1_POWER.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownLED2_POWER.Location = new System.Drawing.Point(352, 292);
			stNumericUpDownLED2_POWER.Name = "stNumericUpDown21";
			stNumericUpDownLED2_POWER.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownLED2_POWER.StField = ZaldaTix.eStField.LED2_POWER;
			stNumericUpDownLED2_POWER.TabIndex = 38;
			stNumericUpDownLED2_POWER.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarLED2_POWER.AutoSize = false;
			stTrackBarLED2_POWER.Location = new System.Drawing.Point(120, 287);
			stTrackBarLED2_POWER.Name = "stTrackBar21";
			stTrackBarLED2_POWER.Size = new System.Drawing.Size(224, 24);
			stTrackBarLED2_POWER.StField = ZaldaTix.eStField.LED2_POWER;
			stTrackBarLED2_POWER.TabIndex = 37;
			stTrackBarLED2_POWER.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownT2Ratio.Location = new System.Drawing.Point(400, 51);
			stNumericUpDownT2Ratio.Name = "stNumericUpDown22";
			stNumericUpDownT2Ratio.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownT2Ratio.StField = ZaldaTix.eStField.T2Ratio;
			stNumericUpDownT2Ratio.TabIndex = 4;
			stNumericUpDownT2Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarT2Ratio.AutoSize = false;
			stTrackBarT2Ratio.Location = new System.Drawing.Point(104, 46);
			stTrackBarT2Ratio.Name = "stTrackBar22";
			stTrackBarT2Ratio.Size = new System.Drawing.Size(290, 24);
			stTrackBarT2Ratio.StField = ZaldaTix.eStField.T2Ratio;
			stTrackBarT2Ratio.TabIndex = 3;
			stTrackBarT2Ratio.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownT3Ratio.Location = new System.Drawing.Point(400, 83);
			stNumericUpDownT3Ratio.Name = "stNumericUpDown23";
			stNumericUpDownT3Ratio.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownT3Ratio.StField = ZaldaTix.eStField.T3Ratio;
			stNumericUpDownT3Ratio.TabIndex = 7;
			stNumericUpDownT3Ratio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarT3Ratio.AutoSize = false;
			stTrackBarT3Ratio.Location = new System.Drawing.Point(104, 78);
			stTrackBarT3Ratio.Name = "stTrackBar23";
			stTrackBarT3Ratio.Size = new System.Drawing.Size(290, 24);
			stTrackBarT3Ratio.StField = ZaldaTix.eStField.T3Ratio;
			stTrackBarT3Ratio.TabIndex = 6;
			stTrackBarT3Ratio.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownV1Step.Location = new System.Drawing.Point(400, 115);
			stNumericUpDownV1Step.Name = "stNumericUpDown24";
			stNumericUpDownV1Step.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownV1Step.StField = ZaldaTix.eStField.V1Step;
			stNumericUpDownV1Step.TabIndex = 10;
			stNumericUpDownV1Step.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarV1Step.AutoSize = false;
			stTrackBarV1Step.Location = new System.Drawing.Point(104, 110);
			stTrackBarV1Step.Name = "stTrackBar24";
			stTrackBarV1Step.Size = new System.Drawing.Size(290, 24);
			stTrackBarV1Step.StField = ZaldaTix.eStField.V1Step;
			stTrackBarV1Step.TabIndex = 9;
			stTrackBarV1Step.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownV2Step.Location = new System.Drawing.Point(400, 145);
			stNumericUpDownV2Step.Name = "stNumericUpDown25";
			stNumericUpDownV2Step.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownV2Step.StField = ZaldaTix.eStField.V2Step;
			stNumericUpDownV2Step.TabIndex = 13;
			stNumericUpDownV2Step.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarV2Step.AutoSize = false;
			stTrackBarV2Step.Location = new System.Drawing.Point(104, 140);
			stTrackBarV2Step.Name = "stTrackBar25";
			stTrackBarV2Step.Size = new System.Drawing.Size(290, 24);
			stTrackBarV2Step.StField = ZaldaTix.eStField.V2Step;
			stTrackBarV2Step.TabIndex = 12;
			stTrackBarV2Step.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownV3Step.Location = new System.Drawing.Point(400, 172);
			stNumericUpDownV3Step.Name = "stNumericUpDown26";
			stNumericUpDownV3Step.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownV3Step.StField = ZaldaTix.eStField.V3Step;
			stNumericUpDownV3Step.TabIndex = 16;
			stNumericUpDownV3Step.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarV3Step.AutoSize = false;
			stTrackBarV3Step.Location = new System.Drawing.Point(104, 167);
			stTrackBarV3Step.Name = "stTrackBar26";
			stTrackBarV3Step.Size = new System.Drawing.Size(290, 24);
			stTrackBarV3Step.StField = ZaldaTix.eStField.V3Step;
			stTrackBarV3Step.TabIndex = 15;
			stTrackBarV3Step.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownSharpnessGain.Location = new System.Drawing.Point(350, 161);
			stNumericUpDownSharpnessGain.Name = "stNumericUpDown27";
			stNumericUpDownSharpnessGain.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownSharpnessGain.StField = ZaldaTix.eStField.SharpnessGain;
			stNumericUpDownSharpnessGain.TabIndex = 16;
			stNumericUpDownSharpnessGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarSharpnessGain.AutoSize = false;
			stTrackBarSharpnessGain.Location = new System.Drawing.Point(120, 156);
			stTrackBarSharpnessGain.Name = "stTrackBar27";
			stTrackBarSharpnessGain.Size = new System.Drawing.Size(224, 24);
			stTrackBarSharpnessGain.StField = ZaldaTix.eStField.SharpnessGain;
			stTrackBarSharpnessGain.TabIndex = 15;
			stTrackBarSharpnessGain.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownSharpnessCoring.Location = new System.Drawing.Point(350, 191);
			stNumericUpDownSharpnessCoring.Name = "stNumericUpDown28";
			stNumericUpDownSharpnessCoring.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownSharpnessCoring.StField = ZaldaTix.eStField.SharpnessCoring;
			stNumericUpDownSharpnessCoring.TabIndex = 19;
			stNumericUpDownSharpnessCoring.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarSharpnessCoring.AutoSize = false;
			stTrackBarSharpnessCoring.Location = new System.Drawing.Point(120, 186);
			stTrackBarSharpnessCoring.Name = "stTrackBar28";
			stTrackBarSharpnessCoring.Size = new System.Drawing.Size(224, 24);
			stTrackBarSharpnessCoring.StField = ZaldaTix.eStField.SharpnessCoring;
			stTrackBarSharpnessCoring.TabIndex = 18;
			stTrackBarSharpnessCoring.TickStyle = System.Windows.Forms.TickStyle.None;

			stNumericUpDownYGamma.Location = new System.Drawing.Point(350, 265);
			stNumericUpDownYGamma.Name = "stNumericUpDown29";
			stNumericUpDownYGamma.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownYGamma.StField = ZaldaTix.eStField.YGamma;
			stNumericUpDownYGamma.TabIndex = 24;
			stNumericUpDownYGamma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			stTrackBarYGamma.AutoSize = false;
			stTrackBarYGamma.Location = new System.Drawing.Point(120, 260);
			stTrackBarYGamma.Name = "stTrackBar29";
			stTrackBarYGamma.Size = new System.Drawing.Size(224, 24);
			stTrackBarYGamma.StField = ZaldaTix.eStField.YGamma;
			stTrackBarYGamma.TabIndex = 23;
			stTrackBarYGamma.TickStyle = System.Windows.Forms.TickStyle.None;
			// 
			// lblScanMode
			// 
			lblScanMode.AutoSize = true;
			lblScanMode.Location = new System.Drawing.Point(8, 16);
			lblScanMode.Name = "lblScanMode";
			lblScanMode.Size = new System.Drawing.Size(61, 12);
			lblScanMode.TabIndex = 0;
			lblScanMode.Text = "Scan Mode";
			// 
			// stComboBoxScanMode
			// 
			stComboBoxScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			stComboBoxScanMode.Location = new System.Drawing.Point(120, 8);
			stComboBoxScanMode.Name = "cmbScanMode";
			stComboBoxScanMode.Size = new System.Drawing.Size(224, 20);
			stComboBoxScanMode.StField = ZaldaTix.eStField.ScanMode;
			stComboBoxScanMode.TabIndex = 1;
			// 
			// stNumericUpDownAOIOffsetY
			// 
			stNumericUpDownAOIOffsetY.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
			stNumericUpDownAOIOffsetY.Location = new System.Drawing.Point(352, 39);
			stNumericUpDownAOIOffsetY.Name = "stNumericUpDown30";
			stNumericUpDownAOIOffsetY.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownAOIOffsetY.StField = ZaldaTix.eStField.AOIOffsetY;
			stNumericUpDownAOIOffsetY.TabIndex = 4;
			stNumericUpDownAOIOffsetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stTrackBarAOIOffsetY
			// 
			stTrackBarAOIOffsetY.AutoSize = false;
			stTrackBarAOIOffsetY.Location = new System.Drawing.Point(120, 34);
			stTrackBarAOIOffsetY.Name = "stTrackBar30";
			stTrackBarAOIOffsetY.Size = new System.Drawing.Size(224, 24);
			stTrackBarAOIOffsetY.StField = ZaldaTix.eStField.AOIOffsetY;
			stTrackBarAOIOffsetY.TabIndex = 3;
			stTrackBarAOIOffsetY.TickStyle = System.Windows.Forms.TickStyle.None;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.Location = new System.Drawing.Point(8, 41);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(59, 12);
			label20.TabIndex = 2;
			label20.Text = "Start ROW";
			// 
			// stNumericUpDownAOIHeight
			// 
			stNumericUpDownAOIHeight.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
			stNumericUpDownAOIHeight.Location = new System.Drawing.Point(352, 75);
			stNumericUpDownAOIHeight.Name = "stNumericUpDown32";
			stNumericUpDownAOIHeight.Size = new System.Drawing.Size(64, 19);
			stNumericUpDownAOIHeight.StField = ZaldaTix.eStField.AOIHeight;
			stNumericUpDownAOIHeight.TabIndex = 10;
			stNumericUpDownAOIHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stTrackBarAOIHeight
			// 
			stTrackBarAOIHeight.AutoSize = false;
			stTrackBarAOIHeight.Location = new System.Drawing.Point(120, 70);
			stTrackBarAOIHeight.Name = "stTrackBar32";
			stTrackBarAOIHeight.Size = new System.Drawing.Size(224, 24);
			stTrackBarAOIHeight.StField = ZaldaTix.eStField.AOIHeight;
			stTrackBarAOIHeight.TabIndex = 9;
			stTrackBarAOIHeight.TickStyle = System.Windows.Forms.TickStyle.None;
			// 
			// label25
			// 
			label25.AutoSize = true;
			label25.Location = new System.Drawing.Point(8, 77);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(80, 12);
			label25.TabIndex = 8;
			label25.Text = "Window Height";
			// 
			// stROTextBoxSaturation
			// 
			stROTextBoxSaturation.Location = new System.Drawing.Point(320, 245);
			stROTextBoxSaturation.Name = "stROTextBox9";
			stROTextBoxSaturation.ReadOnly = true;
			stROTextBoxSaturation.Size = new System.Drawing.Size(76, 19);
			stROTextBoxSaturation.StField = ZaldaTix.eStField.Saturation;
			stROTextBoxSaturation.TabIndex = 26;
			stROTextBoxSaturation.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxHue
			// 
			stROTextBoxHue.Location = new System.Drawing.Point(320, 217);
			stROTextBoxHue.Name = "stROTextBox8";
			stROTextBoxHue.ReadOnly = true;
			stROTextBoxHue.Size = new System.Drawing.Size(76, 19);
			stROTextBoxHue.StField = ZaldaTix.eStField.Hue;
			stROTextBoxHue.TabIndex = 22;
			stROTextBoxHue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxWBBGain
			// 
			stROTextBoxWBBGain.Location = new System.Drawing.Point(320, 142);
			stROTextBoxWBBGain.Name = "stROTextBox7";
			stROTextBoxWBBGain.ReadOnly = true;
			stROTextBoxWBBGain.Size = new System.Drawing.Size(76, 19);
			stROTextBoxWBBGain.StField = ZaldaTix.eStField.WBBGain;
			stROTextBoxWBBGain.TabIndex = 16;
			stROTextBoxWBBGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxWBGbGain
			// 
			stROTextBoxWBGbGain.Location = new System.Drawing.Point(320, 111);
			stROTextBoxWBGbGain.Name = "stROTextBox6";
			stROTextBoxWBGbGain.ReadOnly = true;
			stROTextBoxWBGbGain.Size = new System.Drawing.Size(76, 19);
			stROTextBoxWBGbGain.StField = ZaldaTix.eStField.WBGbGain;
			stROTextBoxWBGbGain.TabIndex = 12;
			stROTextBoxWBGbGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxWBGrGain
			// 
			stROTextBoxWBGrGain.Location = new System.Drawing.Point(320, 79);
			stROTextBoxWBGrGain.Name = "stROTextBox5";
			stROTextBoxWBGrGain.ReadOnly = true;
			stROTextBoxWBGrGain.Size = new System.Drawing.Size(76, 19);
			stROTextBoxWBGrGain.StField = ZaldaTix.eStField.WBGrGain;
			stROTextBoxWBGrGain.TabIndex = 8;
			stROTextBoxWBGrGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxWBRGain
			// 
			stROTextBoxWBRGain.Location = new System.Drawing.Point(320, 49);
			stROTextBoxWBRGain.Name = "stROTextBox4";
			stROTextBoxWBRGain.ReadOnly = true;
			stROTextBoxWBRGain.Size = new System.Drawing.Size(76, 19);
			stROTextBoxWBRGain.StField = ZaldaTix.eStField.WBRGain;
			stROTextBoxWBRGain.TabIndex = 4;
			stROTextBoxWBRGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxReadOutDelay
			// 
			stROTextBoxReadOutDelay.Location = new System.Drawing.Point(336, 172);
			stROTextBoxReadOutDelay.Name = "stROTextBox15";
			stROTextBoxReadOutDelay.ReadOnly = true;
			stROTextBoxReadOutDelay.Size = new System.Drawing.Size(68, 19);
			stROTextBoxReadOutDelay.StField = ZaldaTix.eStField.ReadOutDelay;
			stROTextBoxReadOutDelay.TabIndex = 22;
			stROTextBoxReadOutDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxOutputPulseDuration
			// 
			stROTextBoxOutputPulseDuration.Location = new System.Drawing.Point(336, 140);
			stROTextBoxOutputPulseDuration.Name = "stROTextBox14";
			stROTextBoxOutputPulseDuration.ReadOnly = true;
			stROTextBoxOutputPulseDuration.Size = new System.Drawing.Size(68, 19);
			stROTextBoxOutputPulseDuration.StField = ZaldaTix.eStField.OutputPulseDuration;
			stROTextBoxOutputPulseDuration.TabIndex = 18;
			stROTextBoxOutputPulseDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxOutputPulseDelay
			// 
			stROTextBoxOutputPulseDelay.Location = new System.Drawing.Point(336, 106);
			stROTextBoxOutputPulseDelay.Name = "stROTextBox13";
			stROTextBoxOutputPulseDelay.ReadOnly = true;
			stROTextBoxOutputPulseDelay.Size = new System.Drawing.Size(68, 19);
			stROTextBoxOutputPulseDelay.StField = ZaldaTix.eStField.OutputPulseDelay;
			stROTextBoxOutputPulseDelay.TabIndex = 14;
			stROTextBoxOutputPulseDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxStrobeEndDelay
			// 
			stROTextBoxStrobeEndDelay.Location = new System.Drawing.Point(336, 76);
			stROTextBoxStrobeEndDelay.Name = "stROTextBox12";
			stROTextBoxStrobeEndDelay.ReadOnly = true;
			stROTextBoxStrobeEndDelay.Size = new System.Drawing.Size(68, 19);
			stROTextBoxStrobeEndDelay.StField = ZaldaTix.eStField.StrobeEndDelay;
			stROTextBoxStrobeEndDelay.TabIndex = 10;
			stROTextBoxStrobeEndDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxStrobeStartDelay
			// 
			stROTextBoxStrobeStartDelay.Location = new System.Drawing.Point(336, 45);
			stROTextBoxStrobeStartDelay.Name = "stROTextBox11";
			stROTextBoxStrobeStartDelay.ReadOnly = true;
			stROTextBoxStrobeStartDelay.Size = new System.Drawing.Size(68, 19);
			stROTextBoxStrobeStartDelay.StField = ZaldaTix.eStField.StrobeStartDelay;
			stROTextBoxStrobeStartDelay.TabIndex = 6;
			stROTextBoxStrobeStartDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxExposureDelay
			// 
			stROTextBoxExposureDelay.Location = new System.Drawing.Point(336, 12);
			stROTextBoxExposureDelay.Name = "stROTextBox10";
			stROTextBoxExposureDelay.ReadOnly = true;
			stROTextBoxExposureDelay.Size = new System.Drawing.Size(68, 19);
			stROTextBoxExposureDelay.StField = ZaldaTix.eStField.ExposureDelay;
			stROTextBoxExposureDelay.TabIndex = 2;
			stROTextBoxExposureDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// stROTextBoxSDKVersion
			// 
			stROTextBoxSDKVersion.Location = new System.Drawing.Point(120, 410);
			stROTextBoxSDKVersion.Name = "stROTextBox23";
			stROTextBoxSDKVersion.ReadOnly = true;
			stROTextBoxSDKVersion.Size = new System.Drawing.Size(134, 19);
			stROTextBoxSDKVersion.StField = ZaldaTix.eStField.SDKVersion;
			stROTextBoxSDKVersion.TabIndex = 46;
			stROTextBoxSDKVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stROTextBoxFirmVersion
			// 
			stROTextBoxFirmVersion.Location = new System.Drawing.Point(120, 385);
			stROTextBoxFirmVersion.Name = "stROTextBox22";
			stROTextBoxFirmVersion.ReadOnly = true;
			stROTextBoxFirmVersion.Size = new System.Drawing.Size(134, 19);
			stROTextBoxFirmVersion.StField = ZaldaTix.eStField.FirmVersion;
			stROTextBoxFirmVersion.TabIndex = 44;
			stROTextBoxFirmVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stROTextBoxFPGAVersion
			// 
			stROTextBoxFPGAVersion.Location = new System.Drawing.Point(120, 361);
			stROTextBoxFPGAVersion.Name = "stROTextBox21";
			stROTextBoxFPGAVersion.ReadOnly = true;
			stROTextBoxFPGAVersion.Size = new System.Drawing.Size(134, 19);
			stROTextBoxFPGAVersion.StField = ZaldaTix.eStField.FPGAVersion;
			stROTextBoxFPGAVersion.TabIndex = 42;
			stROTextBoxFPGAVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stROTextBoxCameraType
			// 
			stROTextBoxCameraType.Location = new System.Drawing.Point(120, 337);
			stROTextBoxCameraType.Name = "stROTextBox20";
			stROTextBoxCameraType.ReadOnly = true;
			stROTextBoxCameraType.Size = new System.Drawing.Size(134, 19);
			stROTextBoxCameraType.StField = ZaldaTix.eStField.CameraType;
			stROTextBoxCameraType.TabIndex = 40;
			stROTextBoxCameraType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stROTextBoxSWStatus3
			// 
			stROTextBoxSWStatus3.Location = new System.Drawing.Point(198, 165);
			stROTextBoxSWStatus3.Name = "stROTextBox19";
			stROTextBoxSWStatus3.ReadOnly = true;
			stROTextBoxSWStatus3.Size = new System.Drawing.Size(42, 19);
			stROTextBoxSWStatus3.StField = ZaldaTix.eStField.SWStatus3;
			stROTextBoxSWStatus3.TabIndex = 28;
			stROTextBoxSWStatus3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stROTextBoxSWStatus2
			// 
			stROTextBoxSWStatus2.Location = new System.Drawing.Point(149, 165);
			stROTextBoxSWStatus2.Name = "stROTextBox18";
			stROTextBoxSWStatus2.ReadOnly = true;
			stROTextBoxSWStatus2.Size = new System.Drawing.Size(42, 19);
			stROTextBoxSWStatus2.StField = ZaldaTix.eStField.SWStatus2;
			stROTextBoxSWStatus2.TabIndex = 27;
			stROTextBoxSWStatus2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stROTextBoxSWStatus1
			// 
			stROTextBoxSWStatus1.Location = new System.Drawing.Point(101, 165);
			stROTextBoxSWStatus1.Name = "stROTextBox17";
			stROTextBoxSWStatus1.ReadOnly = true;
			stROTextBoxSWStatus1.Size = new System.Drawing.Size(42, 19);
			stROTextBoxSWStatus1.StField = ZaldaTix.eStField.SWStatus1;
			stROTextBoxSWStatus1.TabIndex = 26;
			stROTextBoxSWStatus1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// stROTextBoxSWStatus0
			// 
			stROTextBoxSWStatus0.Location = new System.Drawing.Point(53, 165);
			stROTextBoxSWStatus0.Name = "stROTextBox16";
			stROTextBoxSWStatus0.ReadOnly = true;
			stROTextBoxSWStatus0.Size = new System.Drawing.Size(42, 19);
			stROTextBoxSWStatus0.StField = ZaldaTix.eStField.SWStatus0;
			stROTextBoxSWStatus0.TabIndex = 25;
			stROTextBoxSWStatus0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblSDKVersion
			// 
			lblSDKVersion.AutoSize = true;
			lblSDKVersion.Location = new System.Drawing.Point(16, 413);
			lblSDKVersion.Name = "lblSDKVersion";
			lblSDKVersion.Size = new System.Drawing.Size(70, 12);
			lblSDKVersion.TabIndex = 45;
			lblSDKVersion.Text = "SDK Version";
			// 
			// lblFirmVersion
			// 
			lblFirmVersion.AutoSize = true;
			lblFirmVersion.Location = new System.Drawing.Point(16, 388);
			lblFirmVersion.Name = "lblFirmVersion";
			lblFirmVersion.Size = new System.Drawing.Size(71, 12);
			lblFirmVersion.TabIndex = 43;
			lblFirmVersion.Text = "Firm Version";
			// 
			// lblFPGAVersion
			// 
			lblFPGAVersion.AutoSize = true;
			lblFPGAVersion.Location = new System.Drawing.Point(16, 364);
			lblFPGAVersion.Name = "lblFPGAVersion";
			lblFPGAVersion.Size = new System.Drawing.Size(78, 12);
			lblFPGAVersion.TabIndex = 41;
			lblFPGAVersion.Text = "FPGA Version";
			// 
			// lblCameraType
			// 
			lblCameraType.AutoSize = true;
			lblCameraType.Location = new System.Drawing.Point(16, 340);
			lblCameraType.Name = "lblCameraType";
			lblCameraType.Size = new System.Drawing.Size(73, 12);
			lblCameraType.TabIndex = 39;
			lblCameraType.Text = "Camera Type";
			// 
			// lblSW
			// 
			lblSW.AutoSize = true;
			lblSW.Location = new System.Drawing.Point(16, 168);
			lblSW.Name = "lblSW";
			lblSW.Size = new System.Drawing.Size(21, 12);
			lblSW.TabIndex = 24;
			lblSW.Text = "SW";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(tabPageShutterGain);
			this.tabControl.Controls.Add(this.tabPageWB);
			this.tabControl.Controls.Add(this.tabPageColorGamma);
			this.tabControl.Controls.Add(this.tabPageTriggerMode);
			this.tabControl.Controls.Add(this.tabPageTriggerTiming);
			this.tabControl.Controls.Add(this.tabPageIO);
			this.tabControl.Controls.Add(this.tabPageHDR);
			this.tabControl.Controls.Add(this.tabPageAOI);
			this.tabControl.Controls.Add(this.tabPageOther);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(480, 480);
			this.tabControl.TabIndex = 0;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// tabPageWB
			// 
			this.tabPageWB.Controls.Add(stROTextBoxSaturation);
			this.tabPageWB.Controls.Add(stROTextBoxHue);
			this.tabPageWB.Controls.Add(stROTextBoxWBBGain);
			this.tabPageWB.Controls.Add(stROTextBoxWBGbGain);
			this.tabPageWB.Controls.Add(stROTextBoxWBGrGain);
			this.tabPageWB.Controls.Add(stROTextBoxWBRGain);
			this.tabPageWB.Controls.Add(stNumericUpDownSaturation);
			this.tabPageWB.Controls.Add(stTrackBarSaturation);
			this.tabPageWB.Controls.Add(stNumericUpDownHue);
			this.tabPageWB.Controls.Add(stTrackBarHue);
			this.tabPageWB.Controls.Add(stNumericUpDownWBBGain);
			this.tabPageWB.Controls.Add(stTrackBarWBBGain);
			this.tabPageWB.Controls.Add(stNumericUpDownWBGbGain);
			this.tabPageWB.Controls.Add(stTrackBarWBGbGain);
			this.tabPageWB.Controls.Add(stNumericUpDownWBGrGain);
			this.tabPageWB.Controls.Add(stTrackBarWBGrGain);
			this.tabPageWB.Controls.Add(stNumericUpDownWBRGain);
			this.tabPageWB.Controls.Add(stTrackBarWBRGain);
			this.tabPageWB.Controls.Add(stComboBoxHueSaturationMode);
			this.tabPageWB.Controls.Add(stComboBoxWBMode);
			this.tabPageWB.Controls.Add(label2);
			this.tabPageWB.Controls.Add(lblHue);
			this.tabPageWB.Controls.Add(lblHueSaturationMode);
			this.tabPageWB.Controls.Add(lblWBBGain);
			this.tabPageWB.Controls.Add(lblWBGbGain);
			this.tabPageWB.Controls.Add(lblWBGrGain);
			this.tabPageWB.Controls.Add(lblWBRGain);
			this.tabPageWB.Controls.Add(lblWBMode);
			this.tabPageWB.Location = new System.Drawing.Point(4, 21);
			this.tabPageWB.Name = "tabPageWB";
			this.tabPageWB.Size = new System.Drawing.Size(472, 455);
			this.tabPageWB.TabIndex = 1;
			this.tabPageWB.Text = "White Balance";
			this.tabPageWB.UseVisualStyleBackColor = true;
			// 
			// tabPageColorGamma
			// 
			this.tabPageColorGamma.Controls.Add(stNumericUpDownBGamma);
			this.tabPageColorGamma.Controls.Add(stTrackBarBGamma);
			this.tabPageColorGamma.Controls.Add(stNumericUpDownGbGamma);
			this.tabPageColorGamma.Controls.Add(stTrackBarGbGamma);
			this.tabPageColorGamma.Controls.Add(stNumericUpDownGrGamma);
			this.tabPageColorGamma.Controls.Add(stTrackBarGrGamma);
			this.tabPageColorGamma.Controls.Add(stNumericUpDownRGamma);
			this.tabPageColorGamma.Controls.Add(stTrackBarRGamma);
			this.tabPageColorGamma.Controls.Add(label10);
			this.tabPageColorGamma.Controls.Add(label11);
			this.tabPageColorGamma.Controls.Add(label8);
			this.tabPageColorGamma.Controls.Add(label9);
			this.tabPageColorGamma.Controls.Add(label6);
			this.tabPageColorGamma.Controls.Add(label7);
			this.tabPageColorGamma.Controls.Add(label4);
			this.tabPageColorGamma.Controls.Add(label5);
			this.tabPageColorGamma.Controls.Add(stComboBoxBGammaMode);
			this.tabPageColorGamma.Controls.Add(stComboBoxGbGammaMode);
			this.tabPageColorGamma.Controls.Add(stComboBoxGrGammaMode);
			this.tabPageColorGamma.Controls.Add(stComboBoxRGammaMode);
			this.tabPageColorGamma.Location = new System.Drawing.Point(4, 21);
			this.tabPageColorGamma.Name = "tabPageColorGamma";
			this.tabPageColorGamma.Size = new System.Drawing.Size(472, 455);
			this.tabPageColorGamma.TabIndex = 6;
			this.tabPageColorGamma.Text = "Color Gamma";
			this.tabPageColorGamma.UseVisualStyleBackColor = true;
			// 
			// tabPageTriggerMode
			// 
			this.tabPageTriggerMode.Controls.Add(stButtonResetFrameNo);
			this.tabPageTriggerMode.Controls.Add(stButtonTrigger);
			this.tabPageTriggerMode.Controls.Add(stComboBoxExposureTimeType);
			this.tabPageTriggerMode.Controls.Add(stComboBoxTriggerSource);
			this.tabPageTriggerMode.Controls.Add(stComboBoxTriggerType);
			this.tabPageTriggerMode.Controls.Add(lblExposureTimeType);
			this.tabPageTriggerMode.Controls.Add(lblTriggerSource);
			this.tabPageTriggerMode.Controls.Add(lblTriggerType);
			this.tabPageTriggerMode.Location = new System.Drawing.Point(4, 21);
			this.tabPageTriggerMode.Name = "tabPageTriggerMode";
			this.tabPageTriggerMode.Size = new System.Drawing.Size(472, 455);
			this.tabPageTriggerMode.TabIndex = 2;
			this.tabPageTriggerMode.Text = "Trigger Mode";
			this.tabPageTriggerMode.UseVisualStyleBackColor = true;
			// 
			// tabPageTriggerTiming
			// 
			this.tabPageTriggerTiming.Controls.Add(stROTextBoxReadOutDelay);
			this.tabPageTriggerTiming.Controls.Add(stROTextBoxOutputPulseDuration);
			this.tabPageTriggerTiming.Controls.Add(stROTextBoxOutputPulseDelay);
			this.tabPageTriggerTiming.Controls.Add(stROTextBoxStrobeEndDelay);
			this.tabPageTriggerTiming.Controls.Add(stROTextBoxStrobeStartDelay);
			this.tabPageTriggerTiming.Controls.Add(stROTextBoxExposureDelay);
			this.tabPageTriggerTiming.Controls.Add(stNumericUpDownReadOutDelay);
			this.tabPageTriggerTiming.Controls.Add(stTrackBarReadOutDelay);
			this.tabPageTriggerTiming.Controls.Add(stNumericUpDownOutputPulseDuration);
			this.tabPageTriggerTiming.Controls.Add(stTrackBarOutputPulseDuration);
			this.tabPageTriggerTiming.Controls.Add(stNumericUpDownOutputPulseDelay);
			this.tabPageTriggerTiming.Controls.Add(stTrackBarOutputPulseDelay);
			this.tabPageTriggerTiming.Controls.Add(stNumericUpDownStrobeEndDelay);
			this.tabPageTriggerTiming.Controls.Add(stTrackBarStrobeEndDelay);
			this.tabPageTriggerTiming.Controls.Add(stNumericUpDownStrobeStartDelay);
			this.tabPageTriggerTiming.Controls.Add(stTrackBarStrobeStartDelay);
			this.tabPageTriggerTiming.Controls.Add(stNumericUpDownExposureDelay);
			this.tabPageTriggerTiming.Controls.Add(stTrackBarExposureDelay);
			this.tabPageTriggerTiming.Controls.Add(lblReadOutDelay);
			this.tabPageTriggerTiming.Controls.Add(lblOutputPulseDuration);
			this.tabPageTriggerTiming.Controls.Add(lblOutputPulseDelay);
			this.tabPageTriggerTiming.Controls.Add(lblStrobeEndDelay);
			this.tabPageTriggerTiming.Controls.Add(lblStrobeStartDelay);
			this.tabPageTriggerTiming.Controls.Add(lblExposureDelay);
			this.tabPageTriggerTiming.Location = new System.Drawing.Point(4, 21);
			this.tabPageTriggerTiming.Name = "tabPageTriggerTiming";
			this.tabPageTriggerTiming.Size = new System.Drawing.Size(472, 455);
			this.tabPageTriggerTiming.TabIndex = 3;
			this.tabPageTriggerTiming.Text = "Trigger Timing";
			this.tabPageTriggerTiming.UseVisualStyleBackColor = true;
			// 
			// tabPageIO
			// 
			this.tabPageIO.Controls.Add(stROTextBoxSDKVersion);
			this.tabPageIO.Controls.Add(stROTextBoxFirmVersion);
			this.tabPageIO.Controls.Add(stROTextBoxFPGAVersion);
			this.tabPageIO.Controls.Add(stROTextBoxCameraType);
			this.tabPageIO.Controls.Add(stROTextBoxSWStatus3);
			this.tabPageIO.Controls.Add(stROTextBoxSWStatus2);
			this.tabPageIO.Controls.Add(stROTextBoxSWStatus1);
			this.tabPageIO.Controls.Add(stROTextBoxSWStatus0);
			this.tabPageIO.Controls.Add(stNumericUpDownLED2_POWER);
			this.tabPageIO.Controls.Add(stTrackBarLED2_POWER);
			this.tabPageIO.Controls.Add(stNumericUpDownLED1_POWER);
			this.tabPageIO.Controls.Add(stTrackBarLED1_POWER);
			this.tabPageIO.Controls.Add(lbl_LED2_POWER);
			this.tabPageIO.Controls.Add(lbl_LED2_ONOFF);
			this.tabPageIO.Controls.Add(lbl_LED1_POWER);
			this.tabPageIO.Controls.Add(lbl_LED1_ONOFF);
			this.tabPageIO.Controls.Add(lblSDKVersion);
			this.tabPageIO.Controls.Add(lblFirmVersion);
			this.tabPageIO.Controls.Add(lblFPGAVersion);
			this.tabPageIO.Controls.Add(lblCameraType);
			this.tabPageIO.Controls.Add(lblSW);
			this.tabPageIO.Controls.Add(lblIO3);
			this.tabPageIO.Controls.Add(lblIO2);
			this.tabPageIO.Controls.Add(lblIO1);
			this.tabPageIO.Controls.Add(lblIOStatus);
			this.tabPageIO.Controls.Add(lblIOPolarity);
			this.tabPageIO.Controls.Add(lblIOMode);
			this.tabPageIO.Controls.Add(lblIOInOut);
			this.tabPageIO.Controls.Add(lblIO0);
			this.tabPageIO.Controls.Add(stComboBoxLED2);
			this.tabPageIO.Controls.Add(stComboBoxLED1);
			this.tabPageIO.Controls.Add(stComboBoxIOStatus3);
			this.tabPageIO.Controls.Add(stComboBoxIOStatus2);
			this.tabPageIO.Controls.Add(stComboBoxIOStatus1);
			this.tabPageIO.Controls.Add(stComboBoxIOStatus0);
			this.tabPageIO.Controls.Add(stComboBoxIOPolarity3);
			this.tabPageIO.Controls.Add(stComboBoxIOPolarity2);
			this.tabPageIO.Controls.Add(stComboBoxIOPolarity1);
			this.tabPageIO.Controls.Add(stComboBoxIOPolarity0);
			this.tabPageIO.Controls.Add(stComboBoxIOMode3);
			this.tabPageIO.Controls.Add(stComboBoxIOMode2);
			this.tabPageIO.Controls.Add(stComboBoxIOMode1);
			this.tabPageIO.Controls.Add(stComboBoxIOMode0);
			this.tabPageIO.Controls.Add(stComboBoxIOInOut3);
			this.tabPageIO.Controls.Add(stComboBoxIOInOut2);
			this.tabPageIO.Controls.Add(stComboBoxIOInOut1);
			this.tabPageIO.Controls.Add(stComboBoxIOInOut0);
			this.tabPageIO.Location = new System.Drawing.Point(4, 21);
			this.tabPageIO.Name = "tabPageIO";
			this.tabPageIO.Size = new System.Drawing.Size(472, 455);
			this.tabPageIO.TabIndex = 4;
			this.tabPageIO.Text = "IO";
			this.tabPageIO.UseVisualStyleBackColor = true;
			// 
			// tabPageHDR
			// 
			this.tabPageHDR.Controls.Add(stNumericUpDownV3Step);
			this.tabPageHDR.Controls.Add(stTrackBarV3Step);
			this.tabPageHDR.Controls.Add(stNumericUpDownV2Step);
			this.tabPageHDR.Controls.Add(stTrackBarV2Step);
			this.tabPageHDR.Controls.Add(stNumericUpDownV1Step);
			this.tabPageHDR.Controls.Add(stTrackBarV1Step);
			this.tabPageHDR.Controls.Add(stNumericUpDownT3Ratio);
			this.tabPageHDR.Controls.Add(stTrackBarT3Ratio);
			this.tabPageHDR.Controls.Add(stNumericUpDownT2Ratio);
			this.tabPageHDR.Controls.Add(stTrackBarT2Ratio);
			this.tabPageHDR.Controls.Add(stComboBoxADC);
			this.tabPageHDR.Controls.Add(label18);
			this.tabPageHDR.Controls.Add(label16);
			this.tabPageHDR.Controls.Add(label17);
			this.tabPageHDR.Controls.Add(label19);
			this.tabPageHDR.Controls.Add(label21);
			this.tabPageHDR.Controls.Add(label23);
			this.tabPageHDR.Controls.Add(label24);
			this.tabPageHDR.Controls.Add(stComboBoxHDRMode);
			this.tabPageHDR.Location = new System.Drawing.Point(4, 21);
			this.tabPageHDR.Name = "tabPageHDR";
			this.tabPageHDR.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageHDR.Size = new System.Drawing.Size(472, 455);
			this.tabPageHDR.TabIndex = 7;
			this.tabPageHDR.Text = "HDR";
			this.tabPageHDR.UseVisualStyleBackColor = true;
			// 
			// tabPageAOI
			// 
			this.tabPageAOI.Controls.Add(stNumericUpDownAOIHeight);
			this.tabPageAOI.Controls.Add(stTrackBarAOIHeight);
			this.tabPageAOI.Controls.Add(label25);
			this.tabPageAOI.Controls.Add(stNumericUpDownAOIOffsetY);
			this.tabPageAOI.Controls.Add(stTrackBarAOIOffsetY);
			this.tabPageAOI.Controls.Add(label20);
			this.tabPageAOI.Controls.Add(lblScanMode);
			this.tabPageAOI.Controls.Add(stComboBoxScanMode);
			this.tabPageAOI.Location = new System.Drawing.Point(4, 21);
			this.tabPageAOI.Name = "tabPageAOI";
			this.tabPageAOI.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAOI.Size = new System.Drawing.Size(472, 455);
			this.tabPageAOI.TabIndex = 8;
			this.tabPageAOI.Text = "Windowing";
			this.tabPageAOI.UseVisualStyleBackColor = true;
			// 
			// tabPageOther
			// 
			this.tabPageOther.Controls.Add(stNumericUpDownYGamma);
			this.tabPageOther.Controls.Add(stTrackBarYGamma);
			this.tabPageOther.Controls.Add(stNumericUpDownSharpnessCoring);
			this.tabPageOther.Controls.Add(stTrackBarSharpnessCoring);
			this.tabPageOther.Controls.Add(stNumericUpDownSharpnessGain);
			this.tabPageOther.Controls.Add(stTrackBarSharpnessGain);
			this.tabPageOther.Controls.Add(stComboBoxTransferBitsPerPixel);
			this.tabPageOther.Controls.Add(lblTransferBitsPerPixel);
			this.tabPageOther.Controls.Add(label3);
			this.tabPageOther.Controls.Add(label1);
			this.tabPageOther.Controls.Add(lblRotation);
			this.tabPageOther.Controls.Add(lblMirror);
			this.tabPageOther.Controls.Add(lblSharpnessCoring);
			this.tabPageOther.Controls.Add(lblSharpnessGain);
			this.tabPageOther.Controls.Add(lblSharpnessMode);
			this.tabPageOther.Controls.Add(lblColorInterpolation);
			this.tabPageOther.Controls.Add(stComboBoxYGammaMode);
			this.tabPageOther.Controls.Add(stComboBoxSharpnessMode);
			this.tabPageOther.Controls.Add(stComboBoxRotation);
			this.tabPageOther.Controls.Add(stComboBoxMirror);
			this.tabPageOther.Controls.Add(stComboBoxColorInterpolation);
			this.tabPageOther.Location = new System.Drawing.Point(4, 21);
			this.tabPageOther.Name = "tabPageOther";
			this.tabPageOther.Size = new System.Drawing.Size(472, 455);
			this.tabPageOther.TabIndex = 5;
			this.tabPageOther.Text = "Other";
			this.tabPageOther.UseVisualStyleBackColor = true;
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.btnRefresh);
			this.panelButton.Controls.Add(this.btnLoad);
			this.panelButton.Controls.Add(this.btnSave);
			this.panelButton.Controls.Add(this.btnOK);
			this.panelButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButton.Location = new System.Drawing.Point(0, 480);
			this.panelButton.Name = "panelButton";
			this.panelButton.Size = new System.Drawing.Size(480, 40);
			this.panelButton.TabIndex = 1;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new System.Drawing.Point(384, 8);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(88, 24);
			this.btnRefresh.TabIndex = 3;
			this.btnRefresh.Text = "&Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Location = new System.Drawing.Point(288, 8);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(88, 24);
			this.btnLoad.TabIndex = 2;
			this.btnLoad.Text = "&Load...";
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(192, 8);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(88, 24);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "&Save...";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(96, 8);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(88, 24);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// SettingForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(480, 520);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.panelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximizeBox = false;
			this.Name = "SettingForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Setting";
			this.Load += new System.EventHandler(this.SettingForm_Load);
			tabPageShutterGain.ResumeLayout(false);
			tabPageShutterGain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownDigitalGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownAnalogGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownExposure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarDigitalGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarAnalogGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarExposure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBRGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBRGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBGrGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBGrGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBGbGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBGbGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownWBBGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarWBBGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarHue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarSaturation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownRGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarRGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownGrGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarGrGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownGbGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarGbGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownBGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarBGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownExposureDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarExposureDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownStrobeStartDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarStrobeStartDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownStrobeEndDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarStrobeEndDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownOutputPulseDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarOutputPulseDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownOutputPulseDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarOutputPulseDuration)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownReadOutDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarReadOutDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownLED1_POWER)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarLED1_POWER)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownLED2_POWER)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarLED2_POWER)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownT2Ratio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarT2Ratio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownT3Ratio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarT3Ratio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownV1Step)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarV1Step)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownV2Step)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarV2Step)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownV3Step)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarV3Step)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownSharpnessGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarSharpnessGain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownSharpnessCoring)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarSharpnessCoring)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownYGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarYGamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownAOIOffsetY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarAOIOffsetY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stNumericUpDownAOIHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(stTrackBarAOIHeight)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabPageWB.ResumeLayout(false);
			this.tabPageWB.PerformLayout();
			this.tabPageColorGamma.ResumeLayout(false);
			this.tabPageColorGamma.PerformLayout();
			this.tabPageTriggerMode.ResumeLayout(false);
			this.tabPageTriggerMode.PerformLayout();
			this.tabPageTriggerTiming.ResumeLayout(false);
			this.tabPageTriggerTiming.PerformLayout();
			this.tabPageIO.ResumeLayout(false);
			this.tabPageIO.PerformLayout();
			this.tabPageHDR.ResumeLayout(false);
			this.tabPageHDR.PerformLayout();
			this.tabPageAOI.ResumeLayout(false);
			this.tabPageAOI.PerformLayout();
			this.tabPageOther.ResumeLayout(false);
			this.tabPageOther.PerformLayout();
			this.panelButton.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public SettingForm( StCamera sc )
		{
			// InitializeComponent never touches m_objStCamera, so the camera can safely be stored
			// after the controls are built.
			InitializeComponent();
			m_objStCamera = sc;

			// Events are wired after InitializeComponent so that every ZaldaTix control already
			// exists and sits under its tab page.
			SetEvents( Controls );
		}

		/// <summary>
		/// Subscribes OnSettingUpdated depth first to each control that implements
		/// IStField_Updatable, at any nesting depth. Calling this twice on the same tree subscribes
		/// twice, and each change would then be written to the camera twice.
		/// </summary>
		protected void SetEvents( Control.ControlCollection ctls )
		{
			foreach( Control ctl in ctls ) {

				ZaldaTix.IStField_Updatable sfu = ctl as ZaldaTix.IStField_Updatable;
				if( sfu != null ) {
					sfu.Updated += new ZaldaTix.StFieldUpdateDelegate( OnSettingUpdated );
				}

				// Containers are searched whether or not they are updatable themselves, so
				// controls on a tab page are reached through tabControl and then the page.
				if( ctl.HasChildren ) {
					SetEvents( ctl.Controls );
				}
			}
		}

		/// <summary>
		/// Maps the sender's eStField to one camera member and narrows e.Value to that member's
		/// type: Exposure goes to ExposureClock as uint, Hue to Hue as short, WBMode to
		/// WhiteBalanceMode as byte. The two Run fields call camera actions instead of storing a
		/// value. A field not listed drops out of the switch but still reaches the callback and the
		/// refresh below.
		/// </summary>
		protected void OnSettingUpdated( object sender, ZaldaTix.EventArgsStUpdate e )
		{
			switch( e.StField ) {
				case ZaldaTix.eStField.Exposure:
					m_objStCamera.ExposureClock = (uint)e.Value;
					break;
				case ZaldaTix.eStField.AnalogGain:
					m_objStCamera.Gain = (ushort)e.Value;
					break;
				case ZaldaTix.eStField.DigitalGain:
					m_objStCamera.DigitalGain = (ushort)e.Value;
					break;
				case ZaldaTix.eStField.WBMode:
					m_objStCamera.WhiteBalanceMode = (byte)e.Value;
					break;
				case ZaldaTix.eStField.WBRGain:
					m_objStCamera.WBRGain = (ushort)e.Value;
					break;
				case ZaldaTix.eStField.WBGrGain:
					m_objStCamera.WBGrGain = (ushort)e.Value;
					break;
				case ZaldaTix.eStField.WBGbGain:
					m_objStCamera.WBGbGain = (ushort)e.Value;
					break;
				case ZaldaTix.eStField.WBBGain:
					m_objStCamera.WBBGain = (ushort)e.Value;
					break;
				case ZaldaTix.eStField.HueSaturationMode:
					m_objStCamera.HueSaturationMode = (byte)e.Value;
					break;
				case ZaldaTix.eStField.Hue:
					m_objStCamera.Hue = (short)e.Value;
					break;
				case ZaldaTix.eStField.Saturation:
					m_objStCamera.Saturation = (ushort)e.Value;
					break;
				case ZaldaTix.eStField.TriggerType:
					m_objStCamera.TriggerType = (uint)e.Value;
					break;
				case ZaldaTix.eStField.TriggerSource:
					m_objStCamera.TriggerSource = (uint)e.Value;
					break;
				case ZaldaTix.eStField.ExposureTimeType:
					m_objStCamera.ExposureTimeType = (uint)e.Value;
					break;
				case ZaldaTix.eStField.RunTrigger:
					m_objStCamera.SoftTrigger();
					break;
				case ZaldaTix.eStField.RunResetFrameNo:
					m_objStCamera.ResetCounter();
					break;
				case ZaldaTix.eStField.ExposureDelay:
					// Each trigger timing field indexes TriggerTiming through eTriggerTiming. The
					// same field-to-index pairs appear in both display methods, so all three
					// places must change together.
					m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TI_START] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.StrobeStartDelay:
					m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TO_START] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.StrobeEndDelay:
					m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TO_END] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.OutputPulseDelay:
					m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TD_IN] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.OutputPulseDuration:
					m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TD_OUT] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.ReadOutDelay:
					m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TIT] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOInOut0:
					// For the IO pin fields, the digit in the field name is the array index, 0 to
					// 3, into IOPinInOut, IOPinMode, IOPinPolarity and IOPinStatus.
					m_objStCamera.IOPinInOut[0] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOInOut1:
					m_objStCamera.IOPinInOut[1] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOInOut2:
					m_objStCamera.IOPinInOut[2] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOInOut3:
					m_objStCamera.IOPinInOut[3] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOMode0:
					m_objStCamera.IOPinMode[0] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOMode1:
					m_objStCamera.IOPinMode[1] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOMode2:
					m_objStCamera.IOPinMode[2] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOMode3:
					m_objStCamera.IOPinMode[3] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOPolarity0:
					m_objStCamera.IOPinPolarity[0] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOPolarity1:
					m_objStCamera.IOPinPolarity[1] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOPolarity2:
					m_objStCamera.IOPinPolarity[2] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOPolarity3:
					m_objStCamera.IOPinPolarity[3] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOStatus0:
					m_objStCamera.IOPinStatus[0] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOStatus1:
					m_objStCamera.IOPinStatus[1] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOStatus2:
					m_objStCamera.IOPinStatus[2] = (uint)e.Value;
					break;
				case ZaldaTix.eStField.IOStatus3:
					m_objStCamera.IOPinStatus[3] = (uint)e.Value;
					break;
			case ZaldaTix.eStField.LED1_ONOFF:
				// LED1_ON and LED2_ON are read back by the matching power range controls, which
				// are disabled on the next refresh while the value is 0.
				m_objStCamera.LED1_ON = (ushort)e.Value;
				break;
			case ZaldaTix.eStField.LED2_ONOFF:
				m_objStCamera.LED2_ON = (ushort)e.Value;
				break;
			case ZaldaTix.eStField.LED1_POWER:
				m_objStCamera.LED1_Power = (ushort)e.Value;
				break;
			case ZaldaTix.eStField.LED2_POWER:
				m_objStCamera.LED2_Power = (ushort)e.Value;
				break;
				case ZaldaTix.eStField.SWStatus0:
				case ZaldaTix.eStField.SWStatus1:
				case ZaldaTix.eStField.SWStatus2:
				case ZaldaTix.eStField.SWStatus3:
				case ZaldaTix.eStField.CameraType:
				case ZaldaTix.eStField.FPGAVersion:
				case ZaldaTix.eStField.FirmVersion:
				case ZaldaTix.eStField.SDKVersion:
				case ZaldaTix.eStField.HDRMode:
					// HDRMode 0 disables the T2 and T3 ratio and V1 to V3 step controls on the
					// refresh that follows this write.
					m_objStCamera.HDRMode = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.T2Ratio:
					m_objStCamera.T2Ratio = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.T3Ratio:
					m_objStCamera.T3Ratio = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.V1Step:
					m_objStCamera.V1Step = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.V2Step:
					m_objStCamera.V2Step = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.V3Step:
					m_objStCamera.V3Step = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.ADCMode:
					m_objStCamera.ADCMode = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.ScanMode:
					// ScanMode decides on the next refresh whether the window offset and height
					// controls are enabled.
					m_objStCamera.ScanMode = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.ColorInterpolation:
					m_objStCamera.ColorInterpolationMode = (byte)e.Value;
					break;
				case ZaldaTix.eStField.SharpnessMode:
					m_objStCamera.SharpnessMode = (byte)e.Value;
					break;
				case ZaldaTix.eStField.SharpnessGain:
					m_objStCamera.SharpnessGain = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.SharpnessCoring:
					m_objStCamera.SharpnessCoring = (byte)e.Value;
					break;
				case ZaldaTix.eStField.Mirror:
					m_objStCamera.MirrorMode = (byte)e.Value;
					break;
				case ZaldaTix.eStField.Rotation:
					m_objStCamera.RotationMode = (byte)e.Value;
					break;
				case ZaldaTix.eStField.YGammaMode:
					// GammaMode and GammaValue share slot indices: 0 is Y, 1 R, 2 Gr, 3 Gb and 4
					// B. These match the range and combo refresh code.
					m_objStCamera.GammaMode[0] = (byte)e.Value;
					break;
				case ZaldaTix.eStField.YGamma:
					m_objStCamera.GammaValue[0] = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.TransferBitsPerPixel:
					m_objStCamera.TransferBitsPerPixel = (uint)e.Value;
					break;
				case ZaldaTix.eStField.RGammaMode:
					m_objStCamera.GammaMode[1] = (byte)e.Value;
					break;
				case ZaldaTix.eStField.RGamma:
					m_objStCamera.GammaValue[1] = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.GrGammaMode:
					m_objStCamera.GammaMode[2] = (byte)e.Value;
					break;
				case ZaldaTix.eStField.GrGamma:
					m_objStCamera.GammaValue[2] = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.GbGammaMode:
					m_objStCamera.GammaMode[3] = (byte)e.Value;
					break;
				case ZaldaTix.eStField.GbGamma:
					m_objStCamera.GammaValue[3] = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.BGammaMode:
					m_objStCamera.GammaMode[4] = (byte)e.Value;
					break;
				case ZaldaTix.eStField.BGamma:
					m_objStCamera.GammaValue[4] = (UInt16)e.Value;
					break;
				case ZaldaTix.eStField.AOIOffsetY:
					m_objStCamera.AOIOffsetY = (uint)e.Value;
					break;
				case ZaldaTix.eStField.AOIHeight:
					m_objStCamera.AOIHeight = (uint)e.Value;
					break;
			}

			// The callback runs after the camera member is written, so whatever it reads already
			// sees the new value.
			if (m_objStCamera.OnSettingUpdate != null) {
				m_objStCamera.OnSettingUpdate();
			}

			// The whole visible page is re-read, not only the sender, and this is what updates
			// dependent controls. Setting HueSaturationMode to 0 disables Hue and Saturation, and
			// changing TriggerType rebuilds the TriggerSource list.
			UpdateDisplay();
		}

		private void UpdateDisplay()
		{
			// Only the selected page is refreshed; other pages are refreshed when selected.
			// SelectedTab cannot be null, because the Shutter/Gain page is never removed.
			UpdateDisplay(tabControl.SelectedTab.Controls);
		}

		/// <summary>
		/// Sends each control to the overload for its kind, then recurses into its children. The
		/// checks are separate ifs rather than else-ifs, so a control matching more than one type
		/// is refreshed by every matching overload.
		/// </summary>
		protected void UpdateDisplay(Control.ControlCollection ctls)
		{
			foreach( Control ctl in ctls ) {
				// data type
				ZaldaTix.StComboBox cmb = ctl as ZaldaTix.StComboBox;
				if( cmb != null ) {
					UpdateDisplay( cmb );
				}

				StButton button = ctl as StButton;
				if( button != null ) {
					UpdateDisplay( button );
				}

				ZaldaTix.IStRange msr = ctl as ZaldaTix.IStRange;
				if( msr != null ) {
					// The range overload also needs the control's eStField. If an IStRange control
					// did not implement IStField, rsf would be null and reading sf.StField would
					// throw.
					ZaldaTix.IStField rsf = ctl as ZaldaTix.IStField;
					UpdateDisplay( rsf, msr );
				}

				ZaldaTix.StROTextBox srotb = ctl as ZaldaTix.StROTextBox;
				if( srotb != null ) {
					UpdateDisplay( srotb );
				}

				if( ctl.HasChildren ) {
					UpdateDisplay( ctl.Controls );
				}
			}
		}

		/// <summary>
		/// Formats one read-only box from the camera's current state. When a feature check fails,
		/// formatting is skipped and the initial strResult is written.
		/// </summary>
		protected void UpdateDisplay(ZaldaTix.StROTextBox srotb)
		{
			string strResult = "";
			int iValue = 0;

			switch (srotb.StField)
			{
				case ZaldaTix.eStField.Exposure:
					strResult = m_objStCamera.ExposureClockText;
					break;
				case ZaldaTix.eStField.AnalogGain:
					iValue = (int)m_objStCamera.Gain;

					// The gain text depends on CDSGainType. Type 1: iValue 0 gives 2.0 + 0.07038 ×
					// 128, shown as 11.01 db. Type 9: values up to 16 show x 1.00, values of 64 or
					// more show x 4.00, and values in between show iValue / 16, so 32 shows x
					// 2.00. Any other type: 100 gives -2.36 + 13.2 = 10.84 db.
					switch( m_objStCamera.CDSGainType() ) {
						case 1:
							strResult = string.Format("{0:N2} db", 2.0 + 0.07038 *(iValue + 128));
							break;
						case 9:
							strResult = string.Format("x {0:N2}", (iValue <= 16 ? 1.0 : 64<=iValue ? 4 : iValue / 16.0));
							break;
						default:
							strResult = string.Format("{0:N2} db", -2.36 + 0.132 * iValue);
							break;
					}
					break;
				case ZaldaTix.eStField.DigitalGain:
					if (m_objStCamera.HasDigitalGainFunction()) {
						iValue = (int)m_objStCamera.DigitalGain;
						// Digital gain is shown as a multiple of 64, so the range 64 to 256 set by
						// the range overload reads x 1.00 to x 4.00.
						strResult = string.Format("x {0:N2}", iValue / 64.0);
					}
					break;
				case ZaldaTix.eStField.WBRGain:
					// When ColorArray is 1, no gain text is produced. Otherwise the white-balance
					// gain is shown divided by 128, so 128 reads x 1.00 and the range maximum 512
					// reads x 4.00.
					if (1 != m_objStCamera.ColorArray) {
						iValue = (int)m_objStCamera.WBRGain;
						strResult = string.Format("x {0:N2}", iValue / 128.0);
					}
					break;
				case ZaldaTix.eStField.WBGrGain:
					if (1 != m_objStCamera.ColorArray) {
						iValue = (int)m_objStCamera.WBGrGain;
						strResult = string.Format("x {0:N2}", iValue / 128.0);
					}
					break;
				case ZaldaTix.eStField.WBGbGain:
					if (1 != m_objStCamera.ColorArray) {
						iValue = (int)m_objStCamera.WBGbGain;
						strResult = string.Format("x {0:N2}", iValue / 128.0);
					}
					break;
				case ZaldaTix.eStField.WBBGain:
					if (1 != m_objStCamera.ColorArray) {
						iValue = (int)m_objStCamera.WBBGain;
						strResult = string.Format("x {0:N2}", iValue / 128.0);
					}
					break;
				case ZaldaTix.eStField.Hue:
					// Hue is held in tenths, so the range -1800 to 1800 displays as -180.0 to
					// 180.0. It is shown only when ColorArray is not 1 and HueSaturationMode is
					// nonzero.
					if (1 != m_objStCamera.ColorArray && m_objStCamera.HueSaturationMode != 0) {
						iValue = m_objStCamera.Hue;
						strResult = string.Format("{0:N1}", iValue / 10.0);
					}
					break;
				case ZaldaTix.eStField.Saturation:
					if (1 != m_objStCamera.ColorArray && m_objStCamera.HueSaturationMode != 0) {
						iValue = (int)m_objStCamera.Saturation;
						// Saturation is held in hundredths, so the range maximum 200 displays as
						// 2.00.
						strResult = string.Format("{0:N2}", iValue / 100.0);
					}
					break;
				case ZaldaTix.eStField.ExposureDelay:
					strResult = m_objStCamera.TriggerTimingText[(uint)eTriggerTiming.TRIGGERTIMING_TI_START];
					break;
				case ZaldaTix.eStField.StrobeStartDelay:
					strResult = m_objStCamera.TriggerTimingText[(uint)eTriggerTiming.TRIGGERTIMING_TO_START];
					break;
				case ZaldaTix.eStField.StrobeEndDelay:
					strResult = m_objStCamera.TriggerTimingText[(uint)eTriggerTiming.TRIGGERTIMING_TO_END];
					break;
				case ZaldaTix.eStField.OutputPulseDelay:
					strResult = m_objStCamera.TriggerTimingText[(uint)eTriggerTiming.TRIGGERTIMING_TD_IN];
					break;
				case ZaldaTix.eStField.OutputPulseDuration:
					strResult = m_objStCamera.TriggerTimingText[(uint)eTriggerTiming.TRIGGERTIMING_TD_OUT];
					break;
				case ZaldaTix.eStField.ReadOutDelay:
					strResult = m_objStCamera.TriggerTimingText[(uint)eTriggerTiming.TRIGGERTIMING_TIT];
					break;
				case ZaldaTix.eStField.SWStatus0:
				case ZaldaTix.eStField.SWStatus1:
				case ZaldaTix.eStField.SWStatus2:
				case ZaldaTix.eStField.SWStatus3:
					// The field's distance from SWStatus0 in eStField is used as the SwStatus
					// index. A status of 1 reads ON, and any other value reads OFF.
					byte index = (byte)(srotb.StField - ZaldaTix.eStField.SWStatus0);
					
					if (m_objStCamera.SwStatus[index] == 1)
						strResult = "ON";
					else
						strResult = "OFF";
					break;
				case ZaldaTix.eStField.CameraType:
					strResult = m_objStCamera.CameraType;
					break;
				case ZaldaTix.eStField.FPGAVersion:
					// Versions are shown as four uppercase hexadecimal digits, so 0x12 appears as
					// 0012.
					strResult = string.Format("{0:X4}", m_objStCamera.FPGAVersion);
					break;
				case ZaldaTix.eStField.FirmVersion:
					strResult = string.Format("{0:X4}", m_objStCamera.FirmwareVersion);
					break;
				case ZaldaTix.eStField.SDKVersion:
					strResult = m_objStCamera.SDKVersion;
					break;
			}

			srotb.Text = strResult;
		}

		/// <summary>
		/// Works out min, max, value, step sizes and enabled state for one range control and passes
		/// them all to SetRange in one call. The defaults are 0 to 0 with steps 1 and 10. A field
		/// that breaks out early as disabled, such as DigitalGain without the function, therefore
		/// gets value 0 in an empty range. An unlisted field gets the same range and stays enabled.
		/// </summary>
		protected void UpdateDisplay( ZaldaTix.IStField sf, ZaldaTix.IStRange sr )
		{
			int iMin = 0;
			int iMax = 0;
			int iValue = 0;
			int iSmallChange = 1;
			int iLargeChange = 10;
			bool enabled = true;

			switch( sf.StField ) {
				case ZaldaTix.eStField.Exposure:
					iMax = (int)m_objStCamera.MaxExposureClock;
					// The large step is a tenth of the maximum, by integer division: a maximum of
					// 1000 gives 100, and any maximum under 10 gives 0.
					iLargeChange = iMax / 10;
					iValue = (int)m_objStCamera.ExposureClock;
					break;
				case ZaldaTix.eStField.AnalogGain:
					// IsJBA cameras use gain 16 to 64 with a large step of 4. Other cameras use 0
					// to 255 with a large step of 16.
					if (m_objStCamera.IsJBA)
					{
						iMin = 16;
						iMax = 64;
						iLargeChange = 4;
					}
					else
					{
						iMax = 255;
						iLargeChange = 16;
					}

					iValue = (int)m_objStCamera.Gain;
					break;
				case ZaldaTix.eStField.DigitalGain:
					if (!m_objStCamera.HasDigitalGainFunction()) {
						enabled = false;
						break;
					}

					iMin = 64;
					iMax = 256;
					iLargeChange = 16;
					iValue = (int)m_objStCamera.DigitalGain;
					break;
				case ZaldaTix.eStField.WBRGain:
					if (1 == m_objStCamera.ColorArray) {
						enabled = false;
						break;
					}

					iMax = 512;
					iLargeChange = 16;
					iValue = (int)m_objStCamera.WBRGain;
					break;
				case ZaldaTix.eStField.WBGrGain:
					if (1 == m_objStCamera.ColorArray) {
						enabled = false;
						break;
					}

					iMax = 512;
					iLargeChange = 16;
					iValue = (int)m_objStCamera.WBGrGain;
					break;
				case ZaldaTix.eStField.WBGbGain:
					if (1 == m_objStCamera.ColorArray) {
						enabled = false;
						break;
					}

					iMax = 512;
					iLargeChange = 16;
					iValue = (int)m_objStCamera.WBGbGain;
					break;
				case ZaldaTix.eStField.WBBGain:
					if (1 == m_objStCamera.ColorArray) {
						enabled = false;
						break;
					}

					iMax = 512;
					iLargeChange = 16;
					iValue = (int)m_objStCamera.WBBGain;
					break;
				case ZaldaTix.eStField.Hue:
					// Hue and Saturation are disabled together when ColorArray is 1 or
					// HueSaturationMode is 0. Switching the mode combo on re-enables them through
					// the refresh that follows the change.
					if (1 == m_objStCamera.ColorArray || m_objStCamera.HueSaturationMode == 0) {
						enabled = false;
						break;
					}

					iMin = -1800;
					iMax = 1800;
					iLargeChange = 10;
					iValue = m_objStCamera.Hue;
					break;
				case ZaldaTix.eStField.Saturation:
					if (1 == m_objStCamera.ColorArray || m_objStCamera.HueSaturationMode == 0) {
						enabled = false;
						break;
					}

					iMax = 200;
					iLargeChange = 10;
					iValue = (int)m_objStCamera.Saturation;
					break;
				case ZaldaTix.eStField.ExposureDelay:
					// The five delay and duration fields share the range 0 to 4094 with a large
					// step of 256. ReadOutDelay below allows up to 65535.
					iMax = 4094;
					iLargeChange = 256;
					iValue = (int)m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TI_START];
					break;
				case ZaldaTix.eStField.StrobeStartDelay:
					iMax = 4094;
					iLargeChange = 256;
					iValue = (int)m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TO_START];
					break;
				case ZaldaTix.eStField.StrobeEndDelay:
					iMax = 4094;
					iLargeChange = 256;
					iValue = (int)m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TO_END];
					break;
				case ZaldaTix.eStField.OutputPulseDelay:
					iMax = 4094;
					iLargeChange = 256;
					iValue = (int)m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TD_IN];
					break;
				case ZaldaTix.eStField.OutputPulseDuration:
					iMax = 4094;
					iLargeChange = 256;
					iValue = (int)m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TD_OUT];
					break;
				case ZaldaTix.eStField.ReadOutDelay:
					iMax = 65535;
					iLargeChange = 256;
					iValue = (int)m_objStCamera.TriggerTiming[(uint)eTriggerTiming.TRIGGERTIMING_TIT];
					break;
				case ZaldaTix.eStField.LED1_POWER:
					iMin = 0;
					iMax = 127;
					iLargeChange = 10;
					iValue = m_objStCamera.LED1_Power;

					// While the matching LED is off (0), the power control still shows its range
					// and value but is disabled.
					if ( 0 == m_objStCamera.LED1_ON ) {
						enabled = false;
					}
					break;

				case ZaldaTix.eStField.LED2_POWER:
					iMin = 0;
					iMax = 127;
					iLargeChange = 10;
					iValue = m_objStCamera.LED2_Power;

					if ( 0 == m_objStCamera.LED2_ON ) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.T2Ratio:
					iMin = 0;
					iMax = 15;
					iLargeChange = 3;
					iValue = m_objStCamera.T2Ratio;

					// While HDRMode is 0, the ratio and step controls still show the camera's
					// value but cannot be moved. This holds for all five HDR fields.
					if (0 == m_objStCamera.HDRMode) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.T3Ratio:
					iMin = 0;
					iMax = 15;
					iLargeChange = 3;
					iValue = m_objStCamera.T3Ratio;

					if (0 == m_objStCamera.HDRMode) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.V1Step:
					iMin = 0;
					iMax = 63;
					iLargeChange = 5;
					iValue = m_objStCamera.V1Step;

					if (0 == m_objStCamera.HDRMode) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.V2Step:
					iMin = 0;
					iMax = 63;
					iLargeChange = 5;
					iValue = m_objStCamera.V2Step;

					if (0 == m_objStCamera.HDRMode) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.V3Step:
					iMin = 0;
					iMax = 63;
					iLargeChange = 5;
					iValue = m_objStCamera.V3Step;

					if (0 == m_objStCamera.HDRMode) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.SharpnessGain:
					iMin = 0;
					iMax = 500;
					iLargeChange = 50;
					iValue = m_objStCamera.SharpnessGain;

					// Sharpness gain and coring are both gated on SharpnessMode. They show their
					// values but stay disabled while the mode is 0.
					if (0 == m_objStCamera.SharpnessMode) {
						enabled = false;
					}

					break;
				case ZaldaTix.eStField.SharpnessCoring:
					iMin = 0;
					iMax = 255;
					iLargeChange = 16;
					iValue = m_objStCamera.SharpnessCoring;

					if (0 == m_objStCamera.SharpnessMode) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.YGamma:
					// Gamma values run from 1 to 500, and each is disabled while its GammaMode
					// slot is 0.
					iMin = 1;
					iMax = 500;
					iLargeChange = 10;
					iValue = m_objStCamera.GammaValue[0];

					if (0 == m_objStCamera.GammaMode[0]) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.RGamma:
					iMin = 1;
					iMax = 500;
					iLargeChange = 10;
					iValue = m_objStCamera.GammaValue[1];

					if (0 == m_objStCamera.GammaMode[1]) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.GrGamma:
					iMin = 1;
					iMax = 500;
					iLargeChange = 10;
					iValue = m_objStCamera.GammaValue[2];

					if (0 == m_objStCamera.GammaMode[2]) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.GbGamma:
					iMin = 1;
					iMax = 500;
					iLargeChange = 10;
					iValue = m_objStCamera.GammaValue[3];

					if (0 == m_objStCamera.GammaMode[3]) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.BGamma:
					iMin = 1;
					iMax = 500;
					iLargeChange = 10;
					iValue = m_objStCamera.GammaValue[4];

					if (0 == m_objStCamera.GammaMode[4]) {
						enabled = false;
					}
					break;
				case ZaldaTix.eStField.AOIOffsetY:
					iMin = 0;
					// The offset range ends 4 rows short of 480, at 476. Offset and height both
					// pass a small step of 4 and a large step of 20.
					iMax = 480 - 4;
					iSmallChange = 4;
					iLargeChange = 20;
					iValue = (int)m_objStCamera.AOIOffsetY;
					// The window controls are enabled only when ScanMode is AOI_NORMAL_ALIGNED (8) or
					// 256. In every other mode they still show the camera's value.
					switch (m_objStCamera.ScanMode) {
					case (UInt16)eScanMode.AOI_NORMAL_ALIGNED:
					case 256:
						break;
					default:
						enabled = false;
						break;
					}
					break;
				case ZaldaTix.eStField.AOIHeight:
					iMin = 0;
					iMax = 480;
					iSmallChange = 4;
					iLargeChange = 20;
					iValue = (int)m_objStCamera.AOIHeight;
					switch (m_objStCamera.ScanMode) {
					case (UInt16)eScanMode.AOI_NORMAL_ALIGNED:
					case 256:
						break;
					default:
						enabled = false;
						break;
					}
					break;
			}

			// A camera value outside the computed range widens the range instead of being clamped.
			// Saturation 250 with maximum 200 gives maximum 250, and a gamma value of 0 lowers the
			// minimum from 1 to 0.
			if (iValue < iMin) {
				iMin = iValue;
			}

			if (iMax < iValue) {
				iMax = iValue;
			}

			// Enabled travels with the range, so a disabled field still shows the camera's current
			// value.
			sr.SetRange(iMin, iMax, iValue, iSmallChange, iLargeChange, enabled);
		}

		protected void UpdateDisplay(StButton stb)
		{
			// Starts disabled. The trigger button is enabled only when the camera has a trigger
			// function, TriggerType is not 0 and TriggerSource is the software source. Reset Frame
			// No is always enabled, and any other button field stays disabled.
			bool isEnabled = false;

			switch( stb.StField ) {
				case ZaldaTix.eStField.RunTrigger:
					if (m_objStCamera.HasTriggerFunction() &&
						0 != m_objStCamera.TriggerType &&
						(uint)eAcquisitionControl.TriggerSource_Software == m_objStCamera.TriggerSource) {
						isEnabled = true;
					}
					break;
				case ZaldaTix.eStField.RunResetFrameNo:
					isEnabled = true;
					break;
			}

			stb.Enabled = isEnabled;
		}

		protected void UpdateDisplay(ZaldaTix.StComboBox stcb)
		{
			// Items are cleared first, so a combo whose field gets no item list ends up both empty
			// and disabled.
			stcb.Items.Clear();

			ZaldaTix.StComboBoxItem[] stcbis = null;
			uint vi = 0;
			// disable keeps the list and selection visible but greys the combo out. A null stcbis
			// instead empties the combo and disables it through the early return below.
			bool disable = false;

			switch( stcb.StField ) {
				case ZaldaTix.eStField.WBMode:
					stcbis = new ZaldaTix.StComboBoxItem[] {
						new ZaldaTix.StComboBoxItem( "OFF",			(long)eWhiteBalance.Off ),
						new ZaldaTix.StComboBoxItem( "Manual",		(long)eWhiteBalance.Manual ),
						new ZaldaTix.StComboBoxItem( "One Short",	(long)eWhiteBalance.ContinuousAWHB ),
						new ZaldaTix.StComboBoxItem( "Full Auto",	(long)eWhiteBalance.FreeRunningAWHB ),
					};
					vi = m_objStCamera.WhiteBalanceMode;
					break;
				case ZaldaTix.eStField.HueSaturationMode:
					stcbis = new ZaldaTix.StComboBoxItem[] {
						new ZaldaTix.StComboBoxItem( "OFF",			0 ),
						new ZaldaTix.StComboBoxItem( "ON",			1 ),
					};
					vi = m_objStCamera.HueSaturationMode;
					break;
				case ZaldaTix.eStField.TriggerType:
					// Without a trigger function no list is built, so the Trigger Type combo is
					// left empty and disabled.
					if (m_objStCamera.HasTriggerFunction()) {
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem( "Free Run",			0 ),
							new ZaldaTix.StComboBoxItem( "Trigger",		1 )
						};

						vi = m_objStCamera.TriggerType;
					}
					break;
				case ZaldaTix.eStField.TriggerSource:
					if (m_objStCamera.HasTriggerFunction()) {
						// With TriggerType 0 there is no source list. The combo is empty and
						// disabled until TriggerType changes and the page is refreshed.
						if (0 != m_objStCamera.TriggerType) {
							stcbis = new ZaldaTix.StComboBoxItem[] {
								new ZaldaTix.StComboBoxItem( "Disable",				0 ),
								new ZaldaTix.StComboBoxItem( "Software",			(long)eAcquisitionControl.TriggerSource_Software ),
							};

							vi = m_objStCamera.TriggerSource;
						}
						else {
							disable = true;
						}
					}
					break;
				case ZaldaTix.eStField.ExposureTimeType:
					if (m_objStCamera.HasTriggerFunction()) {
						if (0 != m_objStCamera.TriggerType) {
							if (m_objStCamera.HasStartStopExposureFunction()) {
								stcbis = new ZaldaTix.StComboBoxItem[] {
										new ZaldaTix.StComboBoxItem( "Edge Preset",	(long)eAcquisition.ExposureType_EdgePreset ),
								};
							}
							else {
								stcbis = new ZaldaTix.StComboBoxItem[] {
									new ZaldaTix.StComboBoxItem( "Edge Preset",	(long)eAcquisition.ExposureType_EdgePreset ),
								};
							}

							vi = m_objStCamera.ExposureTimeType;
						}
						else {
							disable = true;
						}
					}
					break;
				case ZaldaTix.eStField.IOInOut0:
				case ZaldaTix.eStField.IOInOut1:
				case ZaldaTix.eStField.IOInOut2:
				case ZaldaTix.eStField.IOInOut3: {
					// The field's distance from its ...0 member gives the pin index 0 to 3; the
					// Mode, Polarity and Status cases compute it the same way.
					byte index = (byte)(stcb.StField - ZaldaTix.eStField.IOInOut0);

					stcbis = new ZaldaTix.StComboBoxItem[] {
						new ZaldaTix.StComboBoxItem("Input",	(long)eIO.Direction_Input),
						new ZaldaTix.StComboBoxItem("Output",	(long)eIO.Direction_Output),
					};

					vi = m_objStCamera.IOPinInOut[index];
					disable = true;
					}
					break;
				case ZaldaTix.eStField.IOMode0:
				case ZaldaTix.eStField.IOMode1:
				case ZaldaTix.eStField.IOMode2:
				case ZaldaTix.eStField.IOMode3: {
					byte index = (byte)(stcb.StField - ZaldaTix.eStField.IOMode0);
					// The mode list depends on the pin direction. Output pins get output modes,
					// with the loop-through entry only when HasTriggerThroughFunction is true.
					// Input pins get input modes, with the entry of value 64 only when
					// HasStartStopExposureFunction is true.
					if (m_objStCamera.IOPinInOut[index] == (uint)eIO.Direction_Output) {
						if (m_objStCamera.HasTriggerThroughFunction()) {

							stcbis = new ZaldaTix.StComboBoxItem[] {
								new ZaldaTix.StComboBoxItem( "Disable",							(long)eIO.Mode_Off ),
								new ZaldaTix.StComboBoxItem( "General Output",					(long)eIO.Mode_General ),
								new ZaldaTix.StComboBoxItem( "Trigger Output Programmable",		(long)eIO.Mode_TriggerTimingSpecified ),
								new ZaldaTix.StComboBoxItem( "Trigger Output Loop Through",		(long)eIO.Mode_TriggerThrough ),
								new ZaldaTix.StComboBoxItem( "Exposure End",					(long)eIO.Mode_ExposureEnd ),
								new ZaldaTix.StComboBoxItem( "CCD Read End Output",				(long)eIO.Mode_ReadOut ),
								new ZaldaTix.StComboBoxItem( "Strobe Output Programmable",		(long)eIO.Mode_LevelAccessTriggerTiming ),
								new ZaldaTix.StComboBoxItem( "Strobe Output Exposure",			(long)eIO.Mode_LevelAccessExposureOutput ),
							};
						}
						else {
							stcbis = new ZaldaTix.StComboBoxItem[] {
								new ZaldaTix.StComboBoxItem( "Disable",							(long)eIO.Mode_Off ),
								new ZaldaTix.StComboBoxItem( "General Output",					(long)eIO.Mode_General ),
								new ZaldaTix.StComboBoxItem( "Trigger Output Programmable",		(long)eIO.Mode_TriggerTimingSpecified ),
								new ZaldaTix.StComboBoxItem( "Exposure End",					(long)eIO.Mode_ExposureEnd ),
								new ZaldaTix.StComboBoxItem( "CCD Read End Output",				(long)eIO.Mode_ReadOut ),
								new ZaldaTix.StComboBoxItem( "Strobe Output Programmable",		(long)eIO.Mode_LevelAccessTriggerTiming ),
								new ZaldaTix.StComboBoxItem( "Strobe Output Exposure",			(long)eIO.Mode_LevelAccessExposureOutput ),
							};
						}
					}
					else {
						if (m_objStCamera.HasStartStopExposureFunction()) {
							stcbis = new ZaldaTix.StComboBoxItem[] {
								new ZaldaTix.StComboBoxItem( "Disable",							(long)eIO.Mode_Off ),
								new ZaldaTix.StComboBoxItem( "General Input",					(long)eIO.Mode_General ),
								new ZaldaTix.StComboBoxItem( "Trigger Input",					(long)eIO.Mode_TriggerTimingSpecified ),
								new ZaldaTix.StComboBoxItem( "Readout Input",					(long)eIO.Mode_ExposureStart ),
								new ZaldaTix.StComboBoxItem( "Sub Trigger Input",				64 ),
							};
						}
						else {
							stcbis = new ZaldaTix.StComboBoxItem[] {
								new ZaldaTix.StComboBoxItem( "Disable",							(long)eIO.Mode_Off ),
								new ZaldaTix.StComboBoxItem( "General Input",					(long)eIO.Mode_General ),
								new ZaldaTix.StComboBoxItem( "Trigger Input",					(long)eIO.Mode_TriggerTimingSpecified ),
								new ZaldaTix.StComboBoxItem( "Readout Input",					(long)eIO.Mode_ExposureStart ),
							};
						}
					}

					vi = m_objStCamera.IOPinMode[index];
					disable = true;
					}
					break;
				case ZaldaTix.eStField.IOPolarity0:
				case ZaldaTix.eStField.IOPolarity1:
				case ZaldaTix.eStField.IOPolarity2:
				case ZaldaTix.eStField.IOPolarity3: {
					byte index = (byte)(stcb.StField - ZaldaTix.eStField.IOPolarity0);

					stcbis = new ZaldaTix.StComboBoxItem[] {
						new ZaldaTix.StComboBoxItem("Positive",	(long)eIO.Polarity_Normal),
						new ZaldaTix.StComboBoxItem("Negative",	(long)eIO.Polarity_Invert),
					};

					vi = m_objStCamera.IOPinPolarity[index];

					uint Mode = m_objStCamera.IOPinMode[index];
					if (Mode == (uint)eIO.Mode_Off || Mode == (uint)eIO.Mode_General) {
						disable = true;
					}
					disable = true;
					}
					break;
				case ZaldaTix.eStField.IOStatus0:
				case ZaldaTix.eStField.IOStatus1:
				case ZaldaTix.eStField.IOStatus2:
				case ZaldaTix.eStField.IOStatus3: {
					byte index = (byte)(stcb.StField - ZaldaTix.eStField.IOStatus0);

					stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("Low",	0),
							new ZaldaTix.StComboBoxItem("High",	1),
						};

					vi = m_objStCamera.IOPinStatus[index];

					if (m_objStCamera.IOPinInOut[index] == (uint)eIO.Direction_Input ||
						(uint)eIO.Mode_General != m_objStCamera.IOPinMode[index]) {
						disable = true;
					}
					disable = true;
					}
					break;
				case ZaldaTix.eStField.LED1_ONOFF:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
						};

						vi = m_objStCamera.LED1_ON;
						break;
					}
				case ZaldaTix.eStField.LED2_ONOFF:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
						};

						vi = m_objStCamera.LED2_ON;
						break;
					}
				case ZaldaTix.eStField.HDRMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
						};

						vi = m_objStCamera.HDRMode;
						break;
					}
				case ZaldaTix.eStField.ADCMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("10-bit linear",	(long)eADCMode.ADC_10bit),
							new ZaldaTix.StComboBoxItem("12 to 10 bit companding",	(long)eADCMode.ADC_12to10bit),
						};

						vi = m_objStCamera.ADCMode;
						break;
					}
				case ZaldaTix.eStField.ScanMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("Normal",	(long)eScanMode.AOI_NORMAL),
							new ZaldaTix.StComboBoxItem("Partial_1", (long)eScanMode.AOI_2COLUMNS),
							new ZaldaTix.StComboBoxItem("Partial_2",	(long)eScanMode.AOI_4COLUMNS),
							new ZaldaTix.StComboBoxItem("Partial_4",	(long)eScanMode.AOI_8COLUMNS),
							new ZaldaTix.StComboBoxItem("Variable Partial",	(long)eScanMode.AOI_NORMAL_ALIGNED),
						};

						vi = m_objStCamera.ScanMode;
						break;
					}
				case ZaldaTix.eStField.ColorInterpolation:
					if (1 != m_objStCamera.ColorArray) {
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("None(MONO)",	0),
							new ZaldaTix.StComboBoxItem("None(Color)",	1),
							new ZaldaTix.StComboBoxItem("Nearest Neighbor",	2),
							new ZaldaTix.StComboBoxItem("Bilinear",	3),
							new ZaldaTix.StComboBoxItem("Bicubic",	4),
						};

						vi = m_objStCamera.ColorInterpolationMode;
					}
					break;
				case ZaldaTix.eStField.SharpnessMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
						};

						vi = m_objStCamera.SharpnessMode;
						break;
					}
				case ZaldaTix.eStField.Mirror:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("Horizontal",	1),
							new ZaldaTix.StComboBoxItem("Vertical",	2),
							new ZaldaTix.StComboBoxItem("Horizontal/Vertical",	3),
						};

						vi = m_objStCamera.MirrorMode;
						break;
					}
				case ZaldaTix.eStField.Rotation:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("CLOCKWISE_90",	1),
							new ZaldaTix.StComboBoxItem("COUNTERCLOCKWISE_90",	2),
						};

						vi = m_objStCamera.RotationMode;
						break;
					}
				case ZaldaTix.eStField.YGammaMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
							new ZaldaTix.StComboBoxItem("REVERSE",	2),
						};

						vi = m_objStCamera.GammaMode[0];
						break;
					}
				case ZaldaTix.eStField.TransferBitsPerPixel: {
					uint EnableTransferBitsPerPixel = m_objStCamera.EnableTransferBitsPerPixel;

					// EnableTransferBitsPerPixel is read as bit flags, highest first. With 0x4
					// set, the list offers 8, 10 and 12 bits; otherwise with 0x2 set, 8 and 10;
					// otherwise only 8 bits, and the combo is disabled. The item values are 1, 2
					// and 4. For example, 0x6 takes the 0x4 branch.
					if ((EnableTransferBitsPerPixel & 0x4) != 0) {
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("8bits",	1),
							new ZaldaTix.StComboBoxItem("10bits",	2),
							new ZaldaTix.StComboBoxItem("12bits",	4),
						};
					}	else if ((EnableTransferBitsPerPixel & 0x2) != 0) {
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("8bits",	1),
							new ZaldaTix.StComboBoxItem("10bits",	2),
						};
					}
					else {
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("8bits",	1),
						};
						disable = true;
					}

					vi = m_objStCamera.TransferBitsPerPixel;
					}
					break;
				case ZaldaTix.eStField.RGammaMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
							new ZaldaTix.StComboBoxItem("REVERSE",	2),
						};

						vi = m_objStCamera.GammaMode[1];
						break;
					}
				case ZaldaTix.eStField.GrGammaMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
							new ZaldaTix.StComboBoxItem("REVERSE",	2),
						};

						vi = m_objStCamera.GammaMode[2];
						break;
					}
				case ZaldaTix.eStField.GbGammaMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
							new ZaldaTix.StComboBoxItem("REVERSE",	2),
						};

						vi = m_objStCamera.GammaMode[3];
						break;
					}
				case ZaldaTix.eStField.BGammaMode:
					{
						stcbis = new ZaldaTix.StComboBoxItem[] {
							new ZaldaTix.StComboBoxItem("OFF",	0),
							new ZaldaTix.StComboBoxItem("ON",	1),
							new ZaldaTix.StComboBoxItem("REVERSE",	2),
						};

						vi = m_objStCamera.GammaMode[4];
						break;
					}
			}

			if (null == stcbis)
			{
				stcb.Enabled = false;
				return;
			}

			// Fills the list and selects the item whose value matches the camera value vi.
			stcb.AddListAndSelect(stcbis, vi);
			stcb.Enabled = !disable;
		}

		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Re-reads the newly selected page, so values changed while another page was shown
			// appear when the page opens.
			UpdateDisplay();
		}
		private void SettingForm_Load(object sender, System.EventArgs e)
		{
			// Removes pages by camera capability. Without a trigger function, Trigger Mode,
			// Trigger Timing and IO go. When ColorArray is 1, Color Gamma and White Balance go. A
			// camera that is not IsJBA loses HDR. Controls on removed pages stay subscribed but
			// can no longer be reached.
			if (!m_objStCamera.HasTriggerFunction()) {
				if (tabControl.TabPages.Contains(tabPageTriggerMode)) {
					tabControl.TabPages.Remove(tabPageTriggerMode);
				}
				if (tabControl.TabPages.Contains(tabPageTriggerTiming)) {
					tabControl.TabPages.Remove(tabPageTriggerTiming);
				}
				if (tabControl.TabPages.Contains(tabPageIO)) {
					tabControl.TabPages.Remove(tabPageIO);
				}
			}

			if (1 == m_objStCamera.ColorArray) {
				if (tabControl.TabPages.Contains(tabPageColorGamma)) {
					tabControl.TabPages.Remove(tabPageColorGamma);
				}
				if (tabControl.TabPages.Contains(tabPageWB)) {
					tabControl.TabPages.Remove(tabPageWB);
				}
			}

			if (!m_objStCamera.IsJBA) {
				if (tabControl.TabPages.Contains(tabPageHDR)) {
					tabControl.TabPages.Remove(tabPageHDR);
				}
			}

			foreach( TabPage tp in tabControl.TabPages ) {
				tp.BackColor = SystemColors.Control;
			}

			// This first refresh fills the selected page, which is Shutter/Gain, since that page
			// is first and never removed.
			UpdateDisplay();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Only closes the form. Each change was already written to the camera when its control
			// reported it, so there is nothing to commit or roll back.
			this.Close();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "CFG File(*.cfg)|*.cfg|All Files(*.*)|*.*";
			sfd.DefaultExt = "cfg";
			// The camera's user name is offered as the default file name. DefaultExt adds .cfg
			// when the user types a name without an extension.
			sfd.FileName = m_objStCamera.CameraUserName;

			if( DialogResult.OK == sfd.ShowDialog() ) {
				m_objStCamera.WriteSettingFile( sfd.FileName );
			}
		}

		private void btnLoad_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "CFG File(*.cfg)|*.cfg|All Files(*.*)|*.*";
			ofd.DefaultExt = "cfg";

			if( DialogResult.OK == ofd.ShowDialog() ) {
				// After the file is read, the owner callback runs just as it does after a single
				// control change.
				m_objStCamera.ReadSettingFile( ofd.FileName );

				if (m_objStCamera.OnSettingUpdate != null) {
					m_objStCamera.OnSettingUpdate();
				}
			}

			// The refresh also runs when the dialog is cancelled, and then simply re-reads the
			// current camera state.
			UpdateDisplay();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// Re-reads the visible page on demand, for values that changed without any control
			// raising an update.
			UpdateDisplay();
		}
	}
}
