/*
 * Wraps the one handle that StTrg.Open returns: nearly every member is a single StTrg call on that
 * handle, so a read always asks the camera again and no setting value is kept here. The
 * constructor opens the handle and then builds the SyleTec setting helpers on it, and Dispose
 * closes it. MainForm sizes its frame buffer from Width and Height, fills it through
 * TakeRawSnapShot on each timer tick and hands Handle and the colour settings to the image calls.
 * SettingForm is given this same object, and OnSettingUpdate is the way a change made there
 * reaches the live view.
 */
using System;
using SyleTec;

namespace calmeVan
{
    /// <summary>
    /// One camera opened through StTrg. Every member reads or writes the camera at once.
    /// </summary>
    public class StCamera : IDisposable
    {
        // カメラへのハンドル
        private IntPtr hCamera;

        /// <summary>
        /// Called by SettingForm after each change and after a load; the owner may set it.
        /// </summary>
        public Action OnSettingUpdate = null;

        // Indexed settings, through the SyleTec helpers made on the handle.
        public readonly SyleTec.CGammaMode GammaMode;
        public readonly SyleTec.CGammaValue GammaValue;
        public readonly SyleTec.CTriggerTiming TriggerTiming;
        public readonly SyleTec.CTriggerTimingText TriggerTimingText;
        public readonly SyleTec.CIOPinInOut IOPinInOut;
        public readonly SyleTec.CIOPinMode IOPinMode;
        public readonly SyleTec.CIOPinPolarity IOPinPolarity;
        public readonly SyleTec.CIOPinStatus IOPinStatus;
        public readonly SyleTec.CSwStatus SwStatus;

        /// <summary>
        /// Open must come first because each helper is constructed with the handle it returns, and
        /// readonly fields can only be assigned here.
        /// </summary>
        public StCamera()
        {
            hCamera = StTrg.Open();
            GammaMode = new SyleTec.CGammaMode(hCamera);
            GammaValue = new SyleTec.CGammaValue(hCamera);
            TriggerTiming = new SyleTec.CTriggerTiming(hCamera);
            TriggerTimingText = new SyleTec.CTriggerTimingText(hCamera);
            IOPinInOut = new SyleTec.CIOPinInOut(hCamera);
            IOPinMode = new SyleTec.CIOPinMode(hCamera);
            IOPinPolarity = new SyleTec.CIOPinPolarity(hCamera);
            IOPinStatus = new SyleTec.CIOPinStatus(hCamera);
            SwStatus = new SyleTec.CSwStatus(hCamera);
        }

        /// <summary>
        /// Zeroing the handle after closing it makes a second Dispose do nothing; any member used
        /// afterwards passes a zero handle to StTrg.
        /// </summary>
        public void Dispose()
        {
            if (hCamera != IntPtr.Zero)
            {
                StTrg.Close(hCamera);
                hCamera = IntPtr.Zero;
            }
        }

        /// <summary>
        /// MainForm.ShowImage passes this handle to the BGRImageBuffer gamma, hue/saturation,
        /// sharpness and draw calls.
        /// </summary>
        public IntPtr Handle
        {
            get { return hCamera; }
        }

        #region 画像
        public uint Width
        {
            // Width and Height each make their own GetImageSize call and keep only one of its two
            // outputs. MainForm allocates RawImage as Width x Height bytes, so 640 x 480 needs
            // 307,200 bytes.
            get { uint width, height; StTrg.GetImageSize(hCamera, out width, out height); return width; }
        }

        public uint Height
        {
            get { uint width, height; StTrg.GetImageSize(hCamera, out width, out height); return height; }
        }

        /// <summary>
        /// Fills raw (Width x Height bytes) with the next frame; false when there is none, as in
        /// trigger mode before a trigger.
        /// </summary>
        public bool TakeRawSnapShot(byte[] raw, out uint frameNo)
        {
            // The result and frameNo come straight from StTrg; on false, MainForm.TakeFrame
            // returns before ShowImage, so nothing new is drawn.
            return StTrg.TakeRawSnapShot(hCamera, raw, out frameNo);
        }
        #endregion

