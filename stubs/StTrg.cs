// Stand-in for SyleTec.StTrg, the camera maker's SDK (a Windows driver and DLL that cannot be had
// here). It emulates one camera per handle that Open returns: every setting is kept in memory,
// frames are made by code from the settings, and the image calls do their work on the buffers
// in plain C#. What kind of camera Open makes is read from the public static fields below.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SyleTec
{
    public class StTrg
    {
        // Function numbers for HasFunction.
        public const uint FUNCTION_TRIGGER = 0;
        public const uint FUNCTION_DIGITAL_GAIN = 1;
        public const uint FUNCTION_STARTSTOP_EXPOSURE = 2;
        public const uint FUNCTION_TRIGGER_THROUGH = 3;
        // Trigger timings are counted in microseconds (SyleTec.CTriggerTimingText asks this one).
        public const uint FUNCTION_TRIGGER_TIMING_US = 27;

        // The kind of camera that the next Open makes.
        public static string ProductName = "JBA-EMU";
        public static ushort ColorArray = 2;    // 1: monochrome; any other: Bayer, R at (0, 0)
        public static uint[] Functions = { FUNCTION_TRIGGER, FUNCTION_DIGITAL_GAIN, FUNCTION_STARTSTOP_EXPOSURE };
        public static ushort CDSGainType = 9;
        public static uint EnableTransferBitsPerPixel = 0x7;

        public const uint WIDTH = 640;
        public const uint HEIGHT = 480;
        private const uint MAX_EXPOSURE_CLOCK = 1000;
        private const uint CLOCK_FREQUENCY = 40000000;
        private const ushort LINE_CLOCKS = 1560;
        private const ushort FRAME_CLOCK_DIVISION = 2;

        private class Camera
        {
            public string ProductName = StTrg.ProductName;
            public ushort ColorArray = StTrg.ColorArray;
            public uint[] Functions = StTrg.Functions;
            public ushort CDSGainType = StTrg.CDSGainType;
            public uint EnableTransferBitsPerPixel = StTrg.EnableTransferBitsPerPixel;
            public Dictionary<string, long> Values = new Dictionary<string, long>(Defaults);
            public bool Transferring = true;
            public uint FrameNo = 0;
            public uint Triggers = 0;
        }

        // Settings that do not start at 0.
        private static readonly Dictionary<string, long> Defaults = new Dictionary<string, long> {
            { "ExposureClock", 500 }, { "Gain", 16 }, { "DigitalGain", 64 },
            { "WBRGain", 128 }, { "WBGrGain", 128 }, { "WBGbGain", 128 }, { "WBBGain", 128 },
            { "Saturation", 100 }, { "LED1_Power", 64 }, { "LED2_Power", 64 }, { "AOIHeight", HEIGHT },
            { "ColorInterpolationMode", 3 }, { "SharpnessGain", 100 }, { "TransferBitsPerPixel", 1 },
            { "GammaModeExValue0", 100 }, { "GammaModeExValue1", 100 }, { "GammaModeExValue2", 100 },
            { "GammaModeExValue3", 100 }, { "GammaModeExValue4", 100 },
        };

        private static Dictionary<IntPtr, Camera> cameras = new Dictionary<IntPtr, Camera>();
        private static int lastHandle = 0;

        public static IntPtr Open()
        {
            // Open always succeeds in this stub, handing out handles 1, 2, 3 and so on, each a new
            // emulated camera copied from the static fields above; a real open fails when no
            // camera is attached.
            IntPtr hCamera = new IntPtr(++lastHandle);
            cameras[hCamera] = new Camera();
            return hCamera;
        }

        public static bool Close(IntPtr hCamera)
        {
            return cameras.Remove(hCamera);
        }

        // A setting is stored under the name of the call that reads or writes it, less its
        // "Get" or "Set", followed by the index where there is one.
        private static long Get(IntPtr hCamera, object index = null, [CallerMemberName] string call = "")
        {
            return Value(cameras[hCamera], call.Substring(3) + index);
        }

        private static bool Set(IntPtr hCamera, long value, object index = null, [CallerMemberName] string call = "")
        {
            cameras[hCamera].Values[call.Substring(3) + index] = value;
            return true;
        }

        private static long Value(Camera camera, string name)
        {
            long value;
            camera.Values.TryGetValue(name, out value);
            return value;
        }

        #region Camera information
        public static bool GetProductName(IntPtr hCamera, out string v) { v = cameras[hCamera].ProductName; return true; }
        public static bool GetCameraUserName(IntPtr hCamera, out string v) { v = cameras[hCamera].ProductName + "_" + hCamera; return true; }
        /// <summary>
        /// The version calls give fixed values in this stub, whereas a real camera and SDK report
        /// their own.
        /// </summary>
        public static bool GetSDKVersion(out string v) { v = "1.00 (stand-in)"; return true; }
        public static bool GetFPGAVersion(IntPtr hCamera, out ushort v) { v = 0x0100; return true; }
        public static bool GetFirmwareVersion(IntPtr hCamera, out ushort v) { v = 0x0200; return true; }
        public static bool GetColorArray(IntPtr hCamera, out ushort v) { v = cameras[hCamera].ColorArray; return true; }
        public static bool GetCDSGainType(IntPtr hCamera, out ushort v) { v = cameras[hCamera].CDSGainType; return true; }
        public static bool GetEnableTransferBitsPerPixel(IntPtr hCamera, out uint v) { v = cameras[hCamera].EnableTransferBitsPerPixel; return true; }
        public static bool GetMaxExposureClock(IntPtr hCamera, out uint v) { v = MAX_EXPOSURE_CLOCK; return true; }
        public static bool GetIOExistence(IntPtr hCamera, out uint v) { v = 0xF; return true; }
        public static bool GetSwStatus(IntPtr hCamera, out uint v) { v = 0; return true; }
        /// <summary>
        /// The size is fixed at WIDTH x HEIGHT in this stub: AOIHeight, ScanMode and the other
        /// window settings are only stored and change no frame, unlike on a real camera.
        /// </summary>
        public static bool GetImageSize(IntPtr hCamera, out uint width, out uint height) { width = WIDTH; height = HEIGHT; return true; }

        public static bool HasFunction(IntPtr hCamera, uint function, out bool has)
        {
            has = Array.IndexOf(cameras[hCamera].Functions, function) >= 0;
            return true;
        }

        public static bool GetClock(IntPtr hCamera, out uint clockMode, out uint frequency)
        {
            clockMode = 0;
            frequency = CLOCK_FREQUENCY;
            return true;
        }

        public static bool GetFrameClock(IntPtr hCamera, out ushort lineClocks, out ushort division)
        {
            lineClocks = LINE_CLOCKS;
            division = FRAME_CLOCK_DIVISION;
            return true;
        }
        #endregion

        #region Settings
        public static bool GetExposureClock(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetExposureClock(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetGain(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetGain(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetDigitalGain(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetDigitalGain(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetWhiteBalanceMode(IntPtr hCamera, out byte v) { v = (byte)Get(hCamera); return true; }
        public static bool SetWhiteBalanceMode(IntPtr hCamera, byte v) { return Set(hCamera, v); }
        public static bool GetWBRGain(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetWBRGain(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetWBGrGain(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetWBGrGain(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetWBGbGain(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetWBGbGain(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetWBBGain(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetWBBGain(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetHueSaturationMode(IntPtr hCamera, out byte v) { v = (byte)Get(hCamera); return true; }
        public static bool SetHueSaturationMode(IntPtr hCamera, byte v) { return Set(hCamera, v); }
        public static bool GetHue(IntPtr hCamera, out short v) { v = (short)Get(hCamera); return true; }
        public static bool SetHue(IntPtr hCamera, short v) { return Set(hCamera, v); }
        public static bool GetSaturation(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetSaturation(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetTriggerType(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetTriggerType(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetTriggerSource(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetTriggerSource(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetExposureTimeType(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetExposureTimeType(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetTriggerTiming(IntPtr hCamera, uint type, out uint v) { v = (uint)Get(hCamera, type); return true; }
        public static bool SetTriggerTiming(IntPtr hCamera, uint type, uint v) { return Set(hCamera, v, type); }
        public static bool GetTimeOut(IntPtr hCamera, uint type, out uint v) { v = (uint)Get(hCamera, type); return true; }
        public static bool SetTimeOut(IntPtr hCamera, uint type, uint v) { return Set(hCamera, v, type); }
        public static bool GetIOPinDirection(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetIOPinDirection(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetIOPinMode(IntPtr hCamera, byte pinNo, out uint v) { v = (uint)Get(hCamera, pinNo); return true; }
        public static bool SetIOPinMode(IntPtr hCamera, byte pinNo, uint v) { return Set(hCamera, v, pinNo); }
        public static bool GetIOPinPolarity(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetIOPinPolarity(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetIOPinStatus(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetIOPinStatus(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetLED1_ON(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetLED1_ON(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetLED2_ON(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetLED2_ON(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetLED1_Power(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetLED1_Power(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetLED2_Power(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetLED2_Power(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetHDRMode(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetHDRMode(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetT2Ratio(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetT2Ratio(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetT3Ratio(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetT3Ratio(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetV1Step(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetV1Step(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetV2Step(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetV2Step(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetV3Step(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetV3Step(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetADCMode(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetADCMode(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetScanMode(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetScanMode(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetAOIOffsetY(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetAOIOffsetY(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetAOIHeight(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetAOIHeight(IntPtr hCamera, uint v) { return Set(hCamera, v); }
        public static bool GetColorInterpolationMode(IntPtr hCamera, out byte v) { v = (byte)Get(hCamera); return true; }
        public static bool SetColorInterpolationMode(IntPtr hCamera, byte v) { return Set(hCamera, v); }
        public static bool GetSharpnessMode(IntPtr hCamera, out byte v) { v = (byte)Get(hCamera); return true; }
        public static bool SetSharpnessMode(IntPtr hCamera, byte v) { return Set(hCamera, v); }
        public static bool GetSharpnessGain(IntPtr hCamera, out ushort v) { v = (ushort)Get(hCamera); return true; }
        public static bool SetSharpnessGain(IntPtr hCamera, ushort v) { return Set(hCamera, v); }
        public static bool GetSharpnessCoring(IntPtr hCamera, out byte v) { v = (byte)Get(hCamera); return true; }
        public static bool SetSharpnessCoring(IntPtr hCamera, byte v) { return Set(hCamera, v); }
        public static bool GetMirrorMode(IntPtr hCamera, out byte v) { v = (byte)Get(hCamera); return true; }
        public static bool SetMirrorMode(IntPtr hCamera, byte v) { return Set(hCamera, v); }
        public static bool GetRotationMode(IntPtr hCamera, out byte v) { v = (byte)Get(hCamera); return true; }
        public static bool SetRotationMode(IntPtr hCamera, byte v) { return Set(hCamera, v); }
        public static bool GetTransferBitsPerPixel(IntPtr hCamera, out uint v) { v = (uint)Get(hCamera); return true; }
        public static bool SetTransferBitsPerPixel(IntPtr hCamera, uint v) { return Set(hCamera, v); }

        /// <summary>
        /// The table pointer is ignored in this stub, so no gamma table is read or written; only
        /// the loaded flag is stored and returned.
        /// </summary>
        public static bool GetGammaModeEx(IntPtr hCamera, byte target, out byte mode, out ushort value,
            out short offset, out byte dataTableLoaded, IntPtr table)
        {
            mode = (byte)Get(hCamera, "Mode" + target);
            value = (ushort)Get(hCamera, "Value" + target);
            offset = (short)Get(hCamera, "Offset" + target);
            dataTableLoaded = (byte)Get(hCamera, "Table" + target);
            return true;
        }

        public static bool SetGammaModeEx(IntPtr hCamera, byte target, byte mode, ushort value,
            short offset, byte dataTableLoaded, IntPtr table)
        {
            Set(hCamera, mode, "Mode" + target);
            Set(hCamera, value, "Value" + target);
            Set(hCamera, offset, "Offset" + target);
            return Set(hCamera, dataTableLoaded, "Table" + target);
        }

        /// <summary>
        /// Every setting as a "name=value" line.
        /// </summary>
        public static bool WriteSettingFile(IntPtr hCamera, string fileName)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, long> setting in cameras[hCamera].Values)
            {
                lines.Add(setting.Key + "=" + setting.Value);
            }
            try
            {
                File.WriteAllLines(fileName, lines.ToArray());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A file that cannot be read, or a line that is no "name=value", changes nothing.
        /// </summary>
        public static bool ReadSettingFile(IntPtr hCamera, string fileName)
        {
            Dictionary<string, long> values = new Dictionary<string, long>();
            try
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    string[] nameValue = line.Split('=');
                    values[nameValue[0]] = long.Parse(nameValue[1]);
                }
            }
            catch (Exception)
            {
                return false;
            }
            foreach (KeyValuePair<string, long> setting in values)
            {
                cameras[hCamera].Values[setting.Key] = setting.Value;
            }
            return true;
        }
        #endregion

        #region Transfer and trigger
        public static bool StopTransfer(IntPtr hCamera) { cameras[hCamera].Transferring = false; return true; }
        public static bool StartTransfer(IntPtr hCamera) { cameras[hCamera].Transferring = true; return true; }
        public static bool ResetCounter(IntPtr hCamera) { cameras[hCamera].FrameNo = 0; return true; }

        /// <summary>
        /// In trigger mode with the software source, lets one more frame out.
        /// </summary>
        public static bool SoftTrigger(IntPtr hCamera)
        {
            Camera camera = cameras[hCamera];
            if (Value(camera, "TriggerType") == 0 || Value(camera, "TriggerSource") != 1)
            {
                return false;
            }
            camera.Triggers++;
            return true;
        }

        /// <summary>
        /// Fills raw (WIDTH x HEIGHT bytes) with the next 8-bit frame: grey for a monochrome
        /// camera, else Bayer. False when the transfer is stopped or, in trigger mode, no trigger
        /// is waiting.
        /// </summary>
        public static bool TakeRawSnapShot(IntPtr hCamera, byte[] raw, out uint frameNo)
        {
            Camera camera = cameras[hCamera];
            frameNo = camera.FrameNo;
            if (!camera.Transferring)
            {
                return false;
            }
            if (Value(camera, "TriggerType") != 0)
            {
                if (camera.Triggers == 0)
                {
                    return false;
                }
                camera.Triggers--;
            }
            // In this stub a frame is made at once from a moving test pattern, with no sensor to
            // wait on, so the frame rate follows only the caller's timer and triggers.
            camera.FrameNo++;

            // Brightness follows exposure and the gains; 500 clocks, gain 16 and digital gain 64
            // give 0.75.
            double brightness = Value(camera, "ExposureClock") / (double)MAX_EXPOSURE_CLOCK * (1 + Value(camera, "Gain") / 32.0);
            if (Array.IndexOf(camera.Functions, FUNCTION_DIGITAL_GAIN) >= 0)
            {
                brightness *= Value(camera, "DigitalGain") / 64.0;
            }
            double[] channelGain = { 1, 1, 1, 1 };
            if (Value(camera, "WhiteBalanceMode") != 0)
            {
                channelGain = new double[] { Value(camera, "WBRGain") / 128.0, Value(camera, "WBGrGain") / 128.0,
                    Value(camera, "WBGbGain") / 128.0, Value(camera, "WBBGain") / 128.0 };
            }
            long mirror = Value(camera, "MirrorMode");
            for (int y = 0; y < HEIGHT; y++)
            {
                for (int x = 0; x < WIDTH; x++)
                {
                    // The scene: red a diagonal band that moves with each frame, green down and
                    // blue across.
                    int sx = (mirror & 1) != 0 ? (int)WIDTH - 1 - x : x;
                    int sy = (mirror & 2) != 0 ? (int)HEIGHT - 1 - y : y;
                    int red = (sx + sy + 8 * (int)frameNo) % 256;
                    double v;
                    if (camera.ColorArray == 1)
                    {
                        v = red;
                    }
                    else
                    {
                        int position = (y & 1) * 2 + (x & 1);   // 0 R, 1 Gr, 2 Gb, 3 B
                        v = position == 0 ? red : position == 3 ? sx * 255 / (WIDTH - 1) : sy * 255 / (HEIGHT - 1);
                        v *= channelGain[position];
                    }
                    raw[y * WIDTH + x] = Clamp(v * brightness);
                }
            }
            return true;
        }
        #endregion

        #region Image calls
        private static byte Clamp(double v)
        {
            return (byte)(v < 0 ? 0 : v > 255 ? 255 : v + 0.5);
        }

        private static int BytesPerPixel(uint stPixelFormat)
        {
            return stPixelFormat == 4 ? 3 : stPixelFormat == 8 ? 4 : 1;
        }

        // Rows are padded to 4 bytes, as SyleTec.BGRImageBuffer sizes them.
        private static int Stride(uint width, uint stPixelFormat)
        {
            return ((int)width * BytesPerPixel(stPixelFormat) + 3) & ~3;
        }

        private static byte[] Copy(IntPtr p, int size)
        {
            byte[] data = new byte[size];
            Marshal.Copy(p, data, 0, size);
            return data;
        }

        // Writes a pixel given as blue, green and red: all three, or their luminance at 1 byte
        // a pixel.
        private static void Put(byte[] image, int offset, int bytesPerPixel, double b, double g, double r)
        {
            if (bytesPerPixel == 1)
            {
                image[offset] = Clamp(0.114 * b + 0.587 * g + 0.299 * r);
                return;
            }
            image[offset] = Clamp(b);
            image[offset + 1] = Clamp(g);
            image[offset + 2] = Clamp(r);
        }

        // The colour a Bayer pixel holds: 0 blue, 1 green, 2 red.
        private static int BayerColor(int x, int y)
        {
            return (x & 1) == 0 && (y & 1) == 0 ? 2 : (x & 1) == 1 && (y & 1) == 1 ? 0 : 1;
        }

        /// <summary>
        /// Methods: 0 none (grey), 1 none (each pixel its own colour only), 2 nearest neighbour
        /// (the 2x2 cell's colours), 3 bilinear (the mean of each colour around the pixel); 4,
        /// bicubic, takes the bilinear path. A monochrome camera's frame is always grey.
        /// </summary>
        public static bool ColorInterpolation(uint width, uint height, ushort colorArray, IntPtr pbyteRaw,
            IntPtr pbyteBGR, byte colorInterpolationMethod, uint stPixelFormat)
        {
            int w = (int)width, h = (int)height, bpp = BytesPerPixel(stPixelFormat), stride = Stride(width, stPixelFormat);
            byte[] raw = Copy(pbyteRaw, w * h);
            byte[] bgr = new byte[stride * h];
            double[] c = new double[3];
            int[] count = new int[3];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    c[0] = c[1] = c[2] = 0;
                    int v = raw[y * w + x];
                    if (colorArray == 1 || colorInterpolationMethod == 0)
                    {
                        c[0] = c[1] = c[2] = v;
                    }
                    else if (colorInterpolationMethod == 1)
                    {
                        c[BayerColor(x, y)] = v;
                    }
                    else if (colorInterpolationMethod == 2)
                    {
                        int x0 = Math.Min(x & ~1, w - 2), y0 = Math.Min(y & ~1, h - 2);
                        c[2] = raw[y0 * w + x0];
                        c[1] = (raw[y0 * w + x0 + 1] + raw[(y0 + 1) * w + x0]) / 2.0;
                        c[0] = raw[(y0 + 1) * w + x0 + 1];
                    }
                    else
                    {
                        count[0] = count[1] = count[2] = 0;
                        for (int ny = Math.Max(y - 1, 0); ny <= Math.Min(y + 1, h - 1); ny++)
                        {
                            for (int nx = Math.Max(x - 1, 0); nx <= Math.Min(x + 1, w - 1); nx++)
                            {
                                c[BayerColor(nx, ny)] += raw[ny * w + nx];
                                count[BayerColor(nx, ny)]++;
                            }
                        }
                        for (int i = 0; i < 3; i++)
                        {
                            c[i] = count[i] == 0 ? 0 : c[i] / count[i];
                        }
                    }
                    Put(bgr, y * stride + x * bpp, bpp, c[0], c[1], c[2]);
                }
            }
            Marshal.Copy(bgr, 0, pbyteBGR, bgr.Length);
            return true;
        }

        // The gamma table of one target: OFF leaves values as they are, ON raises them to the
        // power value / 100, REVERSE to the power 100 / value.
        private static double[] GammaTable(IntPtr hCamera, byte target)
        {
            byte mode, dataTableLoaded;
            ushort value;
            short offset;
            GetGammaModeEx(hCamera, target, out mode, out value, out offset, out dataTableLoaded, IntPtr.Zero);
            double exponent = mode == 1 ? value / 100.0 : mode == 2 ? 100.0 / Math.Max((int)value, 1) : 1;
            double[] table = new double[256];
            for (int i = 0; i < 256; i++)
            {
                table[i] = 255 * Math.Pow(i / 255.0, exponent);
            }
            return table;
        }

        /// <summary>
        /// Y gamma (target 0) on every colour, then R (1), the mean of Gr and Gb (2, 3) and B (4).
        /// </summary>
        public static bool BGRGamma(IntPtr hCamera, uint width, uint height, uint stPixelFormat, IntPtr pbyteBGR)
        {
            double[] y = GammaTable(hCamera, 0);
            double[][] color = { GammaTable(hCamera, 4), GammaTable(hCamera, 2), GammaTable(hCamera, 1) };
            double[] gb = GammaTable(hCamera, 3);
            int bpp = BytesPerPixel(stPixelFormat), stride = Stride(width, stPixelFormat), size = stride * (int)height;
            // One table for each byte of a pixel, made once for all 256 values.
            byte[][] table = new byte[bpp][];
            for (int c = 0; c < bpp; c++)
            {
                table[c] = new byte[256];
                for (int i = 0; i < 256; i++)
                {
                    double v = y[i];
                    if (bpp > 1 && c < 3)
                    {
                        int k = Clamp(v);
                        v = c == 1 ? (color[1][k] + gb[k]) / 2 : color[c][k];
                    }
                    table[c][i] = Clamp(v);
                }
            }
            byte[] bgr = Copy(pbyteBGR, size);
            for (int row = 0; row < (int)height; row++)
            {
                for (int i = 0; i < (int)width * bpp; i++)
                {
                    bgr[row * stride + i] = table[i % bpp][bgr[row * stride + i]];
                }
            }
            Marshal.Copy(bgr, 0, pbyteBGR, size);
            return true;
        }

        /// <summary>
        /// When the camera's hue/saturation mode is on, turns each colour's hue by Hue / 10
        /// degrees and scales its saturation by Saturation / 100, keeping its luminance.
        /// </summary>
        public static bool HueSaturationColorMatrix(IntPtr hCamera, uint width, uint height, uint stPixelFormat, IntPtr pbyteBGR)
        {
            byte mode;
            short hue;
            ushort saturation;
            GetHueSaturationMode(hCamera, out mode);
            GetHue(hCamera, out hue);
            GetSaturation(hCamera, out saturation);
            int bpp = BytesPerPixel(stPixelFormat), stride = Stride(width, stPixelFormat), size = stride * (int)height;
            if (mode == 0 || bpp == 1)
            {
                return true;
            }
            double angle = hue / 10.0 * Math.PI / 180, s = saturation / 100.0;
            double cos = s * Math.Cos(angle), sin = s * Math.Sin(angle);
            byte[] bgr = Copy(pbyteBGR, size);
            for (int y = 0; y < (int)height; y++)
            {
                for (int o = y * stride; o < y * stride + (int)width * bpp; o += bpp)
                {
                    double lum = 0.114 * bgr[o] + 0.587 * bgr[o + 1] + 0.299 * bgr[o + 2];
                    double u = bgr[o] - lum, v = bgr[o + 2] - lum;
                    double b = lum + u * cos - v * sin, r = lum + u * sin + v * cos;
                    Put(bgr, o, bpp, b, (lum - 0.114 * b - 0.299 * r) / 0.587, r);
                }
            }
            Marshal.Copy(bgr, 0, pbyteBGR, size);
            return true;
        }

        /// <summary>
        /// When the camera's sharpness mode is on, adds SharpnessGain / 100 of each value's
        /// difference from its four neighbours; differences within SharpnessCoring are left out.
        /// </summary>
        public static bool Sharpness(IntPtr hCamera, uint width, uint height, uint stPixelFormat, IntPtr pbyteBGR)
        {
            byte mode, coring;
            ushort gain;
            GetSharpnessMode(hCamera, out mode);
            GetSharpnessGain(hCamera, out gain);
            GetSharpnessCoring(hCamera, out coring);
            if (mode == 0)
            {
                return true;
            }
            int bpp = BytesPerPixel(stPixelFormat), stride = Stride(width, stPixelFormat), size = stride * (int)height;
            byte[] source = Copy(pbyteBGR, size);
            byte[] bgr = (byte[])source.Clone();
            for (int y = 1; y < (int)height - 1; y++)
            {
                for (int i = y * stride + bpp; i < y * stride + ((int)width - 1) * bpp; i++)
                {
                    int difference = 4 * source[i] - source[i - bpp] - source[i + bpp] - source[i - stride] - source[i + stride];
                    if (Math.Abs(difference) > coring)
                    {
                        bgr[i] = Clamp(source[i] + difference / 4.0 * gain / 100.0);
                    }
                }
            }
            Marshal.Copy(bgr, 0, pbyteBGR, size);
            return true;
        }

        /// <summary>
        /// A 24-bit BGR frame is copied; a 16-bit YUV 4:2:2 frame (U Y0 V Y1 for each two pixels)
        /// is converted. Source rows are not padded.
        /// </summary>
        public static bool ConvYUVOrBGRToBGRImage(uint width, uint height, uint dwTransferBitsPerPixel,
            IntPtr pbyteSource, uint stPixelFormat, IntPtr pbyteBGR)
        {
            if (dwTransferBitsPerPixel != 24 && dwTransferBitsPerPixel != 16)
            {
                return false;
            }
            int w = (int)width, h = (int)height, bpp = BytesPerPixel(stPixelFormat), stride = Stride(width, stPixelFormat);
            int sourceBpp = (int)dwTransferBitsPerPixel / 8;
            byte[] source = Copy(pbyteSource, w * h * sourceBpp);
            byte[] bgr = new byte[stride * h];
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    int o = (y * w + x) * sourceBpp;
                    if (sourceBpp == 3)
                    {
                        Put(bgr, y * stride + x * bpp, bpp, source[o], source[o + 1], source[o + 2]);
                        continue;
                    }
                    int pair = (y * w + (x & ~1)) * 2;
                    double lum = source[pair + 1 + (x & 1) * 2], u = source[pair] - 128, v = source[pair + 2] - 128;
                    Put(bgr, y * stride + x * bpp, bpp, lum + 1.772 * u, lum - 0.344 * u - 0.714 * v, lum + 1.402 * v);
                }
            }
            Marshal.Copy(bgr, 0, pbyteBGR, bgr.Length);
            return true;
        }

        private static Bitmap ToBitmap(uint width, uint height, uint stPixelFormat, IntPtr pbyteBGR)
        {
            PixelFormat format = stPixelFormat == 4 ? PixelFormat.Format24bppRgb
                : stPixelFormat == 8 ? PixelFormat.Format32bppRgb : PixelFormat.Format8bppIndexed;
            // The rows are copied in: a Bitmap made on the caller's buffer does not draw here.
            int w = (int)width, h = (int)height, stride = Stride(width, stPixelFormat);
            Bitmap bitmap = new Bitmap(w, h, format);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, format);
            byte[] bgr = Copy(pbyteBGR, stride * h);
            for (int y = 0; y < h; y++)
            {
                Marshal.Copy(bgr, y * stride, data.Scan0 + y * data.Stride, w * BytesPerPixel(stPixelFormat));
            }
            bitmap.UnlockBits(data);
            if (format == PixelFormat.Format8bppIndexed)
            {
                ColorPalette palette = bitmap.Palette;
                for (int i = 0; i < 256; i++)
                {
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                }
                bitmap.Palette = palette;
            }
            return bitmap;
        }

        /// <summary>
        /// Saves the image as a BMP file; false when it cannot be written.
        /// </summary>
        public static bool SaveImage(uint width, uint height, uint stPixelFormat, IntPtr pbyteBGR, string fileName, uint fileFormat)
        {
            // fileFormat is ignored in this stub, and every file is written as BMP whatever format
            // is asked for.
            try
            {
                using (Bitmap bitmap = ToBitmap(width, height, stPixelFormat, pbyteBGR))
                {
                    bitmap.Save(fileName, ImageFormat.Bmp);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool Draw(IntPtr hCamera, IntPtr hDC,
            uint destX, uint destY, uint destWidth, uint destHeight,
            uint srcX, uint srcY, uint srcWidth, uint srcHeight,
            uint width, uint height, IntPtr pbyteBGR, uint stPixelFormat)
        {
            using (Graphics graphics = Graphics.FromHdc(hDC))
            using (Bitmap bitmap = ToBitmap(width, height, stPixelFormat, pbyteBGR))
            {
                graphics.DrawImage(bitmap,
                    new Rectangle((int)destX, (int)destY, (int)destWidth, (int)destHeight),
                    new Rectangle((int)srcX, (int)srcY, (int)srcWidth, (int)srcHeight), GraphicsUnit.Pixel);
            }
            return true;
        }
        #endregion
    }
}
