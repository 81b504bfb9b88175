/*
 * Holds one colour image for a camera and passes its byte array, pinned with fixed, to the
 * SyleTec.StTrg native routines. ColorInterpolation has to run first: it sizes the array through
 * CreateBuffer from width, height and pixel format, records the frame number, and has the library
 * fill the array from the raw frame. BGRGamma, HueSaturationColorMatrix, Sharpness, SaveImageFile
 * and Draw then hand the library that same array together with the stored width, height and
 * format. A new array is allocated only when the size or format changes, so frames of the same
 * shape reuse one array.
 */
using System;
using System.Windows.Forms;
using SyleTec;


namespace calmeVan
{
    public class BGRImageBuffer
    {
        /// <summary>
        /// Null until the first ColorInterpolation call. When the shape changes, it is replaced by
        /// a new array rather than resized.
        /// </summary>
        public Byte[] bgrImageBuffer;

        private UInt32 width;
        private UInt32 height;
        /// <summary>
        /// Format code that GetBuffSize maps to bytes per pixel.
        /// </summary>
        private UInt32 stPixelFormat;
        /// <summary>
        /// Frame number of the image now held, set by ColorInterpolation.
        /// </summary>
        private UInt32 frameNo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BGRImageBuffer()
        {
            bgrImageBuffer = null;
            width = 0;
            height = 0;
            stPixelFormat = 0;
            frameNo = 0;
        }

        public UInt32 Width
        {
            get { return width; }
        }

        public UInt32 Height
        {
            get { return height; }
        }

        public UInt32 StPixelFormat
        {
            get { return stPixelFormat; }
        }

        public UInt32 FrameNo
        {
            get { return frameNo; }
        }

        public UInt32 GetBuffSize()
        {
            // Starts at one byte per pixel. Format 4 gives 3 bytes and format 8 gives 4 bytes,
            // while format 1 and any unlisted code stay at 1 byte. For example, 640 x 480 with
            // format 4 gives 921600 bytes.
            UInt32 buffSize = width * height;
            switch (stPixelFormat)
            {
                case 4:
                    {
                        buffSize *= 3;
                        break;
                    }
                case 8:
                    {
                        buffSize *= 4;
                        break;
                    }
                case 1:
                    {
                        // No additional calculation is needed.
                        break;
                    }
            }

            return buffSize;
        }

        /// <summary>
        /// バッファ作成
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="stPixelFormat"></param>
        private void CreateBuffer(UInt32 width, UInt32 height, UInt32 stPixelFormat)
        {

            // Reallocates only on the first call or when width, height or format differs from the
            // stored ones. Otherwise the old contents stay in place to be overwritten.
            if (bgrImageBuffer == null || width != this.width
                || height != this.height || stPixelFormat != this.stPixelFormat )
            {
                this.width = width;
                this.height = height;
                this.stPixelFormat = stPixelFormat;
                // The fields are assigned first because GetBuffSize reads them rather than its
                // arguments.
                bgrImageBuffer = new Byte[GetBuffSize()];
            }
        }

        /// <summary>
        /// 補間
        /// </summary>
        /// <param name="frameNo"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="colorArray"></param>
        /// <param name="pbyteRaw"></param>
        /// <param name="colorInterpolationMethod"></param>
        public unsafe void ColorInterpolation(UInt32 frameNo, UInt32 width, UInt32 height, UInt16 colorArray,
            IntPtr pbyteRaw, Byte colorInterpolationMethod, uint stPixelFormat)
        {
            // Sizing comes before pinning, because the fixed statement below needs the array to
            // exist and to have at least one element.
            CreateBuffer(width, height, stPixelFormat);
            this.frameNo = frameNo;

            // fixed stops the garbage collector from moving the array while native code writes
            // into it. If width or height is zero, the array is empty and taking element 0 throws
            // IndexOutOfRangeException.
            fixed (Byte* pBGRImageBuffer = &bgrImageBuffer[0])
            {
                SyleTec.StTrg.ColorInterpolation(width, height, colorArray, pbyteRaw,
                    (IntPtr)pBGRImageBuffer, colorInterpolationMethod, stPixelFormat);
            }
        }

        /// <summary>
        /// ガンマ補正
        /// </summary>
        /// <param name="hCamera"></param>
        public unsafe void BGRGamma(IntPtr hCamera)
        {
            // Like the other image operations below, this needs ColorInterpolation to have run.
            // Until then bgrImageBuffer is null and taking element 0 throws.
            fixed (Byte* pBGRImageBuffer = &bgrImageBuffer[0])
            {
                SyleTec.StTrg.BGRGamma(hCamera, width, height, stPixelFormat,
                    (IntPtr)pBGRImageBuffer);
            }
        }

        /// <summary>
        /// 色相・飽和度補正
        /// </summary>
        /// <param name="hCamera"></param>
        public unsafe void HueSaturationColorMatrix(IntPtr hCamera)
        {
            fixed (Byte* pBGRImageBuffer = &bgrImageBuffer[0])
            {
                SyleTec.StTrg.HueSaturationColorMatrix(hCamera, width, height,
                    stPixelFormat, (IntPtr)pBGRImageBuffer);
            }
        }

        /// <summary>
        /// シャープネス補正
        /// </summary>
        /// <param name="hCamera"></param>
        public unsafe void Sharpness(IntPtr hCamera)
        {
            fixed (Byte* pBGRImageBuffer = &bgrImageBuffer[0])
            {
                SyleTec.StTrg.Sharpness(hCamera, width, height,
                    stPixelFormat, (IntPtr)pBGRImageBuffer);
            }
        }

        /// <summary>
        /// BGR画像イメージ保存
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public unsafe bool SaveImageFile(String fileName)
        {
            bool succeeded = false;
            fixed (Byte* pBGRImageBuffer = &bgrImageBuffer[0])
            {
                // The library's boolean result is passed straight back to the caller.
                succeeded = SyleTec.StTrg.SaveImage(
                    width, height, stPixelFormat, (IntPtr)pBGRImageBuffer,
                    fileName, 0);
            }

            return succeeded;
        }

        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="hCamera"></param>
        /// <param name="hWnd"></param>
        public unsafe bool Draw(IntPtr hCamera, IntPtr hWnd)
        {
            bool succeeded = false;
            // Without an image, Draw returns false and leaves the window untouched.
            if (bgrImageBuffer != null)
            {
                // The flags keep the window's position and Z order and change only its size to the
                // image size.
                Native.SetWindowPos(hWnd, IntPtr.Zero, 0,
                    0, (Int32)width, (Int32)height,
                    (UInt32)(Native.WindowPosFlags.SWP_NOMOVE | Native.WindowPosFlags.SWP_NOZORDER));
                // The device context obtained here is released after the library call, once
                // drawing has finished.
                IntPtr hDC = Native.GetDC(hWnd);
                fixed (Byte* pBGRImageBuffer = &bgrImageBuffer[0])
                {
                    // Source and destination rectangles both cover the whole image from the
                    // origin, so the image is drawn at 1:1 scale.
                    succeeded = SyleTec.StTrg.Draw(hCamera, hDC,
                        0, 0, width, height,
                        0, 0, width, height,
                        width, height,
                        (IntPtr)pBGRImageBuffer, stPixelFormat);
                }
                Native.ReleaseDC(hWnd, hDC);
            }
            return succeeded;
        }
    }
}
