/*
 * Uploads a local image file and hands the resulting URL to a callback. getInstance creates a
 * dedicated GameObject on demand. StartWork stores the path and callback and starts the upload,
 * whose completion goes through MineFileUpFinish to WorkFinish or WorkFail. Both of those destroy
 * the object, so the next getInstance builds a fresh one.
 */
using System;
using System.IO;
using UnityEngine;

public class ImageShareTool : LuaBehaviour
{
    private static ImageShareTool Ins = null;
    private string _filepath;
    private Action<string> _callback;

    public static ImageShareTool getInstance()
    {
        // The !Ins test catches an instance whose GameObject Unity has already destroyed.
        if (Ins == null || !Ins)
        {
            GameObject earthdingPops = new GameObject();

            earthdingPops.name = "ImageShareTool";
            Ins = earthdingPops.AddComponent<ImageShareTool>();
        }
        return Ins;
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void StartWork(string filepath, Action<string> callback)
    {
        // A missing file returns silently and the callback is never called.
        if (!File.Exists(filepath))
            return;

        _filepath = filepath;
        _callback = callback;

        pushfile2www();
    }

    private void pushfile2www()
    {
        // 上传图片
        UpImageFileInfo info = new UpImageFileInfo(_filepath);
        info.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(
                    info.url,
                    info.form,
                    MineFileUpFinish,
                    info);
    }

    private void MineFileUpFinish(object o, bool ok, string serverres, System.Collections.Generic.Dictionary<string, string> ext)
    {
        UpImageFileInfo info = o as UpImageFileInfo;
        if (ok)
        {
            string url = string.Empty;

            if (ext != null && ext.TryGetValue("url", out url))
            {

            }

            // A successful upload whose ext lacks a non-empty url is treated as failure code 1002.
            if (string.IsNullOrEmpty(url))
            {
                WorkFail("1002");
            }
            else
            {
                WorkFinish(url);
            }
        }
        else
        {
            WorkFail(serverres);
        }

    }

    private void WorkFinish(string url)
    {
        // Destroy takes effect at the end of the frame, so the dispatch and callback below still
        // run.
        Destroy(this.gameObject);

        #region 成就系统统计

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(
           MsgHandle.MH_WeiBo, MsgAction.MA_Num, 100, true);

        #endregion

        _callback(url);
    }

    private void WorkFail(string reson)
    {
        // The callback is not invoked on failure; only the tip shows the reason.
        TopUI.Instance.ShowTip(reson, 0.5f);
        Destroy(this.gameObject);
    }
}
