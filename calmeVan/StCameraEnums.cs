using System;

namespace calmeVan
{
    /// <summary>
    /// Trigger timing slots, in the order OnSettingUpdated lists them. TIT is type 5, the one
    /// counted in frame-clock units.
    /// </summary>
    public enum eTriggerTiming
    {
        TRIGGERTIMING_TI_START = 0,
        TRIGGERTIMING_TO_START,
        TRIGGERTIMING_TO_END,
        TRIGGERTIMING_TD_IN,
        TRIGGERTIMING_TD_OUT,
        TRIGGERTIMING_TIT,
    }

    public enum eAcquisitionControl
    {
        // 0 is the trigger source list's "Disable".
        TriggerSource_Software = 1,
    }

    public enum eWhiteBalance
    {
        Off = 0,
        Manual,
        ContinuousAWHB,
        FreeRunningAWHB,
    }

    public enum eAcquisition
    {
        ExposureType_EdgePreset = 0,
    }

    /// <summary>
    /// Direction and polarity are one bit a pin, as the CIOPin classes read them. The modes are
    /// all different; 64 is the "Sub Trigger Input" item's own value.
    /// </summary>
    public enum eIO
    {
        Direction_Input = 0,
        Direction_Output = 1,
        Polarity_Normal = 0,
        Polarity_Invert = 1,
        Mode_Off = 0,
        Mode_General,
        Mode_TriggerTimingSpecified,
        Mode_TriggerThrough,
        Mode_ExposureEnd,
        Mode_ReadOut,
        Mode_LevelAccessTriggerTiming,
        Mode_LevelAccessExposureOutput,
        Mode_ExposureStart,
    }

    public enum eADCMode
    {
        ADC_10bit = 0,
        ADC_12to10bit,
    }

    /// <summary>
    /// AOI_NORMAL_ALIGNED is "Variable Partial", the mode whose window can be set.
    /// </summary>
    public enum eScanMode
    {
        AOI_NORMAL = 0,
        AOI_2COLUMNS = 1,
        AOI_4COLUMNS = 2,
        AOI_8COLUMNS = 4,
        AOI_NORMAL_ALIGNED = 8,
    }
}
