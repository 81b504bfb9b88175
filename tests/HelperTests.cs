/*
 * Checks the SyleTec image buffer and camera helper classes against a camera from Ui.Camera, each
 * reading or writing camera state through the camera handle. It also checks that the calmeVan
 * classes of the same names write the same state and produce the same image bytes. Image data
 * reaches the buffers as a pinned managed array, freed right after each conversion call, so the
 * runtime cannot move it while the pointer is read.
 */
using System;
using System.Runtime.InteropServices;
using SyleTec;
using Xunit;

namespace calmeVan.Tests
{
    /// <summary>
    /// The camera helpers of SyleTec and their calmeVan twins, on the program's camera.
    /// </summary>
    public class HelperTests
    {
        [Fact]
        public void ConvYUVOrBGRToBGRFillsTheBgrBuffer()
        {
            SyleTec.BGRImageBuffer buffer = new SyleTec.BGRImageBuffer();
            // Two pixels of YUV 4:2:2 (U Y0 V Y1): grey 100 and grey 200.
            byte[] yuv = { 128, 100, 128, 200 };
            GCHandle handle = GCHandle.Alloc(yuv, GCHandleType.Pinned);
            // The 16 takes the YUV path: with U and V at 128, each pixel's B, G and R equal its Y,
            // giving 100,100,100 then 200,200,200. The buffer holds two more bytes beyond those
            // six, left at 0.
            buffer.ConvYUVOrBGRToBGR(9, 2, 1, 16, handle.AddrOfPinnedObject(), 4);
            handle.Free();
            Assert.Equal(9u, buffer.FrameNo);
            Assert.Equal(new byte[] { 100, 100, 100, 200, 200, 200, 0, 0 }, buffer.bgrImageBuffer);

            byte[] bgr = { 1, 2, 3, 4, 5, 6 };
            handle = GCHandle.Alloc(bgr, GCHandleType.Pinned);
            // The 24 copies the six BGR bytes as they are into the same buffer, replacing the grey
            // pixels.
            buffer.ConvYUVOrBGRToBGR(10, 2, 1, 24, handle.AddrOfPinnedObject(), 4);
            handle.Free();
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 0, 0 }, buffer.bgrImageBuffer);
        }

        [Fact]
        public void TimeOutIsSetWithTheTransferRestarted()
        {
            using (StCamera camera = Ui.Camera())
            {
                CTimeOut timeOut = new CTimeOut(camera.Handle);
                // Writing slot 1 leaves slot 0 at 0, and the snapshot afterwards shows frames
                // still arrive once the timeout has changed.
                timeOut[1] = 250;
                Assert.Equal(250u, timeOut[1]);
                Assert.Equal(0u, timeOut[0]);
                byte[] raw = new byte[camera.Width * camera.Height];
                uint frameNo;
                Assert.True(camera.TakeRawSnapShot(raw, out frameNo));
            }
        }

        [Fact]
        public void IOPinExistenceTellsThePinsTheCameraHas()
        {
            using (StCamera camera = Ui.Camera())
            {
                CIOPinExistence existence = new CIOPinExistence(camera.Handle);
                // Pins 0 to 3 exist on this camera, and pin 4 does not.
                Assert.True(existence[0]);
                Assert.True(existence[3]);
                Assert.False(existence[4]);
            }
        }

        [Fact]
        public void PinBitsAreChangedOneAtATime()
        {
            using (StCamera camera = Ui.Camera())
            {
                camera.IOPinPolarity[0] = 1;
                // Each pin keeps one bit, so 3 is stored as 1; clearing pin 0 later leaves pin 2
                // at 1 and the untouched pin 1 at 0.
                camera.IOPinPolarity[2] = 3;
                camera.IOPinPolarity[0] = 0;
                Assert.Equal(0u, camera.IOPinPolarity[0]);
                Assert.Equal(1u, camera.IOPinPolarity[2]);
                Assert.Equal(0u, camera.IOPinPolarity[1]);
            }
        }

        [Fact]
        public void TriggerTimingTextUsesMicrosecondsOrTheClock()
        {
            using (StCamera camera = Ui.Camera(functions: new uint[] { StTrg.FUNCTION_TRIGGER_TIMING_US }))
            {
                // With the microsecond function the count is shown as it is, with a us suffix.
                camera.TriggerTiming[3] = 120;
                Assert.Equal("120us", camera.TriggerTimingText[3]);
            }
            using (StCamera camera = Ui.Camera())
            {
                // Without it the count is in 25 ns clock ticks, so 20 × 25 = 500.0ns, and an
                // unwritten slot shows 0.0ns.
                camera.TriggerTiming[3] = 20;
                Assert.Equal("500.0ns", camera.TriggerTimingText[3]);
                Assert.Equal("0.0ns", camera.TriggerTimingText[4]);
            }
        }

        [Fact]
        public void CalmeVanTwinsDoTheSameJobsOnTheSameCamera()
        {
            using (StCamera camera = Ui.Camera())
            {
                IntPtr h = camera.Handle;
                // Each write goes through a calmeVan class built on the bare handle and is read
                // back through the camera's own indexers, so both sides must reach the same camera
                // state.
                new calmeVan.CIOPinInOut(h)[1] = 1;
                new calmeVan.CIOPinMode(h)[2] = 5;
                new calmeVan.CIOPinPolarity(h)[3] = 1;
                new calmeVan.CIOPinStatus(h)[0] = 1;
                new calmeVan.CGammaMode(h)[4] = 2;
                new calmeVan.CGammaValue(h)[4] = 77;
                new calmeVan.CTriggerTiming(h)[5] = 300;
                Assert.Equal(1u, camera.IOPinInOut[1]);
                Assert.Equal(5u, camera.IOPinMode[2]);
                Assert.Equal(1u, camera.IOPinPolarity[3]);
                Assert.Equal(1u, camera.IOPinStatus[0]);
                Assert.Equal(0u, new calmeVan.CSwStatus(h)[0]);
                Assert.Equal(2, camera.GammaMode[4]);
                Assert.Equal(77, camera.GammaValue[4]);
                Assert.Equal(300u, camera.TriggerTiming[5]);
                // The text twins agree both for a written slot (5) and for an unwritten one (2).
                Assert.Equal(camera.TriggerTimingText[5], new calmeVan.CTriggerTimingText(h)[5]);
                Assert.Equal(camera.TriggerTimingText[2], new calmeVan.CTriggerTimingText(h)[2]);

                byte[] raw = new byte[camera.Width * camera.Height];
                uint frameNo;
                camera.TakeRawSnapShot(raw, out frameNo);
                GCHandle handle = GCHandle.Alloc(raw, GCHandleType.Pinned);
                calmeVan.BGRImageBuffer twin = new calmeVan.BGRImageBuffer();
                SyleTec.BGRImageBuffer buffer = new SyleTec.BGRImageBuffer();
                // Both buffers get the same raw frame, colour array and arguments, then the same
                // gamma from the handle, so equal bytes mean the two conversions match.
                twin.ColorInterpolation(frameNo, camera.Width, camera.Height, camera.ColorArray, handle.AddrOfPinnedObject(), 3, 4);
                buffer.ColorInterpolation(frameNo, camera.Width, camera.Height, camera.ColorArray, handle.AddrOfPinnedObject(), 3, 4);
                handle.Free();
                twin.BGRGamma(h);
                buffer.BGRGamma(h);
                Assert.Equal(buffer.bgrImageBuffer, twin.bgrImageBuffer);

                calmeVan.FramePerSec fps = new calmeVan.FramePerSec(4);
                fps.OnReceiveImage();
                // A single frame gives no interval yet, so the rate is 0.
                Assert.Equal(0.0, fps.GetFPS());
                System.Threading.Thread.Sleep(30);
                fps.OnReceiveImage();
                // A 30 ms gap is about 33 frames a second; the wide range allows for the sleep
                // running long.
                Assert.InRange(fps.GetFPS(), 1.0, 40.0);
            }
        }
    }
}
