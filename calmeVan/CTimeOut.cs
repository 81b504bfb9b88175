/*
 * Indexer wrappers around SyleTec.StTrg read and write camera settings keyed by a type or target
 * code, each bound to one camera handle. CTimeOut stops transfer, changes the timeout and starts
 * transfer again. CTriggerTimingText turns a trigger-timing count into seconds using the camera
 * clock and formats it in s, ms, us or ns. The two gamma classes read the full gamma settings for
 * a target, replace one field and write all of them back, so the other fields keep their current
 * values.
 */
using System;
using System.Windows.Forms;

namespace calmeVan
{
    /// <summary>
    /// タイムアウト値
    /// </summary>
    public class CTimeOut
    {

        // カメラへのハンドル
        private IntPtr hCamera;

        public CTimeOut(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        public UInt32 this[UInt32 timeOutType]
        {
            get
            {
                UInt32 timeOut;
                SyleTec.StTrg.GetTimeOut(hCamera, timeOutType, out timeOut);
                return timeOut;
            }

            set
            {
                // The timeout is written between StopTransfer and StartTransfer, so transfer is
                // started after every write, even if it was stopped before.
                SyleTec.StTrg.StopTransfer(hCamera);
                SyleTec.StTrg.SetTimeOut(hCamera, timeOutType, value);
                SyleTec.StTrg.StartTransfer(hCamera);
            }
        }
    }


    public class CTriggerTiming
    {
        // カメラへのハンドル
        private IntPtr hCamera;

        public CTriggerTiming(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        /// <summary>
        /// Values go through unchanged, in the camera's count units; CTriggerTimingText converts
        /// them to time.
        /// </summary>
        public UInt32 this[UInt32 triggerTimingType]
        {
            get
            {
                UInt32 triggerTiming;
                SyleTec.StTrg.GetTriggerTiming(hCamera, triggerTimingType, out triggerTiming);
                return triggerTiming;
            }
            set
            {
                SyleTec.StTrg.SetTriggerTiming(hCamera, triggerTimingType, value);
            }
        }
    }

    // 露光タイマー値 
    public class CTriggerTimingText
    {
        // カメラへのハンドル
        private IntPtr hCamera;

        public CTriggerTimingText(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        public String this[UInt32 triggerTimingType]
        {
            get
            {
                UInt32 count;
                SyleTec.StTrg.GetTriggerTiming(hCamera, triggerTimingType, out count);

                UInt32 clockMode;
                UInt32 frequency;
                SyleTec.StTrg.GetClock(hCamera, out clockMode, out frequency);

                Double time = 0;
                // A zero frequency leaves time at 0, which prints as 0.0ns.
                if (frequency != 0)
                {
                    // TIT is counted in frame-clock units, so the count is first scaled by the
                    // frame clock division.
                    if ((UInt32)eTriggerTiming.TRIGGERTIMING_TIT == triggerTimingType)
                    {
                        UInt16 lineClocks;
                        UInt16 division;
                        SyleTec.StTrg.GetFrameClock(hCamera, out lineClocks,
                            out division);
                        // For example count 100, division 2 and frequency 1000000 give 0.0002 s,
                        // printed as 200.0us.
                        time = (Double)count * division / frequency;
                    }
                    else
                    {
                        // Other timing types divide the count by the frequency directly. For
                        // example, 5000 counts at 1000000 give 0.005 s, printed as 5.0ms.
                        time = (Double)count / frequency;
                    }
                }

                // Each unit applies only when the value is strictly above 1, so exactly 1 s falls
                // through to milliseconds. N1 uses the current culture's separators, so in an
                // English culture it prints as 1,000.0ms.
                if (1 < time)
                {
                    return String.Format("{0:N1}s", time);
                }
                Double msTime = time * 1000;
                if (1 < msTime)
                {
                    return String.Format("{0:N1}ms", msTime);
                }
                Double usTime = msTime * 1000;
                if (1 < usTime)
                {
                    return String.Format("{0:N1}us", usTime);
                }
                Double nsTime = usTime * 1000;
                // Anything at or below 1 ns, including a time of 0, is printed in nanoseconds.
                return String.Format("{0:N1}ns", nsTime);
            }
        }
    }

    // ガンマ値
    public class CGammaValue
    {
        // カメラへのハンドル
        private IntPtr hCamera;
        public CGammaValue(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        // ガンマのターゲット
        public UInt16 this[Byte gammaTarget]
        {
            get
            {
                // Only the gamma value is returned; mode, offset and the table flag are discarded.
                Byte mode;
                UInt16 value;
                Int16 offset;
                Byte dataTableLoaded;
                SyleTec.StTrg.GetGammaModeEx(hCamera, gammaTarget, out mode, out value,
                    out offset, out dataTableLoaded, IntPtr.Zero);
                return value;
            }
            set
            {
                Byte mode;
                UInt16 gammaValue;
                Int16 offset;
                Byte dataTableLoaded;
                // The current mode, offset and table flag are read first so that SetGammaModeEx
                // writes them back unchanged.
                SyleTec.StTrg.GetGammaModeEx(hCamera, gammaTarget, out mode, out gammaValue,
                    out offset, out dataTableLoaded, IntPtr.Zero);

                gammaValue = value;
                SyleTec.StTrg.SetGammaModeEx(hCamera, gammaTarget, mode, gammaValue,
                    offset, dataTableLoaded,
                    IntPtr.Zero);
            }
        }
    }

    // ガンマモード
    public class CGammaMode
    {
        // カメラへのハンドル
        private IntPtr hCamera;
        public CGammaMode(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        public Byte this[Byte gammaTarget]
        {
            get
            {
                Byte mode;
                UInt16 value;
                Int16 offset;
                Byte dataTableLoaded;
                SyleTec.StTrg.GetGammaModeEx(hCamera, gammaTarget, out mode, out value,
                    out offset, out dataTableLoaded, IntPtr.Zero);
                // Reads the same settings as CGammaValue but returns only the mode.
                return mode;
            }
            set
            {
                Byte mode;
                UInt16 gammaValue;
                Int16 offset;
                Byte dataTableLoaded;
                SyleTec.StTrg.GetGammaModeEx(hCamera, gammaTarget, out mode, out gammaValue,
                    out offset, out dataTableLoaded, IntPtr.Zero);

                // Only the mode is replaced; the value, offset and table flag come from the read
                // just above.
                mode = value;
                SyleTec.StTrg.SetGammaModeEx(hCamera, gammaTarget, mode, gammaValue,
                    offset, dataTableLoaded,
                    IntPtr.Zero);
            }
        }
    }
}
