using System.Threading;

namespace SyleTec
{
	/// <summary>
	/// フレームレート計測クラス
	/// </summary>
	public class FramePerSec
	{
		/// <summary>
		/// The one mutex guards rcvTimeList, insertIndex and isOverWritten together, so a reader
		/// never sees a half-updated ring.
		/// </summary>
		private Mutex mutex;
		private uint needCount;
		private uint[] rcvTimeList;
		private uint insertIndex;
		private bool isOverWritten;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="needCount">フレームレートの計算に必要なサンプルの数</param>
		public FramePerSec(uint needCount)
		{
			mutex = new Mutex(false);

			// With fewer than two slots the oldest and newest sample would be the same slot,
			// giving no interval to measure.
			if (needCount < 2)
			{
				// 2未満は不可
				needCount = 2;
			}

			// サンプル数の保持
			this.needCount = needCount;

			// バッファを作る
			rcvTimeList = new uint[needCount];

			// 変数の初期化
			insertIndex = 0;
			isOverWritten = false;

			// 分解能を1msに
			Native.timeBeginPeriod(1);
		}

		/// <summary>
		/// Ends the 1 ms timer resolution that the constructor asked for.
		/// </summary>
		~FramePerSec()
		{
			Native.timeEndPeriod(1);
		}

		/// <summary>
		/// 画像を受け取ったタイミングで呼ぶことでフレームレートを算出するための
		/// サンプルを取得する
		/// </summary>
		public void OnReceiveImage()
		{
			mutex.WaitOne();

			rcvTimeList[insertIndex] = GetTime();

			// インデックスのインクリメント
			insertIndex++;
			// After the first wrap isOverWritten stays true for good, and the slot at insertIndex
			// then holds the oldest sample.
			if (needCount <= insertIndex)
			{
				// 上限に到達したので最初からループする
				isOverWritten = true;
				insertIndex = 0;
			}

			mutex.ReleaseMutex();
		}

		/// <summary>
		/// 現在取得できる最も古いインデックスを取得
		/// </summary>
		/// <returns>最も古いインデックス</returns>
		private uint GetFirstTimeIndex()
		{
			uint firstTimeIndex = 0;

			if (true == isOverWritten)
			{
				// 上書きされているので、一番古いのは次の挿入位置
				firstTimeIndex = insertIndex;
			}
			else
			{
				// 上書きされていないのでbuff先頭を使用
				firstTimeIndex = 0;
			}

			return firstTimeIndex;
		}

		/// <summary>
		/// 現在取得できる最も新しいインデックスを取得
		/// </summary>
		/// <returns>最も新しいインデックス</returns>
		private uint GetLatestTimeIndex()
		{
			uint latestTimeIndex = 0;

			// With no samples yet (insertIndex 0, not overwritten) this returns 0, the same as the
			// oldest index, so GetFPS counts zero intervals.
			if (0 != insertIndex)
			{
				// 最も新しいのは挿入位置の直前のデータ
				latestTimeIndex = insertIndex - 1;
			}
			else if (true == isOverWritten)
			{
				// 上書きされていて、挿入位置が先頭ならbuff末尾
				latestTimeIndex = needCount - 1;
			}

			return latestTimeIndex;
		}

		/// <summary>
		/// フレームレートの取得
		/// </summary>
		/// <returns>現在のフレームレート[fps]</returns>
		public double GetFPS()
		{
			mutex.WaitOne();

			// 取得可能な最も古いインデックスと、新しいインデックスを取得
			uint firstTimeIndex = GetFirstTimeIndex();
			uint latestTimeIndex = GetLatestTimeIndex();

			// サンプル数を取得
			// (最も古いのと新しいのが同じ時は0)
			uint usableDataCnt = 0;
			// Equal indexes mean at most one sample, so usableDataCnt stays 0 and the method
			// returns 0.
			if (firstTimeIndex < latestTimeIndex)
			{
				usableDataCnt = latestTimeIndex - firstTimeIndex;
			}
			else if (latestTimeIndex < firstTimeIndex)
			{
				// Once the ring is full it always holds needCount samples, which span needCount -
				// 1 intervals.
				usableDataCnt = needCount - 1;
			}

			// 計測時間[ms]を取得
			uint firstTick = rcvTimeList[firstTimeIndex];
			uint latestTick = rcvTimeList[latestTimeIndex];

			// The ticks are copied under the lock, so the arithmetic below can run without holding
			// it.
			mutex.ReleaseMutex();

			// fpsの算出
			double fps = 0;
			if (0 != usableDataCnt)
			{
				// fps算出
				uint diff = 0;
				if (firstTick <= latestTick)
				{
					diff = latestTick - firstTick;
				}
				else
				{
					// タイマーが一周した場合
					diff = uint.MaxValue - firstTick;	// 最大値までの差分取得
					diff += latestTick + 1;				// 0からの分を追加
				}
				// 差分が0の時は0.0
				if (0 != diff)
				{
					// Example: 29 intervals over 1000 ms gives 29.0 fps.
					fps = (double)usableDataCnt * 1000 / diff;
				}

			}
			return fps;
		}

		/// <summary>
		/// 現在経過時間を取得
		/// </summary>
		/// <returns>現在経過時間[ms]</returns>
		private uint GetTime()
		{
			return Native.timeGetTime();
		}
	}
}
