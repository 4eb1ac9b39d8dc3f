/*
 * Downloads song files and other listed files, shows an animated percentage bar, and calls a
 * callback once everything is on disk. OnOpen sorts the parameters and CheckNeedWork decides what
 * is missing. GetTotalSize reads each file size on a OneThread worker and then passes the sized
 * list to StartWork on the main thread. The downloader's progress and finish callbacks set a
 * target fraction that OnUpdate animates toward. On failure the window closes and reopens itself
 * with the same parameters, and a static counter limits how many times this happens.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;
using Common;

public class SongDownTip : UIWindow
{
	private GameObject _progress;
	private UILabel _progressLabel;

	private UIButton _closeButton;

	/// <summary>
	/// Static so the count survives the close-and-reopen cycle that ReTry performs.
	/// </summary>
	private static int _retrynum;
    private static int _hashval = 0;

	private Vector3 _beginpos;
	private Vector3 _endpos;

	/// <summary>
	/// _curf is the displayed fraction and _realf the target set by the downloader; both run from 0
	/// to 1.
	/// </summary>
	private float _curf;
	private float _realf;
	private float _step = 0.05f;

	private List<int> _songid = new List<int>();
    private List<BELROREN.DownloadFile> _urls = new List<BELROREN.DownloadFile>();
	private VoidCallBack _callback;

    private List<BELROREN.DownloadFile> _needDownloadFiles = new List<BELROREN.DownloadFile>();

	private bool _needdestroy = false;
	private bool _downfinish = false;

	private OneThread _thread = null;

    private long _totalsize = 0;
    private long _cursize = 0;


	protected override void OnInit()
	{
        base.OnInit();
    }

	protected override void OnDestroy()
	{
        base.OnDestroy();
    }

	protected override void OnOpen(params object[] pars)
    {
        // Parameters with the same hash count as another retry of the same request; any other
        // request resets the counter.
        int hash = pars.GetHashCode();
		if (hash == _hashval)
		{
			_retrynum ++;
		}else
		{
			_hashval = hash;
			_retrynum = 0;
		}

        base.OnOpen(pars);


		foreach (object obj in pars)
		{
			// Nonzero ints are song ids, DownloadFile values are plain files and a VoidCallBack is
			// the completion callback; zeros and other types are ignored.
			if ( obj is Int32 && (int)obj != 0)
			{
				_songid.Add((int)obj);
                continue;
			}

            if (obj is BELROREN.DownloadFile)
            {
                _urls.Add((BELROREN.DownloadFile)obj);
                continue;
            }

			if (obj is VoidCallBack)
			{
				_callback = obj as VoidCallBack;
				continue;
			}
		}

		_progress = GetChild("mask/Board/progress");
		_progressLabel = GetChildComponent<UILabel>("mask/Board/progresslab");
		_closeButton = GetChildComponent<UIButton>("mask/Cancel");
		EventDelegate.Add(_closeButton.onClick, new EventDelegate(onCloseButtonClick));

		_beginpos = _progress.transform.localPosition;
		_endpos = Vector3.zero;

		// CheckNeedWork must run before GetTotalSize, because it fills _needDownloadFiles and
		// creates the worker thread that the size query uses.
		StartUpdate();
		CheckNeedWork();
        if ( ! _downfinish)
        {
            GetTotalSize();
        }

		_progressLabel.text = String.Format("{0}%", (int)(_curf*100));
		_progress.transform.localPosition = Vector3.Lerp(_beginpos, _endpos, _curf);
    }

    protected override void OnClose()
    {
		if (_thread != null)
			_thread.exit();

        base.OnClose();
    }

	protected override bool OnUpdate(float time)
	{
		// Gives the OneThread helper its main-thread turn each frame.
		if (_thread != null)
			_thread.MainRunning();

		// The bar advances 0.05 per frame toward the target and never overshoots. For example, a
		// target of 0.3 from 0 takes six frames, showing 5%, 10% and so on up to 30%. A target
		// below the shown value is reached in one step.
		if ( Mathf.Abs(_curf - _realf) > 0.001f)
		{
			_curf += _step;
			if (_curf > _realf)
			{
				_curf = _realf;
			}

			_progressLabel.text = String.Format("{0}%", (int)(_curf*100));
			_progress.transform.localPosition = Vector3.Lerp(_beginpos, _endpos, _curf);
		}

		// The callback and close wait until the bar shows 100%, and clearing _downfinish makes
		// DownOK run only once.
		if (_downfinish && Mathf.Abs(_curf - 1.0f) < 0.001f)
		{
            _downfinish = false;
			_needdestroy = true;
            DownOK();
		}


		if ( _needdestroy)
		{
            UIManager.CloseWindow(_configData.winName,true);
			_needdestroy = false;
		}
		return false;
	}

	private void onCloseButtonClick()
	{
		_hashval = 0;
		_retrynum = 0;
		_needdestroy = true;
    }

    private void ReTry()
    {
		// After more than ten retries the window stays as it is and is not reopened.
		if (_retrynum > 10)
		{
			// INFO: after N times . no tips shown.
			return;
		}

		// Reopens the window with the same parameters it was opened with.
		var tempparams = param;
        UIManager.CloseWindow("SongDownTip", true);
        UIManager.OpenWindow("SongDownTip", tempparams);
		Debugger.Log("songdown retry:" + _retrynum);
    }

    private void DownOK()
    {
		_hashval = 0;
        _retrynum = 0;
		if(_callback != null)
			_callback();
    }

	private void CheckNeedWork()
	{
        bool needrun = false;

		// song
		if (_songid.Count > 0)
		{

			// Each song id contributes four paths, and whatever ResourceManager.NeedDownloadFiles
			// returns for them joins the download list.
			foreach (int sid in _songid)
			{
				List<string> list = new List<string> ();
				list.Add ("Optional/SingSongs/" + sid + ".txt");
				list.Add ("Optional/SingSongs/" + sid + "-lrc.txt");
			    list.Add ("Optional/SingSongs/" + sid + ".mp3");
				list.Add ("Optional/SingSongs/" + sid + "-inst.mp3");
                _needDownloadFiles.AddRange(ResourceManager.NeedDownloadFiles(list));
			}
		}

		// normal files
		if (_urls.Count > 0)
		{
            bool done = false;
            // Removes entries whose save path already exists one at a time, restarting the scan
            // after each removal so the indexes stay valid.
            while (!done)
            {
                done = true;
                for (int i = 0; i < _urls.Count; ++i)
                {
                    if (System.IO.File.Exists(_urls[i].savePath))
                    {
                        // already finished!
                        done = false;
                        _urls.RemoveAt(i);
                        break;
                    }
                }
            }
		}

        foreach (BELROREN.DownloadFile df in _urls)
        {
            BELROREN.DownloadFile df0 = new BELROREN.DownloadFile(df.url,string.Empty,df.savePath,df.size,df.crc,false);
            _needDownloadFiles.Add(df0);
        }
		
        // With nothing to fetch, the window hides itself, marks the bar full and lets OnUpdate
        // fire the callback and close on the next frame.
        if ( _needDownloadFiles.Count == 0)
        {
            //all ready
            needrun = true;
        }
		// finalize
        if (needrun)
        {
            _curf = _realf = 1.0f;
			_root.SetActive(false);
			_downfinish = true;
        }else
        {
            if (_thread == null)
            {
				_thread = new OneThread();
            }
        }      
	}

    void StartWork()
    {
        if (_needDownloadFiles.Count == 0)
        {
            return;
        }

        // A total of zero means no size could be read, so the window shows an error text and
        // retries.
        if (_totalsize == 0)
        {
            _progressLabel.text = Helper.GetLanguage(9173);
            ReTry();
            return;
        }

        foreach (BELROREN.DownloadFile df in _needDownloadFiles)
        {
            // GetTotalSize stores 1 for any size that came back as zero, so a size of 1 or less
            // marks a failed lookup and triggers a retry.
            if (df.size <= 1)
            {
                Debugger.LogError(df.url);
                _progressLabel.text = Helper.GetLanguage(9173);
                ReTry();
                return;
            }
        }

        Downloader.DownloadFiles(_needDownloadFiles, OnDownloadFinish, OnDownloadProgress);
    }

    private void OnDownloadFinish(object obj)
    {
        // Callbacks that arrive after the window root is gone are ignored.
        if (!_root)
        {
            return;
        }

        _realf= 1.0f;
        _progressLabel.text = String.Format("{0}%", 100);
        bool error = false;
        // Success is judged by every save path existing, not by the downloader's report; if any
        // file is missing, the target drops to 0 and a retry starts.
        foreach (BELROREN.DownloadFile df in _needDownloadFiles)
        {
            string savePath = df.savePath;
            if (!System.IO.File.Exists(savePath))
            {
                error = true;
                break;
            }
        }

        if (error)
        {
            _realf = 0.0f;
            ReTry();
        }
        else
        {
            _downfinish = true;
            _realf = 1.0f;
        }
    }

    private void OnDownloadProgress(object obj)
    {
        if (!_root)
        {
            return;
        }

        // The progress payload is an object array whose first item is the fraction as a float.
        object[] param = obj as object[];
        float f = (float)param[0];
        _realf = f;
    }

    private void GetTotalSize()
    {
        List<string> urls = new List<string>();
        foreach (BELROREN.DownloadFile df in _needDownloadFiles)
        {
            urls.Add(df.url);
        }

        _totalsize = 0;
        // The HEAD requests run on the worker, and the rebuilt file list and then StartWork are
        // queued back to the main thread.
        _thread.RunOnThread(delegate()
            {
                List<long> sizes = new List<long>();
                foreach (string url in urls)
                {
                    long s = GetHttpLength(url);
                    // Each file's size uses 1 in place of a zero result, but the total adds the
                    // raw value, so the total stays zero only when every lookup returned zero.
                    sizes.Add( s == 0 ? 1 : s);
                    _totalsize += s;
                }
                _thread.RunOnMain(delegate()
                {
                    for (int i = 0; i < _needDownloadFiles.Count; ++i)
                    {
                        BELROREN.DownloadFile df = _needDownloadFiles[i];
                        _needDownloadFiles[i] = new BELROREN.DownloadFile(df.url, string.Empty, df.savePath, (int)sizes[i], df.crc, df.uncompress);
                    }
                });

                _thread.RunOnMain(StartWork);
            }
        );
    }

    public static bool MyRemoteCertificateValidationCallback(System.Object sender,
		System.Security.Cryptography.X509Certificates.X509Certificate certificate,
		System.Security.Cryptography.X509Certificates.X509Chain chain,
		System.Net.Security.SslPolicyErrors sslPolicyErrors)
	{
		return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
	}
    /// <summary>
    /// Sends a HEAD request with a 25 second timeout and returns the Content-Length when the status
    /// is 200, otherwise 0.
    /// </summary>
    private static long GetHttpLength(string url)
    {
        long length = 0;
        try
        {
            Debugger.Log(url);

			System.Net.ServicePointManager.ServerCertificateValidationCallback +=
				MyRemoteCertificateValidationCallback;
            System.Net.HttpWebRequest req = (System.Net.HttpWebRequest)System.Net.WebRequest.CreateDefault(new Uri(url));
            req.Method = "HEAD";
            req.Timeout = 25000;
            System.Net.HttpWebResponse res = (System.Net.HttpWebResponse)req.GetResponse();
            if (res.StatusCode == System.Net.HttpStatusCode.OK)
            {

                length = res.ContentLength;

            }
            res.Close();
            return length;
        }
        catch (System.Net.WebException ex)
        {
			Debugger.LogError(url);
			Debugger.LogError(ex);

			// On a web error it returns 0, or 1 once the shared retry count has reached 9.
			if (_retrynum >= 9)
			{
				// step over
				Debugger.LogError("step over check len!");
				return 1;
			}

            return 0;
        }
    }
}
