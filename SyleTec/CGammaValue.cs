/*
 * Two indexer wrappers, CGammaValue and CGammaMode, each expose one field of a camera's gamma
 * setting per gamma target, using only the camera handle given at construction. Each getter reads
 * all four gamma fields through StTrg.GetGammaModeEx and returns one of them. Each setter first
 * reads the current fields, replaces one, and writes all four back with SetGammaModeEx, so the
 * other three are passed back as they were read.
 */
using System;

namespace SyleTec {
	/// <summary>
	/// ガンマ値
	/// </summary>
	public class CGammaValue {
		/// <summary>
		/// Camera handle used by every Get/SetGammaModeEx call in this class; it is not changed
		/// after construction.
		/// </summary>
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CGammaValue(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="gammaTarget">ガンマ適用先</param>
		/// <returns>
		/// ガンマ値
		/// </returns>
		public ushort this[byte gammaTarget] {
			get {
				byte gammaMode = 0;
				ushort gammaValue = 0;
				short gammaContrast = 0;
				byte gammaRelativeContrast = 0;

				// ガンマ取得
				StTrg.GetGammaModeEx(hCamera, gammaTarget,
					out gammaMode, out gammaValue, out gammaContrast,
					out gammaRelativeContrast, IntPtr.Zero);

				return gammaValue;
			}
			// Read-modify-write: without the read below, mode, contrast and relative contrast
			// would be written back as their zero initial values.
			set {
				byte gammaMode = 0;
				ushort gammaValue = 0;
				short gammaContrast = 0;
				byte gammaRelativeContrast = 0;

				// 現在値取得
				StTrg.GetGammaModeEx(hCamera, gammaTarget,
					out gammaMode, out gammaValue, out gammaContrast,
					out gammaRelativeContrast, IntPtr.Zero);

				// 値変更
				gammaValue = value;

				// 設定
				StTrg.SetGammaModeEx(hCamera, gammaTarget,
					gammaMode, gammaValue, gammaContrast,
					gammaRelativeContrast, IntPtr.Zero);
			}
		}
	}

	/// <summary>
	/// ガンマモード
	/// </summary>
	public class CGammaMode {
		IntPtr hCamera;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public CGammaMode(IntPtr hCamera) {
			this.hCamera = hCamera;
		}

		/// <summary>
		/// インデクサ
		/// </summary>
		/// <param name="gammaTarget">ガンマ適用先</param>
		/// <returns>
		/// ガンマモード
		/// </returns>
		public byte this[byte gammaTarget] {
			get {
				byte gammaMode = 0;
				ushort gammaValue = 0;
				short gammaContrast = 0;
				byte gammaRelativeContrast = 0;

				// ガンマ取得
				StTrg.GetGammaModeEx(hCamera, gammaTarget,
					out gammaMode, out gammaValue, out gammaContrast,
					out gammaRelativeContrast, IntPtr.Zero);

				return gammaMode;
			}
			// Same read-modify-write as CGammaValue's setter, here replacing only the mode and
			// keeping value, contrast and relative contrast.
			set {
				byte gammaMode = 0;
				ushort gammaValue = 0;
				short gammaContrast = 0;
				byte gammaRelativeContrast = 0;

				// 現在値取得
				StTrg.GetGammaModeEx(hCamera, gammaTarget,
					out gammaMode, out gammaValue, out gammaContrast,
					out gammaRelativeContrast, IntPtr.Zero);

				// 値変更
				gammaMode = value;

				// 設定
				StTrg.SetGammaModeEx(hCamera, gammaTarget,
					gammaMode, gammaValue, gammaContrast,
					gammaRelativeContrast, IntPtr.Zero);
			}
		}
	}
}