        #region 露光・ゲイン
        public uint ExposureClock
        {
            get { uint v; StTrg.GetExposureClock(hCamera, out v); return v; }
            set { StTrg.SetExposureClock(hCamera, value); }
        }

        public uint MaxExposureClock
        {
            get { uint v; StTrg.GetMaxExposureClock(hCamera, out v); return v; }
        }

        /// <summary>
        /// The exposure time that the clock gives: a clock is one line of the frame clock.
        /// </summary>
        public string ExposureClockText
        {
            get
            {
                uint clockMode, frequency;
                ushort lineClocks, division;
                StTrg.GetClock(hCamera, out clockMode, out frequency);
                StTrg.GetFrameClock(hCamera, out lineClocks, out division);
                // The time in ms is clocks x line clocks x 1000 / frequency: 500 clocks, 1560 line
                // clocks and 40,000,000 Hz give 19.5, shown as "19.500ms" with the current
                // culture's separators. The cast to Double comes before the products, so a large
                // clock count such as 3,000,000 x 1560 cannot overflow the uint range.
                return String.Format("{0:N3}ms", (Double)ExposureClock * lineClocks * 1000 / frequency);
            }
        }

        public ushort Gain
        {
            get { ushort v; StTrg.GetGain(hCamera, out v); return v; }
            set { StTrg.SetGain(hCamera, value); }
        }

        public ushort DigitalGain
        {
            get { ushort v; StTrg.GetDigitalGain(hCamera, out v); return v; }
            set { StTrg.SetDigitalGain(hCamera, value); }
        }

        public ushort CDSGainType()
        {
            ushort v;
            StTrg.GetCDSGainType(hCamera, out v);
            return v;
        }

        public bool HasDigitalGainFunction()
        {
            return HasFunction(StTrg.FUNCTION_DIGITAL_GAIN);
        }
        #endregion

        #region 色
        /// <summary>
        /// MainForm turns this into the pixel format of its ColorInterpolation call: 1 gives format
        /// 1, and any other value gives format 4.
        /// </summary>
        public ushort ColorArray
        {
            get { ushort v; StTrg.GetColorArray(hCamera, out v); return v; }
        }

        public byte WhiteBalanceMode
        {
            get { byte v; StTrg.GetWhiteBalanceMode(hCamera, out v); return v; }
            set { StTrg.SetWhiteBalanceMode(hCamera, value); }
        }

        public ushort WBRGain
        {
            get { ushort v; StTrg.GetWBRGain(hCamera, out v); return v; }
            set { StTrg.SetWBRGain(hCamera, value); }
        }

        public ushort WBGrGain
        {
            get { ushort v; StTrg.GetWBGrGain(hCamera, out v); return v; }
            set { StTrg.SetWBGrGain(hCamera, value); }
        }

        public ushort WBGbGain
        {
            get { ushort v; StTrg.GetWBGbGain(hCamera, out v); return v; }
            set { StTrg.SetWBGbGain(hCamera, value); }
        }

        public ushort WBBGain
        {
            get { ushort v; StTrg.GetWBBGain(hCamera, out v); return v; }
            set { StTrg.SetWBBGain(hCamera, value); }
        }

        public byte HueSaturationMode
        {
            get { byte v; StTrg.GetHueSaturationMode(hCamera, out v); return v; }
            set { StTrg.SetHueSaturationMode(hCamera, value); }
        }

        public short Hue
        {
            get { short v; StTrg.GetHue(hCamera, out v); return v; }
            set { StTrg.SetHue(hCamera, value); }
        }

        public ushort Saturation
        {
            get { ushort v; StTrg.GetSaturation(hCamera, out v); return v; }
            set { StTrg.SetSaturation(hCamera, value); }
        }
        #endregion

        #region トリガー
        public uint TriggerType
        {
            get { uint v; StTrg.GetTriggerType(hCamera, out v); return v; }
            set { StTrg.SetTriggerType(hCamera, value); }
        }

