using System;

namespace SyleTec {
	/// <summary>
	/// IOの方向
	/// </summary>
	public class CIOPinInOut {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CIOPinInOut(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="pinNo">ピン番号</param>
		/// <returns>
		/// 0 = 入力方向、1 = 出力方向
		/// </returns>
		public uint this[byte pinNo] {
			// The camera returns one direction bit per pin in a single word, and this picks out
			// the bit for pinNo.
			get {
				uint v = 0;

				// IO方向取得
				StTrg.GetIOPinDirection(hCamera, out v);

				// 対象ピンの方向を返す
				v >>= pinNo;

				return (v & 0x1);
			}
			// This read-modify-write keeps every other pin's bit as the camera reported it. It is
			// not atomic with other writers.
			set {
				uint v = 0;

				// IO方向取得
				StTrg.GetIOPinDirection(hCamera, out v);

				// 対象ピンの方向変更
				v &= ~((uint)(0x1 << pinNo));
				// Only bit 0 of value is used. For example, value 3 sets the pin to 1.
				v |= ((value & 0x1) << pinNo);

				// IO方向設定
				StTrg.SetIOPinDirection(hCamera, v);
			}
		}
	}

	/// <summary>
	/// IOモード
	/// </summary>
	public class CIOPinMode {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CIOPinMode(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="pinNo">ピン番号</param>
		/// <returns>
		/// IOモード
		/// </returns>
		public uint this[byte pinNo] {
			get {
				uint v = 0;

				// カメラよりIOモードを取得する
				StTrg.GetIOPinMode(hCamera, pinNo, out v);

				return v;
			}
			set {
				// カメラにIOモードを設定する
				StTrg.SetIOPinMode(hCamera, pinNo, value);
			}
		}
	}

	/// <summary>
	/// IO極性
	/// </summary>
	public class CIOPinPolarity {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CIOPinPolarity(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="pinNo">ピン番号</param>
		/// <returns>
		/// 0 = 正論理、1 = 負論理
		/// </returns>
		public uint this[byte pinNo] {
			// Same bit-per-pin layout as the direction word: bit n holds pin n.
			get {
				uint v = 0;

				// カメラより極性を取得
				StTrg.GetIOPinPolarity(hCamera, out v);

				// 対象ピンの論理を取得する
				v >>= pinNo;

				return (v & 0x1);
			}
			set {
				uint v = 0;

				// カメラより極性を取得
				StTrg.GetIOPinPolarity(hCamera, out v);

				// 対象ピンの論理値を変更する
				v &= ~((uint)(0x1 << pinNo));
				v |= ((value & 0x1) << pinNo);

				// カメラに極性を設定
				StTrg.SetIOPinPolarity(hCamera, v);
			}
		}
	}

	/// <summary>
	/// IOステータス
	/// </summary>
	public class CIOPinStatus {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CIOPinStatus(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="pinNo">ピン番号</param>
		/// <returns>
		/// 0 = Lowレベル、1 = Highレベル
		/// </returns>
		public uint this[byte pinNo] {
			get {
				uint v = 0;

				// カメラよりステータスを取得
				StTrg.GetIOPinStatus(hCamera, out v);

				// 対象ピンのレベルを取得する
				v >>= pinNo;

				return (v & 0x1);
			}
			// Other pins' current levels are read back and written again unchanged along with the
			// new bit.
			set {
				uint v = 0;

				// カメラよりステータスを取得
				StTrg.GetIOPinStatus(hCamera, out v);

				// 対象ピンのレベルを変更する
				v &= ~((uint)(0x1 << pinNo));
				v |= ((value & 0x1) << pinNo);

				// カメラにステータスを設定
				StTrg.SetIOPinStatus(hCamera, v);
			}
		}
	}

