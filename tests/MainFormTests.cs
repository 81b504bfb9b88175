/*
 * Runs MainForm on cameras from Ui.Camera and checks the frame it holds in BGRImage. It checks the
 * frame size, pixel format and buffer length for a colour and a mono camera, and that the frame
 * saves as a BMP. TakeFrame fetches a new frame from the camera, while ShowImage works again on
 * the held one, so a mirror set on the camera shows only after a new fetch, but gamma shows on a
 * redraw.
 */
using System;
using System.Drawing;
using System.IO;
using Xunit;

namespace calmeVan.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void LiveViewFrameLandsInTheBgrBuffer()
        {
            using (StCamera camera = Ui.Camera())
            using (MainForm form = new MainForm(camera))
            {
                Assert.True(form.TakeFrame());
                Assert.True(form.TakeFrame());
                Assert.Equal(640u, form.BGRImage.Width);
                Assert.Equal(480u, form.BGRImage.Height);
                Assert.Equal(4u, form.BGRImage.StPixelFormat);
                // Frames are numbered from 0, so the second frame is 1.
                Assert.Equal(1u, form.BGRImage.FrameNo);
                // Format 4 keeps three bytes a pixel; the mono camera's format 1 below keeps one.
                Assert.Equal(640 * 3 * 480, form.BGRImage.bgrImageBuffer.Length);
            }
            using (StCamera camera = Ui.Camera("MONO-EMU", 1))
            using (MainForm form = new MainForm(camera))
            {
                Assert.True(form.TakeFrame());
                Assert.Equal(1u, form.BGRImage.StPixelFormat);
                Assert.Equal(640 * 480, form.BGRImage.bgrImageBuffer.Length);
            }
        }

        [Fact]
        public void ImageFollowsTheSettings()
        {
            using (StCamera camera = Ui.Camera("MONO-EMU", 1))
            using (MainForm form = new MainForm(camera))
            {
                form.TakeFrame();
                byte[] before = (byte[])form.BGRImage.bgrImageBuffer.Clone();
                // The mirror applies to the next frame from the camera.
                camera.MirrorMode = 1;
                // Redrawing the held frame leaves it unmirrored.
                form.ShowImage();
                Assert.Equal(before, form.BGRImage.bgrImageBuffer);

                camera.ResetCounter();
                form.TakeFrame();
                Assert.Equal(0u, form.BGRImage.FrameNo);
                // Mono rows are 640 bytes, so this offset is row 100. A left-right mirror moves
                // column 10 to 639 − 10 = 629, and the two pixels must differ first for the check
                // to mean anything.
                int row = 100 * 640;
                Assert.NotEqual(before[row + 10], before[row + 629]);
                Assert.Equal(before[row + 10], form.BGRImage.bgrImageBuffer[row + 629]);

                camera.GammaMode[0] = 1;
                camera.GammaValue[0] = 50;
                // ShowImage applies the gamma to the held frame, which raises the mirrored pixel
                // above its earlier value.
                form.ShowImage();
                Assert.True(form.BGRImage.bgrImageBuffer[row + 629] > before[row + 10]);
            }
        }

        [Fact]
        public void SaveImageWritesABmpOfTheFrame()
        {
            string file = Path.Combine(Path.GetTempPath(), "calmeVan-test.bmp");
            using (StCamera camera = Ui.Camera())
            using (MainForm form = new MainForm(camera))
            {
                form.TakeFrame();
                Assert.True(form.BGRImage.SaveImageFile(file));
                using (Bitmap bitmap = new Bitmap(file))
                {
                    Assert.Equal(new Size(640, 480), bitmap.Size);
                    Assert.True(bitmap.RawFormat.Equals(System.Drawing.Imaging.ImageFormat.Bmp));
                }
                // The path puts a folder under an existing file, so the write fails and returns
                // false rather than throwing.
                Assert.False(form.BGRImage.SaveImageFile(Path.Combine(file, "no", "such.bmp")));
            }
            // The file is deleted only after the bitmap and the form are disposed, when nothing
            // holds it open.
            File.Delete(file);
        }
    }
}
