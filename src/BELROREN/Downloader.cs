#if !UNITY_EDITOR

using System.Collections;
using System.Collections.Generic;
using Common;
using UnityEngine;

namespace BELROREN
{
	/// <summary>
	/// Downloads a batch of BELROREN.DownloadFile. Plain files go through the batch downloader
	/// WedDownloads (tResourceDownloader.cs); for patches, the pieces that lie in one big file on
	/// the server (DownloadFile.bigfile) are read in one ranged request each by BigDownloader.
	/// Callbacks run on the main thread: completeCB gets selectParams, stepCompleteCB the progress
	/// (progress, total size, selectParams), stepStartCB selectParams when the batch starts.
	/// </summary>
	public class Downloader
	{
		// Download settings that the Lua side may change.
		public static int downloadType = 0;
		// Tries of a big-file range on its first url before its second one is used.
		public static int retriesNum = 3;
		public static int maxDownloadCnt = 10;
		public static int maxBreakSize = 0;
		public static int singleThreadDownloadSize = 0;

		private WedDownloads _files;
		private List<BigDownloader> _bigDownloaders = new List<BigDownloader>();
		private ParamCallBack _completeCB;
		private ParamCallBack _stepCompleteCB;
		private object[] _selectParams;
		private int _totalSize;
		// Bytes of the plain files, and the part of them downloaded.
		private int _filesSize;
		private float _filesProgress;
		private float _progress;
		private bool _filesDone;
		private bool _isDone;
		private bool _stopped;
		private Coroutine _bigFileRoutine;

		public bool IsDone
		{
			get { return _isDone; }
		}

		public float Progress
		{
			get { return _progress; }
		}

		public int TotoalSize
		{
			get { return _totalSize; }
		}

		/// <summary>
		/// writeBinary: the files are LZMA archives, written out decompressed.
		/// </summary>
		public Downloader(List<DownloadFile> downloadFiles, ParamCallBack completeCB, ParamCallBack stepCompleteCB, ParamCallBack stepStartCB, object[] selectParams, bool writeBinary)
		{
			_completeCB = completeCB;
			_stepCompleteCB = stepCompleteCB;
			_selectParams = selectParams ?? new object[0];

			List<global::DownloadFile> files = new List<global::DownloadFile>();
			Dictionary<string, BigDownloader> bigFiles = new Dictionary<string, BigDownloader>();
			foreach (DownloadFile file in downloadFiles)
			{
				_totalSize += file.size;
				if (file.bigfile)
				{
					// The pieces of one big file are read in their order on the server.
					BigDownloader big;
					if (!bigFiles.TryGetValue(file.bigFileUrl, out big))
					{
						big = new BigDownloader();
						big.mIndex = bigFiles.Count;
						big.mUrl = file.bigFileUrl;
						big.mUrl2 = string.IsNullOrEmpty(file.bigFileUrl2) ? file.bigFileUrl : file.bigFileUrl2;
						bigFiles.Add(file.bigFileUrl, big);
						_bigDownloaders.Add(big);
					}
					big.mDownloadIndexList.Add(big.mDownloadList.Count);
					big.mDownloadList.Add(file);
				}
				else
				{
					_filesSize += file.size;
					files.Add(new global::DownloadFile(file.url, string.Empty, file.size, file.savePath, file.crc, file.uncompress || writeBinary));
				}
			}
			foreach (BigDownloader big in _bigDownloaders)
			{
				big.mDownloadList.Sort((a, b) => a.startpos.CompareTo(b.startpos));
			}

			if (stepStartCB != null)
			{
				stepStartCB(_selectParams);
			}
			_filesDone = files.Count == 0;
			if (!_filesDone)
			{
				_files = tResourceDownloader.DowloadFiles(files.ToArray(), OnFilesFinish, OnFilesProgress, null, _selectParams);
			}
			_bigFileRoutine = GameUpdater.Instance.StartCoroutine(UpdateBigFiles());
		}

		public static Downloader DownloadFiles(List<DownloadFile> downloadFiles, ParamCallBack completeCB, ParamCallBack stepCompleteCB = null, ParamCallBack stepStartCB = null, params object[] selectParams)
		{
			return new Downloader(downloadFiles, completeCB, stepCompleteCB, stepStartCB, selectParams, false);
		}

		/// <summary>
		/// The files of a patch: pieces of its big files included.
		/// </summary>
		public static Downloader DownloadPatchFiles(List<DownloadFile> downloadFiles, ParamCallBack completeCB, ParamCallBack stepCompleteCB = null, ParamCallBack stepStartCB = null, params object[] selectParams)
		{
			return DownloadFiles(downloadFiles, completeCB, stepCompleteCB, stepStartCB, selectParams);
		}

		// pars: the part of the plain files downloaded, their size, selectParams.
		private void OnFilesProgress(params object[] pars)
		{
			_filesProgress = (float)pars[0];
			Report();
		}

		private void OnFilesFinish(params object[] pars)
		{
			_files = null;
			_filesDone = true;
			_filesProgress = 1f;
		}

		// Downloaded bytes over the total, of both kinds of download.
		private void Report()
		{
			if (_totalSize <= 0)
			{
				return;
			}
			float done = _filesProgress * _filesSize;
			foreach (BigDownloader big in _bigDownloaders)
			{
				done += big.finish && big.error == null ? big.size : big.downloadsize;
			}
			float progress = Mathf.Clamp01(done / _totalSize);
			if (progress > _progress)
			{
				_progress = progress;
			}
			if (_stepCompleteCB != null)
			{
				_stepCompleteCB(_progress, _totalSize, _selectParams);
			}
		}

		// Runs the big-file downloads one after another, retrying a failed one, then ends the batch
		// once the plain files are done too.
		private IEnumerator UpdateBigFiles()
		{
			foreach (BigDownloader big in _bigDownloaders)
			{
				big.mCurmRetriesNum = 0;
				big.Start();
				while (true)
				{
					while (!big.finish)
					{
						Report();
						yield return null;
					}
					if (big.error == null || big.mCurmRetriesNum >= retriesNum * 2)
					{
						if (big.error != null)
						{
							Debugger.LogError("download big file fail: " + big.mUrl);
						}
						big.Close();
						break;
					}
					big.mCurmRetriesNum++;
					big.Close();
					big.Start();
				}
			}
			while (!_filesDone)
			{
				yield return null;
			}
			_bigFileRoutine = null;
			Finish();
		}

		private void Finish()
		{
			if (_isDone)
			{
				return;
			}
			_isDone = true;
			_progress = 1f;
			if (_completeCB != null)
			{
				_completeCB(_selectParams);
			}
		}

		public void PauseDownload(bool isPause)
		{
			if (_files != null)
			{
				_files.PauseDownload(isPause);
			}
		}

		/// <summary>
		/// Ends the batch where it is; the complete callback runs as when it is done.
		/// </summary>
		public void StopDownload()
		{
			if (_stopped)
			{
				return;
			}
			_stopped = true;
			if (_bigFileRoutine != null)
			{
				GameUpdater.Instance.StopCoroutine(_bigFileRoutine);
				_bigFileRoutine = null;
			}
			// The running range read ends by itself; its file is closed here.
			foreach (BigDownloader big in _bigDownloaders)
			{
				big.Close();
			}
			if (_files != null)
			{
				WedDownloads files = _files;
				_files = null;
				// Its complete callback ends only the plain files.
				files.StopDownload();
			}
			Finish();
		}

		public void Dispose()
		{
			StopDownload();
			_bigDownloaders.Clear();
		}
	}
}
#endif
