/*
 * Runs the launcher's update flow before the game connects to a server, reporting every step
 * through one message dialog (_msg), an info label, a progress bar and the system loading overlay.
 * OnOpen first resumes leftover work: a saved patch file is applied, and a downloaded new.apk is
 * installed or deleted. Otherwise it checks the network and asks ResourceManager for the version
 * state. That result leads to a resource update, an in-game binary patch, a full mini apk
 * download, or a store URL. Downloads share _curdownloader and a network watcher coroutine. A
 * patch is applied on a worker thread that a main-thread coroutine polls through createFinish and
 * creteRes, and every successful path ends in ConnectServer.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using Common;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using BELROREN;

public class LaunchWindow : UIWindow {

    LaunchMsg _msg;
    UILabel _labelInfo;
    UIProgressBar _progressBar;
    UILabel _progressLabel;
    GameObject _updateInfoRoot;
    UILabel _LabelupdateInfo;
    GameObject _loading;

    /// <summary>
    /// Coroutine host taken from (or added to) the window root; every coroutine in this class is
    /// started on it.
    /// </summary>
    MonoBehaviour _momo;
    /// <summary>
    /// Downloader returned by ResourceManager for the active download; CheckDownloading and
    /// CheckNetWork act only while it is non-null.
    /// </summary>
    WedDownloads _curdownloader;

    /// <summary>
    /// Set once the update-info text has been requested, so the progress callbacks, which fire many
    /// times, start DownloadUpdateInfo only once.
    /// </summary>
    bool showUpdateInfo;
    string targetVer = string.Empty;

    /// <summary>
    /// Set only by DownloadPatchConfig on a matching patch; when null, OnDownloadPatchFinish and
    /// WaiteCreateApk fall back to the size and MD5 saved in PlayerPrefs.
    /// </summary>
    PatchChannel curPatchChannel;
    Patch curPatch;

    string versionUrl = string.Empty;


    /// <summary>
    /// Native entry point that builds newPath from oldPath plus the patch at patchPath;
    /// WaiteCreateApk treats a return of 0 as success and shows any other value as an error code.
    /// </summary>
    [DllImport("patch", CallingConvention = CallingConvention.StdCall)] 
    public static extern int patch(string oldPath, string newPath, string patchPath);

    protected override void OnInit()
    {
   
    }

    protected override void OnDestroy()
    {
        SystemLoading.HideSystemLoading();
    }

    /// <summary>
    /// Every widget is hidden before any branch runs, so each branch below only has to turn on what
    /// it needs.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        _msg = new LaunchMsg(GetChild("Mask/Msg"));
        _msg.Close();
        _labelInfo = GetChildComponent<UILabel>("Mask/LabelInfo");
        _labelInfo.gameObject.SetActive(false);
        _progressBar = GetChildComponent<UIProgressBar>("Mask/ProgressBar");
        _progressBar.gameObject.SetActive(false);
        _progressLabel = GetChildComponent<UILabel>("Mask/LabelProgress");
        _progressBar.gameObject.SetActive(false);
        _progressLabel.text = string.Empty;
        _loading = GetChild("Mask/Loading");
        _loading.SetActive(false);

        _updateInfoRoot = GetChild("Mask/UpdateInfo");
        _updateInfoRoot.SetActive(false);
        _LabelupdateInfo = GetChildComponent<UILabel>("Mask/UpdateInfo/Scroll View/Label");

        //用moomo开启协成
        _momo = Root.GetComponent<MonoBehaviour>();
        if (_momo == null)
        {
            _momo = Root.AddComponent<MonoBehaviour>();
        }

        
        //用mini apk 保存的patch文件直接更新
        if (File.Exists(Singleton<ResourceManager>.Instance.mDataPath + "update.patch"))
        {
            // With no curPatchChannel in this case, OnDownloadPatchFinish reuses the ApkSize and
            // ApkMd5 values it saved in PlayerPrefs on the run that downloaded the patch.
            OnDownloadPatchFinish(null);
            return;
        }

        //如果有new.apk 并且装不了，验证更新的apk版本
        string targetApk = Application.persistentDataPath + "/new.apk";
        if (File.Exists(targetApk))
        {
            targetVer = PlayerPrefs.GetString("TARGET_VER", string.Empty);
            Debugger.Log("targetVer : " + targetVer);
            Debugger.Log("currentVer : " + ClientConfigs.clientVersion);
            //如果要更新到的版本和现在的版本一样,而apk文件还存在,说明安装失败了,直接删除
            //or new.apk不是最新的那个版本，直接删除
            if(string.IsNullOrEmpty(targetVer) || targetVer.Equals(ClientConfigs.clientVersion))
            {
                File.Delete(targetApk);
            }
            else
            {
                //new.apk 可以安装
                AndroidJavaClass cls_UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
                AndroidJavaObject jo_Activity = cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");   
                // Calls SetupApk on the current Android activity with the apk path, and then shows
                // a dialog whose confirm button calls ShowInstallApk to run the same install
                // again.
                jo_Activity.Call("SetupApk", targetApk);

                _msg.Open();
                _msg.SetInfo(
                    Helper.GetLanguage(501),
                    Helper.GetLanguage(502),
                    ShowInstallApk
                );
                // Returning here skips CheckNet, so no version check runs while an install is
                // pending.
                return;
            }
        }

        CheckNet();
    }

    IEnumerator DownloadUpdateInfo()
    {
        // Set before the yield so that progress callbacks arriving during the request do not start
        // a second copy.
        showUpdateInfo = true;
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.updateInfoUrl);
        yield return www;
        // The panel is shown only when the request succeeded and returned text, so failures leave
        // it hidden.
        if (string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text))
        {
            _updateInfoRoot.SetActive(true);
            _LabelupdateInfo.text = www.text;
        }
    }

    /// <summary>
    /// Expects obj to be object[] { float required, float available } with boxed floats, since the
    /// casts are unboxing casts. The shortfall is required minus available; for example, 50
    /// required and 30 available shows 20.00.
    /// </summary>
    void NoStorage(object obj)
    {
        object[] param = obj as object[];
        float size = (float)param[0];
        float localLeft = (float)param[1];
        float left = size - localLeft;
        _labelInfo.gameObject.SetActive(false);
        _progressBar.gameObject.SetActive(false);
        _progressLabel.gameObject.SetActive(false);
        _updateInfoRoot.SetActive(false);
        SystemLoading.HideSystemLoading();
        _msg.Open();
        _msg.SetInfo(
            Helper.GetLanguage(446),
            string.Format(Helper.GetLanguage(447), size.ToString("F2"), left.ToString("F2")),
            NoStorage
            );
    }

    /// <summary>
    /// Used as the confirm action of the fatal dialogs (no storage, bad patch result), so each of
    /// them ends in Application.Quit.
    /// </summary>
    void NoStorage()
    {
        Application.Quit();
    }

    /// <summary>
    /// 检查网络
    /// </summary>
    void CheckNet()
    {
        _msg.Close();
        _progressBar.gameObject.SetActive(false);
        _progressLabel.gameObject.SetActive(false);
        _labelInfo.gameObject.SetActive(true);
        _labelInfo.text = Helper.GetLanguage(279);

        NetworkHelper.NetworkType netWorkType = NetworkHelper.GetNetWorkType();
        Debugger.Log(netWorkType);

        // Any network type other than NT_NONE, including mobile data, goes on to the version
        // check.
        if (netWorkType != NetworkHelper.NetworkType.NT_NONE)
        {
            CheckVersion();
        }
        else
        {
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            SystemLoading.HideSystemLoading();
            _msg.Open();
            _msg.SetInfo(Helper.GetLanguage(280),
                         Helper.GetLanguage(281),
                         CheckNet);
        }
    }

    /// <summary>
    /// 检查版本
    /// </summary>
    void CheckVersion()
    {
        _labelInfo.text = Helper.GetLanguage(291);
        SystemLoading.ShowSystemLoading(Helper.GetLanguage(291));
        // ResourceManager reports back through CheckVersionFinish with either an object[] or a
        // boxed int, and the two shapes are handled separately there.
        Singleton<ResourceManager>.Instance.CheckVersion(CheckVersionFinish);
    }

    void CheckVersionFinish(object obj)
    {
        Debugger.Log("CheckVersionFinish:" + obj);

        //只涉及静态资源更新,先检测网络是否是wifi,再弹出对话框
        if (obj is object[])
        {
            object[] param = obj as object[];
            int res = (int)param[0];
            int size = (int)param[1];
            if (res == 2)
            {
                SystemLoading.HideSystemLoading();
                NetworkHelper.NetworkType netWorkType = NetworkHelper.GetNetWorkType();
                Debugger.Log(netWorkType);
                // The update starts without asking when on Wi-Fi or when size is below 5120; for
                // example, size 3000 on mobile data starts at once, while 8000 asks first.
                if (netWorkType == NetworkHelper.NetworkType.NT_WIFI || size < 5120)
                {
                    OnUpdateResource();
                }
                else
                {
                    _labelInfo.gameObject.SetActive(false);
                    _updateInfoRoot.SetActive(false);
                    _msg.Open();
                    _msg.SetInfo(Helper.GetLanguage(284),
                                 string.Format(Helper.GetLanguage(285), GetSizeStr(size)),
                                 OnUpdateResource);
                }
            }
        }
        else
        {
            // In the int form, 0 connects at once, 1 needs a client update and 3 is a network
            // failure; any other value leaves the window as it is.
            int res = (int)obj; 
            if (res == 0)
            {
                ConnectServer();
            }

            //请更新应用
            else if (res == 1)
            {
                //该渠道不走版本更新,直接连接服务器
                if (Singleton<sdkhelper>.Instance.sdk == "wdj"
                    && Singleton<sdkhelper>.Instance.platform == "android"
                    && Singleton<sdkhelper>.Instance.source == "wdj2")
                {
                    ConnectServer();
                }
                //检测版本是否是patch升级
                else
                {
                    // updateInGame selects the in-game binary patch path; otherwise the user is
                    // sent to an external update URL.
                    if (Singleton<sdkhelper>.Instance.updateInGame)
                    {
                        _momo.StartCoroutine(DownloadPatchConfig());
                    }
                    else
                    {
                        _momo.StartCoroutine(GetVersionUrl());
                    }
                }
            }

            //检查网络
            else if (res == 3)
            {
                _labelInfo.gameObject.SetActive(false);
                _updateInfoRoot.SetActive(false);
                SystemLoading.HideSystemLoading();
                _msg.Open();
                _msg.SetInfo(Helper.GetLanguage(280),
                             Helper.GetLanguage(281),
                             CheckNet);
            }

        }
    }

    /// <summary>
    /// 获取升级信息
    /// </summary>
    IEnumerator DownloadPatchConfig()
    {
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.versionUrl + "patchs.txt");
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            // Spaces, newlines and tabs are stripped before parsing, so the file's layout has no
            // effect on PatchConfigs.Parse.
            string key = www.text.Replace(" ", string.Empty);
            key = key.Replace("\n", string.Empty);
            key = key.Replace("\t", string.Empty);
            PatchConfigs configs = PatchConfigs.Parse(key);
            if (configs != null)
            {
                // Versions are compared through GetVersionValue and not as strings, and a patch is
                // considered only when the server's newVersion is strictly higher.
                if (ResourceManager.GetVersionValue(configs.newVersion) > ResourceManager.GetVersionValue(ClientConfigs.clientVersion))
                {
                    PatchChannel channel = configs.GetChannel(Singleton<sdkhelper>.Instance.channelName);
                    if (channel != null)
                    {
                        Patch patch = channel.GetTargetPatch(ClientConfigs.clientVersion);
                        if (patch != null)
                        {
                            // The patch is valid only for the exact file it was built from, so the
                            // MD5 of the file at Application.dataPath must equal the patch's
                            // oldmd5_mini.
                            string cmd5 = ResourceManager.GetFileMd5(Application.dataPath);
                            string tmd5 = patch.oldmd5_mini;
                            if (cmd5.Equals(tmd5))
                            {
                                // These assignments must happen before the dialog opens, because
                                // OnUpdateVersion reads curPatch and OnDownloadPatchFinish reads
                                // curPatchChannel.
                                targetVer = configs.newVersion;

                                curPatchChannel = channel;
                                curPatch = patch;

                                _labelInfo.gameObject.SetActive(false);
                                _updateInfoRoot.SetActive(false);
                                SystemLoading.HideSystemLoading();
                                _msg.Open();
                                _msg.SetInfo(
                                    Helper.GetLanguage(282),
                                    Helper.GetLanguage(283),
                                    OnUpdateVersion
                                );
                            }
                            else
                            {
                                Debugger.LogError("md5 don't match! download mini apk!");
                                // Each failure branch in this coroutine, whether a download,
                                // parse, version, channel, patch or MD5 failure, falls back to the
                                // full mini apk download.
                                DownladMiniApk();
                            }
                        }
                        else
                        {
                            Debugger.LogError(Singleton<sdkhelper>.Instance.channelName + " has no patch : " + ClientConfigs.clientVersion + " to " + configs.newVersion);
                            DownladMiniApk();
                        }
                    }
                    else
                    {
                        Debugger.LogError("has no patch : " + Singleton<sdkhelper>.Instance.channelName);
                        DownladMiniApk();
                    }
                }
                else
                {
                    Debugger.LogError("patch version is small than clientVersion!");
                    DownladMiniApk();
                }
            }
            else
            {
                Debugger.LogError("Parse patchs.txt fail!");
                DownladMiniApk();
            }
        }
        else
        {
            Debugger.LogError(www.error);
            Debugger.LogError("DownloadPatchConfig fail!");
            DownladMiniApk();
        }
    }

    IEnumerator GetVersionUrl()
    {
        // Reset first so that a URL from an earlier call can never be reused when this download or
        // parse fails.
        versionUrl = string.Empty;
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.versionUrl + "versionurl.txt");
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            string key = www.text.Replace(" ", string.Empty);
            key = key.Replace("\n", string.Empty);
            key = key.Replace("\t", string.Empty);
            VersionUrlConfigs configs = VersionUrlConfigs.Parse(key);
            if (configs != null)
            {
                versionUrl = configs.GetChannelUpdateUrl(Singleton<sdkhelper>.Instance.channelName);
            }
            else
            {
                Debugger.LogError("parse versionurl.txt fail!");
            }
        }
        else
        {
            Debugger.LogError(www.error);
            Debugger.LogError("download versionurl.txt fail!");
        }

        //默认用sdk的
        if (string.IsNullOrEmpty(versionUrl))
        {
            // The sdk's versionUrl is used whenever the channel lookup gave nothing, including
            // after a failed download or parse.
            versionUrl = Singleton<sdkhelper>.Instance.versionUrl;
        }

        Debugger.Log(versionUrl);

        // Runs after every outcome, so the update dialog always appears, with versionUrl set to
        // either the channel URL or the sdk default.
        _labelInfo.gameObject.SetActive(false);
        _updateInfoRoot.SetActive(false);
        SystemLoading.HideSystemLoading();
        _msg.Open();
        _msg.SetInfo(
            Helper.GetLanguage(282),
            Helper.GetLanguage(283),
            OnUpdateVersion
        );
    }

    void CheckDownloading()
    {
        Debugger.Log("CheckDownloading,  _curdownloader : " + _curdownloader);
        if (_curdownloader != null)
        {
            //提示显示进度条
            _msg.Close();
            _labelInfo.gameObject.SetActive(true);
            // Resets the label, bar and percent to zero before the first progress callback, with
            // the total taken from the downloader.
            _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(0), GetSizeStr(_curdownloader.TotoalSize));
            _progressBar.gameObject.SetActive(true);
            _progressBar.value = 0;
            _progressLabel.gameObject.SetActive(true);
            _progressLabel.text = "0%";
            // Each call starts a new watcher; OnRetryDownload relies on this to resume watching
            // after a pause.
            _momo.StartCoroutine(CheckNetWork());
        }
    }


    IEnumerator CheckNetWork()
    {
        // The first yield skips the frame the watcher was started in before the first network
        // check.
        yield return 0;
        while (true)
        {
            if(_curdownloader != null)
            {
                NetworkHelper.NetworkType netWorkType = NetworkHelper.GetNetWorkType();
                if (netWorkType == NetworkHelper.NetworkType.NT_NONE)
                {
                    // On losing the network the download is paused and the loop exits; watching
                    // starts again only through the retry dialog.
                    _curdownloader.PauseDownload(true);
                    _msg.Open();
                    _msg.SetInfo(Helper.GetLanguage(498),
                        Helper.GetLanguage(499),
                        OnRetryDownload);
                    break;
                }
                else
                {
                    // Polls once per frame for as long as a downloader is set and the network is
                    // up.
                    yield return 0;
                }
            }
            else
            {
                break;
            }
        }

        if (_curdownloader == null)
        {
            Debugger.Log("check CheckDownloading finish!");
        }
    }

    /// <summary>
    /// Resumes the paused download, and CheckDownloading then resets the progress display and
    /// starts a fresh watcher.
    /// </summary>
    void OnRetryDownload()
    {
        _curdownloader.PauseDownload(false);
        CheckDownloading();
    }

    void OnUpdateVersion()
    {
        if (Singleton<sdkhelper>.Instance.updateInGame)
        {
            // This path needs curPatch, which is set only by DownloadPatchConfig; the patch URL is
            // the config base URL plus the patch's relative patch_mini path.
            int size = curPatch.size_mini;
            string url = Singleton<ClientConfigs>.Instance.versionUrl + curPatch.patch_mini;
            _curdownloader = Singleton<ResourceManager>.Instance.UpdatePatch(
                                OnUpdatePatchProgress,
                                OnDownloadPatchFinish,
                                url, string.Empty, size
                            );
            CheckDownloading();
        }
        else
        {
            // After opening the URL the same dialog is shown again, so the user can reopen the
            // link at any time without a way past this screen.
            Application.OpenURL(versionUrl);
            _msg.Open();
            _msg.SetInfo(
                Helper.GetLanguage(282),
                Helper.GetLanguage(283),
                OnUpdateVersion
            );
        }
    }

    void OnUpdatePatchProgress(object obj)
    {
        object[] param = obj as object[];
        float progress = (float)param[0];
        int size = (int)param[1];
        // The downloaded amount is estimated from the fraction, not reported; for example, size
        // 20000 at progress 0.5 gives 10000, and the percent label shows 50%.
        int localSize = (int)(size * progress);
        _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(localSize), GetSizeStr(size));
        _progressBar.value = progress;
        _progressLabel.text = string.Format("{0}%", (int)(progress * 100));
        if (!showUpdateInfo)
        {
            _momo.StartCoroutine(DownloadUpdateInfo());
        }
    }

    void OnDownloadPatchFinish(object obj)
    {
        Debugger.Log("OnDownloadPatchFinish");
        string patchFilePath = Singleton<ResourceManager>.Instance.mDataPath + "update.patch";
        // Success is judged only by whether update.patch exists; a missing file offers a retry
        // through OnUpdateVersion.
        if (!File.Exists(patchFilePath))
        {
            Debugger.LogError("Download patch fail!");
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            SystemLoading.HideSystemLoading();
            _msg.Open();
            _msg.SetInfo(
                Helper.GetLanguage(493),
                Helper.GetLanguage(495),
                OnUpdateVersion
            );
            return;
        }

        //patch安装
        float useLeft = curPatchChannel != null ? curPatchChannel.size_mini / 1024f : PlayerPrefs.GetFloat("ApkSize", 0);
        string patchMd5 = curPatchChannel != null ? curPatchChannel.md5_mini : PlayerPrefs.GetString("ApkMd5", string.Empty);
       
        // Saved so that a later launch, entering through the update.patch branch of OnOpen without
        // any patch config, still has the size and expected MD5.
        PlayerPrefs.SetFloat("ApkSize", useLeft);
        PlayerPrefs.SetString("ApkMd5", patchMd5);

        float localLeft = StorageUtil.GetExternalMemorySize();
        float left = useLeft - localLeft;

        // A positive difference means free external storage is smaller than the required size; for
        // example, 80 required and 60 free gives 20 and stops the install.
        if (left > 0)
        {
            NoStorage(new object[] { useLeft, localLeft });
        }
        else
        {
            _updateInfoRoot.SetActive(false);
            _progressLabel.text = string.Empty;
            _progressBar.gameObject.SetActive(false);
            _msg.Close();
            SystemLoading.ShowSystemLoading(Helper.GetLanguage(496));
            _labelInfo.gameObject.SetActive(true);
            _labelInfo.text = string.Empty;
            // Cleared before the thread starts so that a true value left by an earlier run cannot
            // end the wait in WaiteCreateApk at once.
            createFinish = false;
            // The native patch call runs off the main thread, and WaiteCreateApk polls
            // createFinish each frame so the UI keeps updating in the meantime.
            Thread thread = new Thread(new ThreadStart(CreateNewApk));
            thread.Start();
            _momo.StartCoroutine(WaiteCreateApk());
        }
    }

    /// <summary>
    /// Written by the worker thread in CreateNewApk and read by the WaiteCreateApk coroutine;
    /// creteRes is written before createFinish, so a true flag means the result is already set.
    /// </summary>
    bool createFinish = false;
    int creteRes = -1;
    /// <summary>
    /// Runs on the worker thread: patches the file at Application.dataPath with update.patch into
    /// new.apk, stores the native result, then raises the flag.
    /// </summary>
    void CreateNewApk()
    {
        string oldPath = Application.dataPath;
        string newPath = Application.persistentDataPath + "/new.apk";
        string patchPath = Singleton<ResourceManager>.Instance.mDataPath + "update.patch";
        creteRes = patch(oldPath, newPath, patchPath);
        createFinish = true;
    }

    IEnumerator WaiteCreateApk()
    {
        // The expected MD5 and the paths are read once at the start, from the current channel or
        // from PlayerPrefs, the same way OnDownloadPatchFinish chose them.
        string patchMd5 = curPatchChannel != null ? curPatchChannel.md5_mini : PlayerPrefs.GetString("ApkMd5", string.Empty);
        string newPath = Application.persistentDataPath + "/new.apk";
        string patchPath = Singleton<ResourceManager>.Instance.mDataPath + "update.patch";
        while (true)
        {
            if (createFinish)
            {
                if (createFinish)
                {
                    // One frame passes before the loading overlay is hidden and GC.Collect is
                    // forced after the native patch step.
                    yield return 0;
                    SystemLoading.HideSystemLoading();
                    System.GC.Collect();
                    if (creteRes == 0)
                    {
                        //创建成功
                        Debugger.Log("create new apk finish!");

                        //删除patch包
                        File.Delete(patchPath);

                        //检查new.apk的md5文件
                        Debugger.Log("md5 server : " + patchMd5);
                        yield return 0;
                        string md5New = ResourceManager.GetFileMd5(newPath);
                        Debugger.Log("newMd5 : " + md5New);
                        // The built apk must match the MD5 saved for this channel, or the one from
                        // PlayerPrefs; only then is installation offered.
                        if (patchMd5.Equals(md5New))
                        {
                            AndroidJavaClass cls_UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
                            AndroidJavaObject jo_Activity = cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");   
                            jo_Activity.Call("SetupApk", newPath);

                            _msg.Open();
                            _msg.SetInfo(
                                Helper.GetLanguage(501),
                                Helper.GetLanguage(502),
                                ShowInstallApk
                            );
                        }
                        else
                        {
                            Debugger.LogError("Patch error : the new apk md5 don't match!!!!");
                            // A mismatched apk is deleted so the next launch does not try to
                            // install it, and the dialog's confirm action quits the app.
                            File.Delete(newPath);
                            _labelInfo.gameObject.SetActive(false);
                            _progressBar.gameObject.SetActive(false);
                            _progressLabel.gameObject.SetActive(false);
                            _updateInfoRoot.SetActive(false);
                            _msg.Open();
                            _msg.SetInfo(
                                Helper.GetLanguage(490),
                                Helper.GetLanguage(491),
                                NoStorage
                            );
                        }
                    }
                    else
                    {
                        Debugger.LogError("create new apk fail! error : " + creteRes);
                        _labelInfo.gameObject.SetActive(false);
                        _progressBar.gameObject.SetActive(false);
                        _progressLabel.gameObject.SetActive(false);
                        _updateInfoRoot.SetActive(false);
                        _msg.Open();
                        _msg.SetInfo(
                            Helper.GetLanguage(490) + creteRes,
                            Helper.GetLanguage(492),
                            NoStorage
                        );
                    }
                }
                break;
            }
            else
            {
                // Waits one frame between checks of the worker's flag.
                yield return 0;
            }
        }
    }

    /// <summary>
    /// 下载mini apk升级整包
    /// </summary>
    void DownladMiniApk()
    {
        _labelInfo.gameObject.SetActive(false);
        _updateInfoRoot.SetActive(false);
        SystemLoading.HideSystemLoading();
        _msg.Open();
        _msg.SetInfo(
            Helper.GetLanguage(282),
            Helper.GetLanguage(283),
            ()=>{
                // The download starts only when the user confirms the dialog; the downloader is
                // stored before CheckDownloading reads it.
                _curdownloader = Singleton<ResourceManager>.Instance.DownloadMiniApk(OnDownloadMiniApkProgress, OnDownloadMiniApkFinish);
                CheckDownloading();
            }
        );
    }

    void OnDownloadMiniApkProgress(object obj)
    {
        object[] param = obj as object[];
        float progress = (float)param[0];
        int size = (int)param[1];
        // Same estimate as the patch progress handler: the size times the fraction, truncated to
        // an int.
        int localSize = (int)(size * progress);
        _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(localSize), GetSizeStr(size));
        _progressBar.value = progress;
        _progressLabel.text = string.Format("{0}%", (int)(progress * 100));
        if (!showUpdateInfo)
        {
            _momo.StartCoroutine(DownloadUpdateInfo());
        }
    }

    void OnDownloadMiniApkFinish(object obj)
    {
        string targetApk = Application.persistentDataPath + "/new.apk";
        // Success is judged only by whether new.apk exists; on failure the retry action repeats
        // the same download call used in DownladMiniApk.
        if (!File.Exists(targetApk))
        {
            Debugger.LogError("download mini apk fail!");
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            SystemLoading.HideSystemLoading();
            _msg.Open();
            _msg.SetInfo(
                Helper.GetLanguage(493),
                Helper.GetLanguage(494),
                () =>
                {
                    _curdownloader = Singleton<ResourceManager>.Instance.DownloadMiniApk(OnDownloadMiniApkProgress, OnDownloadMiniApkFinish);
                    CheckDownloading();
                }
            );
        }
        else
        {
            AndroidJavaClass cls_UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
            AndroidJavaObject jo_Activity = cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");   
            jo_Activity.Call("SetupApk", targetApk);

            _msg.Open();
            _msg.SetInfo(
                Helper.GetLanguage(501),
                Helper.GetLanguage(502),
                ShowInstallApk
            );
        }
    }

    /// <summary>
    /// Calls SetupApk again and reopens the same dialog with itself as the confirm action, so each
    /// press starts the install once more and the dialog never closes itself.
    /// </summary>
    void ShowInstallApk()
    {
        string targetApk = Application.persistentDataPath + "/new.apk";

        AndroidJavaClass cls_UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer"); 
        AndroidJavaObject jo_Activity = cls_UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");   
        jo_Activity.Call("SetupApk", targetApk);

        _msg.Open();
        _msg.SetInfo(
            Helper.GetLanguage(501),
            Helper.GetLanguage(502),
            ShowInstallApk
        );
    }

    void OnUpdateResource()
    {
        // Unlike the patch and apk downloads, the finish callback is passed before the progress
        // callback here.
        _curdownloader = Singleton<ResourceManager>.Instance.StartUpdate(OnUpdateResourceFinish, OnUpdateResourceProgress);
        CheckDownloading();
    }

    void OnUpdateResourceFinish(object obj)
    {
        int res = (int)obj;
        // A result of 0 connects to the server; any other value shows a retry dialog that restarts
        // the whole resource update.
        if (res == 0)
        {
            ConnectServer();
        }
        else
        { 
            _labelInfo.gameObject.SetActive(false);
            _updateInfoRoot.SetActive(false);
            _msg.Open();
            _msg.SetInfo(
                Helper.GetLanguage(493),
                Helper.GetLanguage(497),
                OnUpdateResource
            );
        }
    }

    void OnUpdateResourceProgress(object obj)
    {
        object[] param = obj as object[];
        float progress = (float)param[0];
        int size = (int)param[1];
        int localSize = (int)(size * progress);
        _labelInfo.text = Helper.GetLanguage(287) + string.Format("\n({0}/{1})", GetSizeStr(localSize), GetSizeStr(size));
        _progressBar.value = progress;
        _progressLabel.text = string.Format("{0}%", (int)(progress * 100));
        if (!showUpdateInfo)
        {
            _momo.StartCoroutine(DownloadUpdateInfo());
        }
    }

    void ConnectServer()
    {
        _progressBar.gameObject.SetActive(false);
        _progressLabel.gameObject.SetActive(false);
        _labelInfo.gameObject.SetActive(true);
        _labelInfo.text = Helper.GetLanguage(290);
        _msg.Close();
        SystemLoading.ShowSystemLoading(Helper.GetLanguage(290));
        // WaiteShowFinish is passed to TimerManager.AddFarmeTimer with 1 and not called directly;
        // the loading text set above stays on screen until it runs.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, WaiteShowFinish);
    }

    /// <summary>
    /// Static, so the shared components and prefabs are created once per process even when this
    /// window is opened again.
    /// </summary>
    static bool _hasInit = false;
    void WaiteShowFinish(object[] pars)
    {
        AliCollection.firstOpenLogin();
        ResourceManager.UnloadUnusedAssets();
        Singleton<ClientConfigs>.Instance.Init();
        if (!_hasInit)
        {
            Game.Instance.gameObject.AddComponent<SoundController>();
            //加载一些公用的prefab
            GameObject.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("TopEffect")));
            GameObject.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("RoleCamera")));
            GameObject.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("TopUI")));
            GameObject.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("3DUI")));
            GameObject.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("MiddleUI")));
            GameObject.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BottomUI")));
            GameObject.DontDestroyOnLoad(PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("AvatarCameras")));
            // GPS starts only when the client config's gpsSwitch equals 1.
            if (Singleton<ClientConfigs>.Instance.gpsSwitch == 1)
            {
                Game.Instance.StartGetGPS();
            }
            _hasInit = true;
        }
        UIManager.OpenWindow("ConnectServerWindow");
    }

    /// <summary>
    /// Builds a display string from size with three bands: above 1048576, above 5120, and all the
    /// rest. For example, 2097152 gives "2.00G", while 20480 becomes 20 and is divided by 2.5 to
    /// give "8.00M".
    /// </summary>
    string GetSizeStr(int size)
    {
        if (size > 1048576)
        {
            return (size / 1024f / 1024f).ToString("F2") + "G";
        }
        else if (size > 5120)
        {
            // The middle band divides by a factor that falls as the value grows: 3 up to 10, 2.5
            // up to 20, 2 up to 50, 1.5 up to 150, 1.3 up to 250 and 1.2 above that. For example,
            // 307200 becomes 300, and 300 / 1.2 gives "250.00M".
            float resize = size / 1024f;
            if (resize <= 10f)
                resize = resize / 3;
            else if (resize <= 20f)
                resize = resize / 2.5f;
            else if (resize <= 50f)
                resize = resize / 2;
            else if (resize <= 150f)
                resize = resize / 1.5f;
            else if (resize <= 250f)
                resize = resize / 1.3f;
            else
                resize = resize / 1.2f;
            return resize.ToString("F2") + "M";
        }
        else
        {
            // size / 5 is integer division done before the float conversion, and one is added
            // after truncation; for example, 1000 gives 200, shown as "201K", and 0 gives "1K".
            float resize = size / 5;
            return ((int)(resize + 1)).ToString() + "K";
        }
    }
}