	/// <summary>
	/// 有効なピンであるか
	/// </summary>
	public class CIOPinExistence {
		/// <summary>
		/// The existence mask is read once, at construction. Later changes on the camera are not
		/// seen.
		/// </summary>
		protected uint m_dwExistence;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CIOPinExistence(IntPtr hCamera) {
			StTrg.GetIOExistence(hCamera, out m_dwExistence);
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="pinNo">ピン番号</param>
		/// <returns>
		/// 有効なIOピンの時true
		/// </returns>
		public bool this[byte pinNo] {
			get {
				// pinNo is masked to 0–31 by the shift, so pin 32 tests the same bit as pin 0.
				return ((m_dwExistence & (1 << pinNo)) != 0);
			}
		}
	}

	/// <summary>
	/// ソフトウェアトリガーパルス出力状態
	/// </summary>
	public class CSwStatus {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CSwStatus(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="pinNo">ピン番号</param>
		/// <returns>
		/// パルス出力状態
		/// </returns>
		public uint this[byte pinNo] {
			get {
				uint v = 0;

				// ソフトウェアトリガーパルス出力状態取得
				StTrg.GetSwStatus(hCamera, out v);

				v >>= pinNo;
				return (v & 0x1);
			}
		}
	}

	/// <summary>
	/// トリガータイミング
	/// </summary>
	public class CTriggerTiming {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CTriggerTiming(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="triggerTimingType">タイミング種別</param>
		/// <returns>
		/// タイミング値
		/// </returns>
		public uint this[uint triggerTimingType] {
			get {
				uint v = 0;

				// タイミングを取得する
				StTrg.GetTriggerTiming(hCamera, triggerTimingType, out v);

				return v;
			}
			set {
				// タイミングを設定する
				StTrg.SetTriggerTiming(hCamera, triggerTimingType, value);
			}
		}
	}

	/// <summary>
	/// トリガータイミング(文字列)
	/// </summary>
	public class CTriggerTimingText {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CTriggerTimingText(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="triggerTimingType">タイミング種別</param>
		/// <returns>
		/// 単位付きのタイミング値
		/// </returns>
		public string this[uint triggerTimingType] {
			get {
				uint v = 0;

				// タイミングを取得する
				StTrg.GetTriggerTiming(hCamera, triggerTimingType, out v);

				bool inMicroseconds = false;

				// When the camera counts trigger timings in microseconds, the raw value is shown
				// as such. Otherwise it is turned into time using the internal clock.
				StTrg.HasFunction(hCamera, StTrg.FUNCTION_TRIGGER_TIMING_US, out inMicroseconds);
				
				string ret = "";
				if (inMicroseconds) {
                    ret = v.ToString() + "us";
                }
                else {

					// 内部周波数情報を取得し、単位変換を行う
					uint clockMode = 0;
					uint internalFrequency = 0;
					StTrg.GetClock(hCamera, out clockMode, out internalFrequency);

					double triggerTiming_s = 0;	// 秒単位でのトリガータイミング
					// With a clock frequency of 0 the time stays 0 and falls through to "0.0ns".
					if (internalFrequency != 0) {
						// 周波数情報が有効

						if (5 == triggerTimingType) {
							// クロック分周設定を考慮して算出する
							ushort lineClocks = 0;
							ushort division = 0;

							StTrg.GetFrameClock(hCamera, out lineClocks, out division);
							triggerTiming_s = ((double)v * division / internalFrequency);
						}
						else {
							triggerTiming_s = ((double)v / internalFrequency);
						}
					}

					// The largest unit whose value is above 1 is chosen. Example: 0.0025 s gives
					// 2.5 ms, shown as "2.5ms".
					if (triggerTiming_s > 1) {
						ret = string.Format("{0:N1}s", triggerTiming_s);
					} else {
						double triggerTiming_ms = triggerTiming_s * 1000;
						if (triggerTiming_ms > 1) {
							ret = string.Format("{0:N1}ms", triggerTiming_ms);
						} else {
							double triggerTiming_us = triggerTiming_ms * 1000;
							if (triggerTiming_us > 1) {
								ret = string.Format("{0:N1}us", triggerTiming_us);
							} else {
								double triggerTiming_ns = triggerTiming_us * 1000;
								ret = string.Format("{0:N1}ns", triggerTiming_ns);
							}
						}
					}
				}
				return ret;
			}
		}
	}
}
