using System;
using System.Runtime.InteropServices;

namespace SyleTec {
	/// <summary>
	/// BGR形式の画像データバッファー
	/// </summary>
	public class BGRImageBuffer {
		// バッファ領域
		public byte[] bgrImageBuffer;

		// 画像サイズ
		private uint width;
		private uint height;

		// ピクセルフォーマット形式
		private uint stPixelFormat;

		// フレーム番号
		private uint frameNo;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public BGRImageBuffer() {
			bgrImageBuffer = null;
			width = 0;
			height = 0;
			stPixelFormat = 0;
			frameNo = 0;
		}

		/// <summary>
		/// アクセサ
		/// </summary>
		public uint Width { get { return width; } }

		/// <summary>
		/// アクセサ
		/// </summary>
		public uint Height { get { return height; } }

		/// <summary>
		/// アクセサ
		/// </summary>
		public uint StPixelFormat { get { return stPixelFormat; } }

		/// <summary>
		/// アクセサ
		/// </summary>
		public uint FrameNo { get { return frameNo; } }

		/// <summary>
		/// バッファのサイズを取得
		/// </summary>
		public uint GetBuffSize() {
			// Start from the byte count of one row and pad it to a 4-byte boundary. Any format
			// value other than 4 or 8 is counted as 1 byte per pixel.
			uint buffSize = width;
			switch (stPixelFormat) {
				case 4:
					// 3[Byte/pixel]
					buffSize = buffSize * 3;
					break;
				case 8:
					// 4[Byte/pixel]
					buffSize = buffSize * 4;
					break;
				case 1:
					// 1[Byte/pixel]
					break;
			}

			// 1ラインを4byte境界にパディングする
			if ((buffSize & 3) != 0) {
				// Example: width 641 at 3 bytes per pixel is 1923 bytes, padded to 1924, then
				// multiplied by height.
				buffSize = buffSize + (4 - (buffSize & 3));
			}
			// 画像の面積分確保する
			buffSize *= height;

			return buffSize;
		}

		// バッファ生成
		private void CreateBuffer(
				uint width, // 生成する画像の水平画素数 
				uint height,// 生成する画像の垂直画素数 
				uint stPixelFormat// ピクセルフォーマット
			) {
			// データメモリ確保，必要に応じて再確保
			if (bgrImageBuffer == null ||
				width != this.width ||
				height != this.height ||
				stPixelFormat != this.stPixelFormat) {
				// The fields must be set before GetBuffSize runs, because it reads them and not
				// the parameters.
				this.width = width;
				this.height = height;
				this.stPixelFormat = stPixelFormat;
				// A new array is made only when the size or format changes, so an unchanged frame
				// size reuses the same buffer.
				bgrImageBuffer = new byte[GetBuffSize()];
			}
		}
		/// <summary>
		/// カラー画素再現
		/// </summary>
		/// <param name="frameNo">フレーム番号</param>
		/// <param name="width">入力画像-幅</param>
		/// <param name="height">入力画像-高さ</param>
		/// <param name="colorArray">デバイスの色配列</param>
		/// <param name="pbyteRaw">入力データ領域</param>
		/// <param name="colorInterpolationMethod">画素補間方法</param>
		/// <param name="stPixelFormat">ピクセルフォーマット</param>
		public void ColorInterpolation(
			uint frameNo, uint width,
			uint height, ushort colorArray, IntPtr pbyteRaw, byte colorInterpolationMethod, uint stPixelFormat) {

			CreateBuffer(width, height, stPixelFormat);

			this.frameNo = frameNo;

			// RGB plain のポインターを渡すのに配列のポインタがほしい
			GCHandle gcHandle = GCHandle.Alloc( bgrImageBuffer, GCHandleType.Pinned);
			IntPtr pdstImage = gcHandle.AddrOfPinnedObject();

			// 画像データ生成
			StTrg.ColorInterpolation(
				width, height, colorArray, pbyteRaw,
				pdstImage, colorInterpolationMethod, stPixelFormat);

			// アドレスの解放
			gcHandle.Free();
		}

		/// <summary>
		/// BGRガンマ
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public void BGRGamma(
			IntPtr hCamera) {
			// RGB plain のポインターを渡すのに配列のポインタがほしい
			GCHandle gcHandle = GCHandle.Alloc( bgrImageBuffer, GCHandleType.Pinned);
			IntPtr pbyteBGRImage = gcHandle.AddrOfPinnedObject();

			StTrg.BGRGamma(
				hCamera, width, height, stPixelFormat, pbyteBGRImage);

			// アドレスの解放
			gcHandle.Free();
		}

