/*
 * Defines the identifiers, event signature and interfaces that tie input controls to numbered
 * fields. A control implementing IStField holds one eStField, and one implementing
 * IStField_Updatable raises Updated. That event passes an EventArgsStUpdate pairing the field with
 * a long value, so one handler can serve many controls by switching on the field.
 */
using System;
using System.Windows.Forms;



namespace ZaldaTix {
    ///////////////////////////////////////////////////////////////////////////////////
    #region 内部データ
    #region 項目の識別情報
    // IStField & IStField_Updatableインターフェイスを実装するコントロールで使用
    public enum eStField{
		  /// <summary>
		  /// Only Exposure is set explicitly to zero; each later member takes the previous value
		  /// plus one, so inserting a member shifts the numbers of all that follow.
		  /// </summary>
		  Exposure		= 0
		, AnalogGain
		, DigitalGain
		, WBMode
		, WBRGain
		, WBGrGain
		, WBGbGain
		, WBBGain
		, HueSaturationMode
		, Hue
		, Saturation
		, TriggerType
		, TriggerSource
		, ExposureTimeType
		, RunTrigger
		, RunResetFrameNo
		, ExposureDelay
		, StrobeStartDelay
		, StrobeEndDelay
		, OutputPulseDelay
		, OutputPulseDuration
		, ReadOutDelay
		, IOInOut0
		, IOInOut1
		, IOInOut2
		, IOInOut3  
		, IOMode0
		, IOMode1
		, IOMode2
		, IOMode3
		, IOPolarity0
		, IOPolarity1
		, IOPolarity2
		, IOPolarity3
		, IOStatus0
		, IOStatus1
		, IOStatus2
		, IOStatus3
		, LED1_ONOFF
		, LED2_ONOFF
		, LED1_POWER
		, LED2_POWER
		, SWStatus0 
		, SWStatus1 
		, SWStatus2 
		, SWStatus3 
		, CameraType 
		, FPGAVersion 
		, FirmVersion 
		, SDKVersion 
		, HDRMode 
		, T2Ratio 
		, T3Ratio 
		, V1Step 
		, V2Step 
		, V3Step 
		, ADCMode 
		, ScanMode 
		, AOIOffsetY 
		, AOIHeight 
        , ColorInterpolation
		, SharpnessMode
		, SharpnessGain
		, SharpnessCoring
		, Mirror
		, Rotation
		, YGammaMode
		, YGamma
        , TransferBitsPerPixel
		, RGammaMode
		, RGamma
		, GrGammaMode
		, GrGamma
		, GbGammaMode
		, GbGamma
		, BGammaMode
		, BGamma
	};
    #endregion

    /// <summary>
    /// Handlers receive the sender and the field and value it reported.
    /// </summary>
    public delegate void StFieldUpdateDelegate(object sender, EventArgsStUpdate e);


    public class EventArgsStUpdate: System.EventArgs {
        protected long m_Value;
        protected eStField m_StField;
        /// <summary>
        /// Field and value are fixed at construction; there are no setters.
        /// </summary>
        public EventArgsStUpdate(eStField field, long value) {
            m_StField = field;
            m_Value = value;
        }
        public long Value {
            get { return m_Value; }
        }
        public eStField StField{
            get { return m_StField; }
        }
    }


    #endregion
    #region インターフェイス
    // 割り当てられた識別子を返す
    public interface IStField {
        eStField StField {
            get;
            set;
        }
    }

    // 識別子を持ち、設定値を更新する都度イベント通知するコントロール用
    public interface IStField_Updatable {
        event StFieldUpdateDelegate Updated;
    }

    public interface IStRange{
        /// <summary>
        /// Takes min, max, the current value, small, large and the enabled flag together in one
        /// call.
        /// </summary>
        void SetRange(
            long min,
            long max,
            long value,
            long small,
            long large,
            bool enabled
            );
    }
    #endregion
}
