/*
 * Indexer wrappers give access to a camera's I/O pin settings through SyleTec.StTrg, each bound to
 * the camera handle passed to its constructor. Direction, polarity and status keep one bit per pin
 * in a single word. Their getters shift out the requested pin's bit, and their setters read the
 * whole word, change that one bit and write the word back, so other pins keep their values. Mode
 * is stored per pin and passed straight through, and CSwStatus can only be read.
 */
using System;
using System.Windows.Forms;

namespace calmeVan
{
    // IOピンの入出力方向
    public class CIOPinInOut
    {

        // カメラへのハンドル
        private IntPtr hCamera;

        public CIOPinInOut(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        public UInt32 this[Byte pinNo]
        {
            get {
                UInt32 ioPinDir;
                SyleTec.StTrg.GetIOPinDirection(hCamera, out ioPinDir);
                // For example, a word of 0b0101 with pinNo 2 shifts to 0b01 and masks to 1. C#
                // uses only the low five bits of a shift count, so pinNo 32 reads the same bit as
                // pin 0.
                ioPinDir >>= pinNo;
                return (ioPinDir & 1);
            }

            set {
                UInt32 ioPinDir;
                SyleTec.StTrg.GetIOPinDirection(hCamera, out ioPinDir);
                // Clears the pin's bit, then ORs in only the low bit of value, so a value of 2
                // writes 0. For example, 0b0110 with pin 1 and value 0 becomes 0b0100.
                ioPinDir &= ~(UInt32)(1 << pinNo);
                ioPinDir |= (UInt32)((value & 1) << pinNo);
                SyleTec.StTrg.SetIOPinDirection(hCamera, ioPinDir);
            }
        }

    }

    // IOピンの型 
    public class CIOPinMode
    {

        // カメラへのハンドル
        private IntPtr hCamera;

        public CIOPinMode(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }


        public UInt32 this[Byte pinNo]
        {

            get
            {
                UInt32 ioPinMode;
                // Unlike the bit-packed classes, the library is asked for this pin's mode
                // directly.
                SyleTec.StTrg.GetIOPinMode(hCamera, pinNo, out ioPinMode);
                return ioPinMode;
            }
            set
            {
                SyleTec.StTrg.SetIOPinMode(hCamera, pinNo, value);
            }
        }
    }

    // IOピンの極性
    public class CIOPinPolarity
    {
        // カメラへのハンドル
        private IntPtr hCamera;

        public CIOPinPolarity(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        public UInt32 this[Byte pinNo]
        {
            get {
                UInt32 ioPinPol;
                SyleTec.StTrg.GetIOPinPolarity(hCamera, out ioPinPol);
                ioPinPol >>= pinNo;
                return (ioPinPol & 1);
            }

            set {
                UInt32 ioPinPol;
                SyleTec.StTrg.GetIOPinPolarity(hCamera, out ioPinPol);
                ioPinPol &= ~(UInt32)(1 << pinNo);
                ioPinPol |= (UInt32)((value & 1) << pinNo);
                SyleTec.StTrg.SetIOPinPolarity(hCamera, ioPinPol);
            }
        }
    }


    // IOピン状態 
    public class CIOPinStatus
    {
        // カメラへのハンドル
        private IntPtr hCamera;

        public CIOPinStatus(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        public UInt32 this[Byte pinNo]
        {
            get {
                UInt32 ioPinStatus;
                SyleTec.StTrg.GetIOPinStatus(hCamera, out ioPinStatus);
                ioPinStatus >>= pinNo;
                return (ioPinStatus & 1);
            }

            set {
                UInt32 ioPinStatus;
                SyleTec.StTrg.GetIOPinStatus(hCamera, out ioPinStatus);
                // Same read-modify-write as direction and polarity, so writing one pin's status
                // keeps the others.
                ioPinStatus &= ~(UInt32)(1 << pinNo);
                ioPinStatus |= (UInt32)((value & 1) << pinNo);
                SyleTec.StTrg.SetIOPinStatus(hCamera, ioPinStatus);
            }
        }
    }

    // スイッチ状態
    public class CSwStatus
    {
        // カメラへのハンドル
        private IntPtr hCamera;

        public CSwStatus(IntPtr hCamera)
        {
            this.hCamera = hCamera;
        }

        /// <summary>
        /// Read-only: switch states come from one packed word, indexed by bit like the pins.
        /// </summary>
        public UInt32 this[Byte pinNo]
        {
            get {
                UInt32 swStatus;
                SyleTec.StTrg.GetSwStatus(hCamera, out swStatus);
                swStatus >>= pinNo;
                return (swStatus & 1);
            }
        }
    }



}