		/// <summary>
		/// 色強調
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public void HueSaturationColorMatrix(
			IntPtr hCamera) {
			// RGB plain のポインターを渡すのに配列のポインタがほしい
			GCHandle gcHandle = GCHandle.Alloc( bgrImageBuffer, GCHandleType.Pinned);
			IntPtr pbyteBGRImage = gcHandle.AddrOfPinnedObject();

			StTrg.HueSaturationColorMatrix(
				hCamera, width, height, stPixelFormat, pbyteBGRImage);

			// アドレスの解放
			gcHandle.Free();
		}

		/// <summary>
		/// 鮮鋭化
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		public void Sharpness(
			IntPtr hCamera) {
			// RGB plain のポインターを渡すのに配列のポインタがほしい
			GCHandle gcHandle = GCHandle.Alloc( bgrImageBuffer, GCHandleType.Pinned);
			IntPtr pbyteBGRImage = gcHandle.AddrOfPinnedObject();

			StTrg.Sharpness(
				hCamera, width, height, stPixelFormat, pbyteBGRImage);

			// アドレスの解放
			gcHandle.Free();
		}

		/// <summary>
		/// 画像保存
		/// </summary>
		/// <param name="fileName">ファイル名</param>
		public bool SaveImageFile(string fileName) {
			bool success = false;

			// RGB plain のポインターを渡すのに配列のポインタがほしい
			GCHandle gcHandle = GCHandle.Alloc( bgrImageBuffer, GCHandleType.Pinned);
			IntPtr pbyteBGRImage = gcHandle.AddrOfPinnedObject();

			// 画像保存
			success = StTrg.SaveImage(
				width, height, stPixelFormat,
				pbyteBGRImage, fileName, 0);

			// アドレスの解放
			gcHandle.Free();

			return success;
		}

		/// <summary>
		/// 描画
		/// </summary>
		/// <param name="hCamera">カメラハンドル</param>
		/// <param name="hWnd">ウィンドウハンドル</param>
		public bool Draw(
			IntPtr hCamera,
			IntPtr hWnd) {
			bool success = false;

			// Before any frame has been converted the buffer is null, nothing is drawn, and the
			// method returns false.
			if (null != bgrImageBuffer) {
				// ウィンドウサイズを画像サイズに合わせる
				Native.SetWindowPos(hWnd, IntPtr.Zero, 0, 0, (int)width, (int)height,
					(uint)(Native.WindowPosFlags.SWP_NOMOVE | Native.WindowPosFlags.SWP_NOZORDER));

				// ウィンドウハンドルをデバイスコンテキストのハンドルに変換
				IntPtr hDC = Native.GetDC(hWnd);

				// BGR配列のアドレス取得.
				GCHandle gcHandle = GCHandle.Alloc(
					bgrImageBuffer,
					GCHandleType.Pinned);

				//画像データ配列のポインタ取得
				IntPtr pbyte = gcHandle.AddrOfPinnedObject();

				// 描画
				success = StTrg.Draw(
							hCamera,
							hDC,
							0, 0, width, height,
							0, 0, width, height,
							width, height,
							pbyte,
							stPixelFormat);

				// アドレスの解放
				gcHandle.Free();

				// デバイスコンテキストの解放
				Native.ReleaseDC(hWnd, hDC);
			}
			return success;
		}

		/// <summary>
		/// YUV/BGR画像 -> BGR画像変換
		/// </summary>
		/// <param name="frameNo">フレーム番号</param>
		/// <param name="width">入力画像データ幅[px][入力]</param>
		/// <param name="height">入力画像データ高さ[px][入力]</param>
		/// <param name="dwTransferBitsPerPixel">画像データサイズ[bit]</param>
		/// <param name="pbyteYUV">入力画像データ</param>
		public void ConvYUVOrBGRToBGR(
			uint frameNo,
			uint width,
			uint height,
			uint dwTransferBitsPerPixel,
			IntPtr pbyteYUV,
			uint StPixelFormat // ピクセルフォーマット
			) {

			// The buffer size is worked out from StPixelFormat, not from dwTransferBitsPerPixel.
			CreateBuffer(width, height, StPixelFormat);

			this.frameNo = frameNo;

			// BGR配列のアドレス取得
			GCHandle gcHandle = GCHandle.Alloc( bgrImageBuffer, GCHandleType.Pinned);
			IntPtr pbyteBGRImage = gcHandle.AddrOfPinnedObject();
			// YUV/BGR画像 -> BGR画像変換
			StTrg.ConvYUVOrBGRToBGRImage(
				width, height,
				dwTransferBitsPerPixel,
				pbyteYUV,
				StPixelFormat,
				pbyteBGRImage);
		gcHandle.Free();
		}
	}
}
