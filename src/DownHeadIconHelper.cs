/*
 * Fetches head-icon textures for UITexture widgets one request at a time. Each request is served
 * from the texture cache, then from an md5-named .jpg on disk, and otherwise from the URL, whose
 * bytes are saved to that file. DownFile queues a URL entry and a waiting-widget entry, then
 * nudges the worker. BeginDown pops the newest URL entry and runs the downline coroutine, and
 * DownFinish hands the texture to every widget still waiting on that md5 before starting the next
 * entry. The _worktag field gates this: requests made before Start stay queued, and none start
 * while a download runs.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using XLua;

/// <summary>
/// 下载文件: 下载http远程文件保存至文件夹，
/// 已下载过的文件将不重复下载
/// </summary>
[Hotfix]
class DownHeadIconHelper :　LuaBehaviour
{
    static DownHeadIconHelper Ins = null;

    /// <summary>
    /// Start and DownFinish set this to 1, and BeginDown sets it to 2. onNewTask starts work only
    /// at 1, so a request made while a download runs just waits in _urls until DownFinish picks it
    /// up.
    /// </summary>
    int _worktag = 0;//0=空闲，1=开始，2=工作中

    /// <summary>
    /// Used as a stack: BeginDown takes the last entry, so the newest request is fetched first.
    /// </summary>
    List<UrlStruct> _urls;
    /// <summary>
    /// Widgets waiting for a texture, matched to finished downloads by md5 rather than by URL.
    /// </summary>
    List<TexStruct> _texs;

    public DownHeadIconHelper()
    {
        _urls = new List<UrlStruct>();
        _texs = new List<TexStruct>();
    }

    private class TexStruct
    {
        public UITexture _obj;
        public string _md5;
        public System.Action<bool, UnityEngine.Texture> _callback;
    }
    private class UrlStruct
    {
        public string _url;
        public string _md5;
        public string _filename;
        public string _fullpath;
        public System.Action<bool, UnityEngine.Texture> _callback;
    }

    /// <summary>
    /// 获取管理器，不存在时自动创建
    /// </summary>
    /// <returns></returns>
    public static DownHeadIconHelper getInstance()
    {
        // A destroyed Unity object is not a C# null but still tests false, so the !Ins check also
        // replaces a helper whose GameObject was destroyed.
        if (DownHeadIconHelper.Ins == null || !DownHeadIconHelper.Ins)
        {
            GameObject go = new GameObject();
            go.name = "DownHeadIconHelper";
            // AddComponent builds the helper, but its Start runs later, so requests made right
            // after creation stay queued with _worktag still 0.
            DownHeadIconHelper.Ins = go.AddComponent<DownHeadIconHelper>();
        }
        return DownHeadIconHelper.Ins;
    }

    //下载头像/====================================================

    /// <summary>
    /// 下载图像
    /// </summary>
    /// <param name="url"></param>
    /// <param name="md5"></param>
    /// <param name="texobj"></param>
    public void DownFile(string url, string md5, UITexture texobj, System.Action<bool, UnityEngine.Texture> callback)
    {
        // Files are named by md5, e.g. md5 abc gives abc.jpg in the photo directory, so the same
        // md5 maps to the same file whatever the URL.
        string filename = md5 + ".jpg";
        string fullpath = RoleData.StandFilePath(System.IO.Path.Combine(Singleton<DirContainer>.Instance.photo, filename));

        UrlStruct us = new UrlStruct();
        us._url = url;
        us._md5 = md5;
        us._filename = filename;
        us._fullpath = fullpath;
        us._callback = callback;
        _urls.Add(us);

        TexStruct ts = new TexStruct();
        ts._obj = texobj;
        ts._md5 = md5;
        ts._callback = callback;
        // Drops earlier waiting entries for this widget so only this request's callback reaches
        // it; the earlier URL entry stays in _urls and is still fetched.
        RemoveOldTex(texobj);
        _texs.Add(ts);

        onNewTask();
    }

    void RemoveOldTex(UITexture tex)
    {
        int s = -1;
        // Loops because one widget can appear several times, removing matches until FindIndex
        // returns -1.
        while ((s = _texs.FindIndex(a => a._obj == tex)) != -1)
        {
            _texs.RemoveAt(s);
        }
    }

    void onNewTask()
    {
        if (_worktag == 0)
        {
            return;
        }
        if (_worktag == 1)
        {
            BeginDown();
        }
    }


    void Start()
    {
        _worktag = 1;
        if (_urls.Count > 0)
        {
            BeginDown();
        }
    }

    void BeginDown()
    {
        if (_urls.Count == 0)
        {
            return;
        }
        _worktag = 2;
        UrlStruct urlst = _urls[_urls.Count - 1];
        _urls.RemoveAt(_urls.Count - 1);
        StartCoroutine(downline(urlst));
    }

    IEnumerator downline(UrlStruct url)
    {
        Texture cachedTexture = LocalTextureCache.Instance.GetTextureByMd5(url._md5);
        if (cachedTexture)
        {
            DownFinish(true, url, cachedTexture);
        }
        else
        {
            if (System.IO.File.Exists(url._fullpath))
            {
                UnityEngine.WWW getloc = new UnityEngine.WWW(@"file:///" + url._fullpath);
                yield return getloc;
                if (string.IsNullOrEmpty(getloc.error))
                {
                    DownFinish(true, url, getloc.texture);
                }
                else
                {
                    // An unreadable local file is deleted and downline restarts for the same
                    // entry, which then skips this branch and downloads from the URL; _worktag
                    // stays 2 meanwhile.
                    System.IO.File.Delete(url._fullpath);
                    StartCoroutine(downline(url));
                }
                yield break;
            }
            Debugger.Log(url._url);
            UnityEngine.WWW getFile = new UnityEngine.WWW(url._url);
            yield return getFile;
            if (string.IsNullOrEmpty(getFile.error))
            {
                // The bytes are written before DownFinish, so a later request for this md5 finds
                // the file on disk.
                System.IO.File.WriteAllBytes(url._fullpath, getFile.bytes);
                DownFinish(true, url, getFile.texture);
            }
            else
            {
                // On failure the URL and error are logged, no callback runs, and the waiting
                // entries for this md5 stay in _texs.
                DownFinish(false, url, null, getFile.error);
            }
        }
    }

    void DownFinish(bool ok, UrlStruct url, Texture tex, string tip = null)
    {
        // Resetting to 1 lets the next queued entry start; BeginDown sets it to 2 again.
        _worktag = 1;
        if (!ok)
        {
            Debugger.Log(url._url);
            Debugger.Log(tip);
        }
        else
        {
            LocalTextureCache.Instance.CacheTexture(url._md5, tex);
            int s = -1;
            // The callback runs once per live UITexture waiting on this md5, each with the
            // callback of its own request.
            while ((s = _texs.FindIndex(a => a._md5 == url._md5)) != -1)
            {
                TexStruct ts = _texs[s];
                // A widget destroyed while waiting fails this check, so its callback is skipped
                // but its entry is still removed.
                if (ts._obj)
                {
                    ts._callback(true, tex);
                }
                _texs.RemoveAt(s);
            }
        }
        if (_urls.Count > 0)
        {
            BeginDown();
        }
    }
}