        /// <summary>
        /// Compare with eAcquisitionControl.TriggerSource_Software, which is 1.
        /// </summary>
        public uint TriggerSource
        {
            get { uint v; StTrg.GetTriggerSource(hCamera, out v); return v; }
            set { StTrg.SetTriggerSource(hCamera, value); }
        }

        public uint ExposureTimeType
        {
            get { uint v; StTrg.GetExposureTimeType(hCamera, out v); return v; }
            set { StTrg.SetExposureTimeType(hCamera, value); }
        }

        public void SoftTrigger()
        {
            StTrg.SoftTrigger(hCamera);
        }

        public void ResetCounter()
        {
            StTrg.ResetCounter(hCamera);
        }

        /// <summary>
        /// The answer arrives through the out flag. The four public Has...Function methods each
        /// call this method and differ only in the StTrg function number they pass.
        /// </summary>
        private bool HasFunction(uint function)
        {
            bool has;
            StTrg.HasFunction(hCamera, function, out has);
            return has;
        }

        public bool HasTriggerFunction()
        {
            return HasFunction(StTrg.FUNCTION_TRIGGER);
        }

        public bool HasStartStopExposureFunction()
        {
            return HasFunction(StTrg.FUNCTION_STARTSTOP_EXPOSURE);
        }

        public bool HasTriggerThroughFunction()
        {
            return HasFunction(StTrg.FUNCTION_TRIGGER_THROUGH);
        }
        #endregion

        #region IO
        public ushort LED1_ON
        {
            get { ushort v; StTrg.GetLED1_ON(hCamera, out v); return v; }
            set { StTrg.SetLED1_ON(hCamera, value); }
        }

        public ushort LED2_ON
        {
            get { ushort v; StTrg.GetLED2_ON(hCamera, out v); return v; }
            set { StTrg.SetLED2_ON(hCamera, value); }
        }

        public ushort LED1_Power
        {
            get { ushort v; StTrg.GetLED1_Power(hCamera, out v); return v; }
            set { StTrg.SetLED1_Power(hCamera, value); }
        }

        public ushort LED2_Power
        {
            get { ushort v; StTrg.GetLED2_Power(hCamera, out v); return v; }
            set { StTrg.SetLED2_Power(hCamera, value); }
        }
        #endregion

        #region HDR・ウィンドウ
        public UInt16 HDRMode
        {
            get { UInt16 v; StTrg.GetHDRMode(hCamera, out v); return v; }
            set { StTrg.SetHDRMode(hCamera, value); }
        }

        public UInt16 T2Ratio
        {
            get { UInt16 v; StTrg.GetT2Ratio(hCamera, out v); return v; }
            set { StTrg.SetT2Ratio(hCamera, value); }
        }

        public UInt16 T3Ratio
        {
            get { UInt16 v; StTrg.GetT3Ratio(hCamera, out v); return v; }
            set { StTrg.SetT3Ratio(hCamera, value); }
        }

        public UInt16 V1Step
        {
            get { UInt16 v; StTrg.GetV1Step(hCamera, out v); return v; }
            set { StTrg.SetV1Step(hCamera, value); }
        }

        public UInt16 V2Step
        {
            get { UInt16 v; StTrg.GetV2Step(hCamera, out v); return v; }
            set { StTrg.SetV2Step(hCamera, value); }
        }

        public UInt16 V3Step
        {
            get { UInt16 v; StTrg.GetV3Step(hCamera, out v); return v; }
            set { StTrg.SetV3Step(hCamera, value); }
        }

        public UInt16 ADCMode
        {
            get { UInt16 v; StTrg.GetADCMode(hCamera, out v); return v; }
            set { StTrg.SetADCMode(hCamera, value); }
        }

        public UInt16 ScanMode
        {
            get { UInt16 v; StTrg.GetScanMode(hCamera, out v); return v; }
            set { StTrg.SetScanMode(hCamera, value); }
        }

