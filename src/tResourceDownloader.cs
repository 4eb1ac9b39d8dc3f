/*
 * Downloads a batch of files on a background thread, at most ten at a time, while a main-thread
 * coroutine reports progress and finished files through callbacks. tResourceDownloader creates one
 * WedDownloads component per batch, and its public DownloadFiles sums the sizes and starts both
 * the worker thread and UpdateProgress. The worker refills each freed slot with the next file,
 * checks CRCs and retries a failing file up to twice before counting it as done anyway. Finished
 * files pass through a list guarded by a lock, and the coroutine calls onFinish and destroys the
 * object once the worker sets downloadfinish.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using Common;
using UnityEngine;
using XLua;

/// <summary>
/// 下载文件传输对象
/// </summary>
public class DownloadFile
{
    public string _url;
    public string _saveName;
    public int _size;
    public string _savePath;
    public bool _uncompress = false;
    public uint _crc;

    public DownloadFile(string url, string name, int size, string savePath, uint crc = 0, bool uncompress = false, string saveName = null)
    {
        // URL and save path are built by plain concatenation, so url and savePath must end with a
        // separator; when saveName is given, it replaces name only in the save path.
        _url = url + name;
        _saveName = string.IsNullOrEmpty(saveName) ? name : saveName;
        _size = size;
        _savePath = savePath + _saveName;
        _uncompress = uncompress;
        _crc = crc;
        // The save path must contain '/'; everything before the last '/' is created as a
        // directory.
        string tempPath = _savePath.Substring(0, _savePath.LastIndexOf("/"));
        if (!Directory.Exists(tempPath))
        {
            Directory.CreateDirectory(tempPath);
        }
    }
}

public class tResourceDownloader
{

    /// <summary>
    /// Incremented per batch, giving each batch a distinct id and GameObject name.
    /// </summary>
    static int flag = 0;

    /// <summary> 
    /// 下载文件 
    /// </summary> 
    public static WedDownloads DowloadFiles(DownloadFile[] files, ParamCallBack onFinish, ParamCallBack onProgress = null, ParamCallBack onSingleFinish = null, params object[] tempParams)
    {
        // A null or empty batch calls onFinish at once and returns null without creating a
        // component.
        if (files == null || files.Length == 0)
        {
            onFinish(tempParams);
            return null;
        }

        var obj = new GameObject("ResourceDownloader" + flag);
        WedDownloads comp = obj.AddComponent<WedDownloads>();
        comp.DownloadFiles(flag++, files, onFinish, onProgress, onSingleFinish, tempParams);

        return comp;
    }
}

public class WedDownloads : LuaBehaviour
{
    DownloadFile[] _files;
    ParamCallBack _onFinish;
    ParamCallBack _onProgress;
    ParamCallBack _onSingleFinish;
    object[] _tempArgs;
    int _id;
    /// <summary>
    /// 文件总大小
    /// </summary>
    int _totalSize;
    /// <summary>
    /// 已下载大小
    /// </summary>
    int _downloadSize;

    /// <summary>
    /// The highest progress reported so far, used so that reported progress never goes backward.
    /// </summary>
    float _lastProgress;

    /// <summary>
    /// Cleared by PauseDownload; while it is false, the worker thread skips slot checks but keeps
    /// looping.
    /// </summary>
    bool _downloading = true;

    /// <summary>
    /// Files completed since the last report; the worker thread fills it and UpdateProgress drains
    /// it, both under locker.
    /// </summary>
    List<DownloadFile> finished = new List<DownloadFile>();
    public int TotoalSize { get { return _totalSize; } }

    /// <summary>
    /// Three parallel lists with one entry per active slot: the downloader, the index into _files
    /// it is working on, and that file's retry count.
    /// </summary>
    List<WebDownloader> downloaders = new List<WebDownloader>();
    List<int> downloadindexs = new List<int>();
    List<int> tryTimes = new List<int>();
    static int maxDownloadCnt = 10;
    /// <summary>
    /// Static, so FileStream creation in DownloadDataCallBack is serialized across all instances.
    /// </summary>
    static object threadLock = new object();

    /// <summary>
    /// Set by the worker thread once every slot has been removed; this ends the UpdateProgress
    /// loop.
    /// </summary>
    bool downloadfinish = false;

    /// <summary>
    /// Weighted progress of the in-flight downloads, written by the worker and added to the
    /// completed fraction in UpdateProgress.
    /// </summary>
    float childProgress;

    object locker = new object();

    Thread thread;

    void Awake()
    {
        // Keeps the downloader alive across scene loads.
        DontDestroyOnLoad(gameObject);
    }

    void OnDestroy()
    {
        // 线程中断
        if (!downloadfinish && thread != null)
        {
            // Aborts only a worker that has not yet set downloadfinish.
            thread.Abort();
        }
        for (int i = 0; i < downloadindexs.Count; i++)
        {
            downloaders[i].Close(false);
        }
        downloaders.Clear();
    }

    /// <summary>
    /// 开始协同下载
    /// </summary>
    /// <param name="files"></param>
    public void DownloadFiles(int id, DownloadFile[] files, ParamCallBack onFinish, ParamCallBack onProgress, ParamCallBack onSingleFinish, object[] args)
    {

        if (files.Length == 0)
        {
            onFinish(args);
            return;
        }

        _files = files;
        _onFinish = onFinish;
        _onProgress = onProgress;
        _onSingleFinish = onSingleFinish;
        _tempArgs = args;
        _id = id;

        this._totalSize = 0;
        // The sum of declared sizes is the denominator of every progress fraction.
        for (int i = 0; i < files.Length; i++)
        {
            this._totalSize += files[i]._size;
        }
        _downloadSize = 0;
        _lastProgress = 0;
        if (this._onProgress != null) this._onProgress(new object[] { 0f, this._totalSize, this._tempArgs });

        // The thread runs the parameterless DownloadFiles overload, which reads the fields set
        // above.
        thread = new Thread(DownloadFiles);
        thread.Start();

        StartCoroutine(UpdateProgress());
    }

    void DownloadFiles()
    {
        int start = 0;
        // Opens min(file count, 10) slots; for example, 25 files open slots for files 0 to 9,
        // leaving start at 10.
        int cnt = (_files.Length > maxDownloadCnt) ? maxDownloadCnt : _files.Length;
        for (int i = 0; i < cnt; i++)
        {
            WebDownloader webDownloader = new WebDownloader();
            if (!_files[start]._uncompress)
            {
                webDownloader.DownloadFile(_files[start]._url, _files[start]._savePath);
            }
            else
            {
                webDownloader.DownloadData(_files[start]._url, _files[start]._savePath, DownloadDataCallBack);
            }
            downloaders.Add(webDownloader);
            downloadindexs.Add(start++);
            tryTimes.Add(0);
        }
        float progress = 0f;
        // Runs until every file has been handed out and every slot has been removed.
        while (start < _files.Length || downloaders.Count > 0)
        {
            if (_downloading)
            {
                progress = 0;
                // i advances at the end of the body rather than in the header, so removing a slot
                // can keep i on the element that shifts into its place.
                for (int i = 0; i < downloaders.Count;)
                {
                    try
                    {
                        WebDownloader webDownloader = downloaders[i];
                        int index = downloadindexs[i];
                        if (webDownloader.finish)
                        {
                            bool success = false;
                            bool finishOne = false;
                            if (string.IsNullOrEmpty(webDownloader.error))
                            {
                                uint crc = 0;
                                // A declared CRC of 0 skips the check: crc stays 0 and matches.
                                if (_files[index]._crc != 0)
                                {
                                    crc = ResourceManager.GetFileCrc(_files[index]._savePath);
                                }
                                if (crc == _files[index]._crc)
                                {
                                    lock (locker)
                                    {
                                        finished.Add(_files[index]);
                                    }
                                    _downloadSize += _files[index]._size;
                                    success = true;
                                    finishOne = true;
                                }
                                else
                                {
                                    Debugger.LogError("the downloaded file's crc not match!");
                                    // A file whose CRC does not match is deleted before it is
                                    // retried.
                                    File.Delete(_files[index]._savePath);
                                }
                            }
                            else Debugger.LogError("Error:" + webDownloader.error);
                            if (!finishOne)
                            {
                                // After two retries (three attempts in all), the file is given up
                                // but still added to finished and counted toward the downloaded
                                // size, so the batch can complete.
                                if (tryTimes[i] >= 2)
                                {
                                    lock (locker)
                                    {
                                        finished.Add(_files[index]);
                                    }
                                    Debugger.LogError("download file : " + _files[index]._url + " fail!");
                                    _downloadSize += _files[index]._size;
                                    success = true;
                                }
                                else
                                {
                                    Debugger.LogError("retry download file : " + _files[index]._url);
                                    if (!_files[index]._uncompress)
                                    {
                                        webDownloader.DownloadFile(_files[index]._url, _files[index]._savePath);
                                    }
                                    else
                                    {
                                        webDownloader.DownloadData(_files[index]._url, _files[index]._savePath, DownloadDataCallBack);
                                    }
                                    tryTimes[i]++;
                                }
                            }
                            // success means the slot is free: it takes the next pending file with
                            // a fresh retry count, or it is closed and removed when none remain.
                            if (success)
                            {
                                if (start < _files.Length)
                                {
                                    if (!_files[start]._uncompress)
                                    {
                                        webDownloader.DownloadFile(_files[start]._url, _files[start]._savePath);
                                    }
                                    else
                                    {
                                        webDownloader.DownloadData(_files[start]._url, _files[start]._savePath, DownloadDataCallBack);
                                    }
                                    downloadindexs[i] = start++;
                                    tryTimes[i] = 0;
                                }
                                else
                                {
                                    webDownloader.Close(false);
                                    downloaders.RemoveAt(i);
                                    downloadindexs.RemoveAt(i);
                                    tryTimes.RemoveAt(i);
                                    Debugger.Log("downloaders.Count : " + downloaders.Count);
                                    // Skips i++ because the next slot has shifted down into index
                                    // i.
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // Each in-flight file adds its share of the total times its own
                            // progress; for example, a 200 KB file out of 1000 KB at 0.5 adds 0.1.
                            float rate = (float)_files[index]._size / (float)_totalSize;
                            progress += rate * webDownloader.process;
                        }
                    }
                    catch (System.Exception e)
                    {
                        // Exceptions are caught per slot, so one failing slot does not end the
                        // loop.
                        Debugger.LogError("DownloadFiles");
                        Debugger.LogError(e);
                    }
                    i++;
                }
                childProgress = progress;
            }
            // Sleeps 1 ms per pass, including while paused.
            Thread.Sleep(1);
        }
        downloadfinish = true;
    }

    /// <summary>
    /// Handles downloads marked for decompression: it takes the downloaded bytes and target path
    /// and writes the decompressed content to a newly created file with SevenZipHelper.
    /// </summary>
    void DownloadDataCallBack(System.Object[] pars)
    {
        // Any argument set other than exactly a byte array followed by a string is ignored.
        if (pars != null && pars.Length == 2)
        {
            if (pars[0] is byte[] && pars[1] is string)
            {
                byte[] bytes = pars[0] as byte[];
                string filePath = pars[1] as string;
                FileStream fs = null;
                lock (threadLock)
                {
                    fs = new FileStream(filePath, FileMode.Create);
                }
                if (!SevenZipHelper.DecompressFile(bytes, fs))
                {
                    Debugger.LogError("DecompressFile file : " + filePath + " fail!");
                }
            }
        }
    }

    /// <summary>
    /// Runs once per frame on the main thread, so every callback here is invoked on the main thread
    /// rather than on the worker.
    /// </summary>
    IEnumerator UpdateProgress()
    {
        while (!this.downloadfinish)
        {
            if (this._onSingleFinish != null && this.finished.Count > 0)
            {
                lock (this.locker)
                {
                    // The callback receives the shared list itself, which is cleared right
                    // afterward, so a caller must copy any entries it needs to keep.
                    this._onSingleFinish(this.finished);
                    this.finished.Clear();
                }
            }
            if (this._onProgress != null)
            {
                // Completed-size fraction plus in-flight fraction; for example, 600 of 1000 KB
                // done plus a childProgress of 0.1 gives 0.7.
                float p = (float)this._downloadSize / (float)this._totalSize;
                p += childProgress;
                if (p < _lastProgress)
                {
                    p = _lastProgress;
                }
                _lastProgress = p;
                this._onProgress(p, this._totalSize, this._tempArgs);
            }
            yield return 0;
        }
        // Waits one more frame, then flushes any files finished since the last pass before
        // onFinish runs.
        yield return 0;
        if (this.downloadfinish)
        {
            if (this._onSingleFinish != null && this.finished.Count > 0)
            {
                lock (this.locker)
                {
                    this._onSingleFinish(this.finished);
                    this.finished.Clear();
                }
            }
            this._onFinish(this._tempArgs);
            // Destroying the object runs OnDestroy, which closes the downloaders still held.
            GameObject.DestroyImmediate(this.gameObject);
        }
    }

    // 中断下载
    public void StopDownload()
    {
        Debugger.Log("StopDownload");
        // A stop calls onFinish just like normal completion, then destroys the object, whose
        // OnDestroy aborts the worker if it is still running.
        this._onFinish(this._tempArgs);
        GameObject.DestroyImmediate(this.gameObject);
    }

    public void PauseDownload(bool pause)
    {
        Debugger.Log("PauseDownload : " + pause);
        // Only the worker thread's slot checks stop; UpdateProgress keeps reporting every frame.
        this._downloading = !pause;
    }
}
