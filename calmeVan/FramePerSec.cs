/*
 * Measures frame rate from the arrival times of recent images, kept in a ring of needCount
 * millisecond timestamps from timeGetTime. The constructor raises timer resolution to 1 ms and the
 * finalizer ends that request. OnReceiveImage records a time and GetFPS turns the oldest and
 * newest times into a rate. Both take the mutex, so they can be called from different threads.
 */
using System;
using System.Windows.Forms;
using System.Threading;


namespace calmeVan
{
    public class FramePerSec
    {
        private Mutex mutex;

        private UInt32 needCount;

        private UInt32[] rcvTimeList;

        private UInt32 insertIndex;

        private Boolean isOverWritten;

        public FramePerSec(UInt32 needCount)
        {
            mutex = new Mutex(false);

            // At least two slots are kept, since a rate needs two timestamps.
            if (needCount < 2)
            {
                needCount = 2;
            }
            this.needCount = needCount;
            rcvTimeList = new UInt32[needCount];
            insertIndex = 0;
            isOverWritten = false;

            SyleTec.Native.timeBeginPeriod(1);
        }

        // Ends the 1 ms timer resolution that the constructor asked for.
        ~FramePerSec()
        {
            SyleTec.Native.timeEndPeriod(1);
        }

        private UInt32 GetTime()
        {
            return SyleTec.Native.timeGetTime();
        }

        public void OnReceiveImage()
        {
            mutex.WaitOne();
            rcvTimeList[insertIndex] = GetTime();
            ++insertIndex;
            // Once the index wraps, isOverWritten marks the ring as full. From then on the oldest
            // time sits at insertIndex.
            if (needCount <= insertIndex)
            {
                isOverWritten = true;
                insertIndex = 0;

            }
            mutex.ReleaseMutex();
        }


        private UInt32 GetFirstTimeIndex()
        {
            UInt32 firstIndex = 0;
            if (isOverWritten)
            {
                firstIndex = insertIndex;
            }
            return firstIndex;
        }

        private UInt32 GetLatestTimeIndex()
        {
            // With no image recorded, this stays 0 and equals the first index, so GetFPS returns
            // 0.
            UInt32 latestIndex = 0;
            if (insertIndex != 0)
            {
                latestIndex = insertIndex - 1;
            }
            else
            {
                if (isOverWritten)
                {
                    latestIndex = needCount - 1;
                }
            }
            return latestIndex;
        }


        public double GetFPS()
        {
            mutex.WaitOne();
            UInt32 firstIndex = GetFirstTimeIndex();
            UInt32 latestIndex = GetLatestTimeIndex();
            UInt32 span = 0;

            // span counts intervals between timestamps. Five images in an unfilled ring give
            // indices 0 and 4, so span is 4. A full ring always gives needCount - 1, whichever
            // slot is latest.
            if (firstIndex < latestIndex)
            {
                span = latestIndex - firstIndex;
            }
            else
            {
                // 一周してた時はneedCountをトータルで加算
                if (latestIndex < firstIndex)
                {
                    span = needCount - 1;
                }
            }

            UInt32 firstTime = rcvTimeList[firstIndex];
            UInt32 latestTime = rcvTimeList[latestIndex];
            mutex.ReleaseMutex();
            double fps = 0;
            if (span != 0)
            {
                UInt32 elapsed = 0;
                if (firstTime <= latestTime)
                {
                    elapsed = latestTime - firstTime;
                }
                else
                {
                    // timeGetTime wraps past UInt32.MaxValue. For example, a first time of
                    // MaxValue - 9 and a latest time of 5 give 9 + 6 = 15 ms.
                    elapsed = UInt32.MaxValue - firstTime;
                    elapsed += latestTime + 1;
                }
                if (elapsed != 0)
                {
                    // For example, 29 intervals over 1000 ms give 29.0 frames per second.
                    fps = span * 1000.0 / elapsed;
                }
            }
            return fps;
        }

    }
}