        public uint AOIOffsetY
        {
            get { uint v; StTrg.GetAOIOffsetY(hCamera, out v); return v; }
            set { StTrg.SetAOIOffsetY(hCamera, value); }
        }

        public uint AOIHeight
        {
            get { uint v; StTrg.GetAOIHeight(hCamera, out v); return v; }
            set { StTrg.SetAOIHeight(hCamera, value); }
        }
        #endregion

        #region 画像処理
        /// <summary>
        /// MainForm reads this on every ShowImage and passes it to ColorInterpolation. A new mode
        /// therefore shows on the next frame drawn, or at once when OnSettingUpdate runs ShowImage.
        /// </summary>
        public byte ColorInterpolationMode
        {
            get { byte v; StTrg.GetColorInterpolationMode(hCamera, out v); return v; }
            set { StTrg.SetColorInterpolationMode(hCamera, value); }
        }

        public byte SharpnessMode
        {
            get { byte v; StTrg.GetSharpnessMode(hCamera, out v); return v; }
            set { StTrg.SetSharpnessMode(hCamera, value); }
        }

        public UInt16 SharpnessGain
        {
            get { UInt16 v; StTrg.GetSharpnessGain(hCamera, out v); return v; }
            set { StTrg.SetSharpnessGain(hCamera, value); }
        }

        public byte SharpnessCoring
        {
            get { byte v; StTrg.GetSharpnessCoring(hCamera, out v); return v; }
            set { StTrg.SetSharpnessCoring(hCamera, value); }
        }

        public byte MirrorMode
        {
            get { byte v; StTrg.GetMirrorMode(hCamera, out v); return v; }
            set { StTrg.SetMirrorMode(hCamera, value); }
        }

        public byte RotationMode
        {
            get { byte v; StTrg.GetRotationMode(hCamera, out v); return v; }
            set { StTrg.SetRotationMode(hCamera, value); }
        }

        public uint TransferBitsPerPixel
        {
            get { uint v; StTrg.GetTransferBitsPerPixel(hCamera, out v); return v; }
            set { StTrg.SetTransferBitsPerPixel(hCamera, value); }
        }

        public uint EnableTransferBitsPerPixel
        {
            get { uint v; StTrg.GetEnableTransferBitsPerPixel(hCamera, out v); return v; }
        }
        #endregion

        #region 情報
        /// <summary>
        /// MainForm shows this as the window title, and on each tick in front of the frame rate.
        /// </summary>
        public string CameraType
        {
            get { string v; StTrg.GetProductName(hCamera, out v); return v; }
        }

        /// <summary>
        /// The camera is of the JBA family: gain 16 to 64 and the HDR tab.
        /// </summary>
        public bool IsJBA
        {
            // Asks for the product name on each read and tests its first three characters. The
            // one-argument StartsWith compares by the current culture, and a null name would throw
            // here.
            get { return CameraType.StartsWith("JBA"); }
        }

        public string SDKVersion
        {
            // This is the only member that does not pass the handle, so it is the one read that
            // does not depend on an open camera.
            get { string v; StTrg.GetSDKVersion(out v); return v; }
        }

        public string CameraUserName
        {
            get { string v; StTrg.GetCameraUserName(hCamera, out v); return v; }
        }

        public ushort FPGAVersion
        {
            get { ushort v; StTrg.GetFPGAVersion(hCamera, out v); return v; }
        }

        public ushort FirmwareVersion
        {
            get { ushort v; StTrg.GetFirmwareVersion(hCamera, out v); return v; }
        }
        #endregion

        #region 設定ファイル
        public bool WriteSettingFile(string fileName)
        {
            // Unlike the void setters, these two return StTrg's own result, so a caller can tell
            // when the file was not written or read.
            return StTrg.WriteSettingFile(hCamera, fileName);
        }

        public bool ReadSettingFile(string fileName)
        {
            return StTrg.ReadSettingFile(hCamera, fileName);
        }
        #endregion
    }
}
