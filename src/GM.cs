/*
 * Talks to a remote customer-feedback service. Each public request method builds a WWWForm with
 * the app instance, a signing code and its own fields, then starts WWWPostAndGet on the supplied
 * MonoBehaviour. That coroutine posts to FeedbackUrl plus an endpoint name. If the transport
 * succeeds, it hands the body to a handler that wraps it in a GM* response object and passes it
 * through CheckError. Only responses whose status is "000000" reach the caller's OnGMCallBack;
 * other statuses are looked up in the status table built by the constructor and shown as a tip.
 * The lastTime field, set by GetUnreadStatus and persisted by GetUnreadData, drives isUnRead.
 */
using System;
using Common;
using UnityEngine;
using XLua;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Collections;
using System.Security.Cryptography;
using System.Text;


public partial class GMManager : Singleton<GMManager>
{
    private static string instance = "YOUR_APP_ID";
    /// <summary>
    /// Placed after instance and before the request parameter in every code that GetCode hashes; it
    /// is never sent as a form field itself.
    /// </summary>
    private static string key = "YOUR_SECRET_KEY";
    /// <summary>
    /// 客服服务地址，设置 GM_FEEDBACK_URL 可改
    /// </summary>
    public static string FeedbackUrl
    {
        // A value stored under GM_FEEDBACK_URL replaces the default. Endpoint names are appended
        // directly, so the base must end with a slash.
        get { return PlayerPrefs.GetString("GM_FEEDBACK_URL", "https://feedback.example/feedback/api/"); }
    }
    /// <summary>
    /// Maps six-character status codes from the server to localized messages; filled once in the
    /// constructor and read by CheckError.
    /// </summary>
    private Dictionary<string, string> status;
    /// <summary>
    /// Timestamp of the newest unread reply as reported by GetUnreadStatus, or empty when nothing
    /// is unread.
    /// </summary>
    public string lastTime;

    private static string uid
    {
        get
        {
            // Prefixes the role's UID with instance, so the same role ID yields a distinct uid per
            // app instance. This combined value is both sent and hashed.
            return instance + RoleManager.Instance.UID;
        }
    }

    public bool isUnRead
    {
        get
        {
            // An empty lastTime means no status check has found anything unread. Otherwise the
            // reply counts as unread until GetUnreadData stores this same lastTime under
            // LastReadGMTime; a later status with a different lastTime makes this true again.
            if (string.IsNullOrEmpty(lastTime))
                return false;

            string oldTime = PlayerPrefs.GetString("LastReadGMTime", string.Empty);
            if (oldTime.Equals(lastTime))
                return false;

            return true;
        }
    }

    private GMGetType getType;

    public GMManager()
    {
        // Dictionary.Add throws on a repeated key, so each code listed must be unique, though
        // several codes share one message ID (9025 serves 003002, 024003 and 004014). "000000" is
        // the success code that CheckError tests for.
        status = new Dictionary<string, string>();
        lastTime = string.Empty;

        //公共状态
        status.Add("000000", Helper.GetLanguage(9011));
        status.Add("000001", Helper.GetLanguage(9012));
        status.Add("000002", Helper.GetLanguage(9007));
        status.Add("000003", Helper.GetLanguage(9013));
        status.Add("000004", Helper.GetLanguage(9014));
        status.Add("000005", Helper.GetLanguage(9015));
        status.Add("000011", Helper.GetLanguage(9016));

        //提交状态
        status.Add("002001", Helper.GetLanguage(9017));
        status.Add("002002", Helper.GetLanguage(9018));
        status.Add("002003", Helper.GetLanguage(9019));
        status.Add("002004", Helper.GetLanguage(9020));
        status.Add("002011", Helper.GetLanguage(9021));
        status.Add("002012", Helper.GetLanguage(9022));
        status.Add("002013", Helper.GetLanguage(9023));

        //未读内容状态
        status.Add("003001", Helper.GetLanguage(9024));
        status.Add("003002", Helper.GetLanguage(9025));

        //未读内容阅读状态
        status.Add("023001", Helper.GetLanguage(9024));
        status.Add("023002", Helper.GetLanguage(9026));
        status.Add("023003", Helper.GetLanguage(9027));

        //评价回复状态
        status.Add("024001", Helper.GetLanguage(9028));
        status.Add("024002", Helper.GetLanguage(9029));
        status.Add("024003", Helper.GetLanguage(9025));

        //获取记录对话状态
        status.Add("004002", Helper.GetLanguage(9030));
        status.Add("004011", Helper.GetLanguage(9031));
        status.Add("004012", Helper.GetLanguage(9032));
        status.Add("004013", Helper.GetLanguage(9033));
        status.Add("004014", Helper.GetLanguage(9025));

        //提交截图状态
        status.Add("007001", Helper.GetLanguage(9034));
        status.Add("007002", Helper.GetLanguage(9035));
        status.Add("007003", Helper.GetLanguage(9036));
        status.Add("007011", Helper.GetLanguage(9037));
        status.Add("007012", Helper.GetLanguage(9038));
        status.Add("007013", Helper.GetLanguage(9039));

        // ffffff is registered like the grouped codes, so CheckError shows its message the same
        // way as any other failure status.
        status.Add("ffffff", Helper.GetLanguage(9040));
    }
}

public partial class GMManager
{
    public void GetUnreadStatus(MonoBehaviour mono, OnGMCallBack callBack)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        // The code hashes uid alone, matching the uid field sent with it.
        form.AddField("code", GetCode(uid));
        form.AddField("uid", uid);
        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "get_unread_status", form, (str) =>
        {
            GMGetUnreadStatus data = new GMGetUnreadStatus(str);
            // lastTime changes only on a successful status. On an error status or a failed request
            // it keeps its previous value and the callback is not invoked.
            if (CheckError(data))
            {
                if (data.isUnRead)
                {
                    lastTime = data.lastTime;
                }
                else
                {
                    lastTime = string.Empty;
                }
                callBack(data);
            }
        }));
    }

    public void GetUnreadData(MonoBehaviour mono, OnGMCallBack callBack, bool read = true)
    {
        // Stores the current lastTime as read before the request is sent, so isUnRead turns false
        // at once whether or not the fetch succeeds.
        PlayerPrefs.SetString("LastReadGMTime", lastTime);
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        form.AddField("code", GetCode(uid));
        form.AddField("uid", uid);
        // bool.ToString sends "True" or "False" with a capital first letter.
        form.AddField("read", read.ToString());
        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "get_unread_data", form, (str) =>
        {
            GMGetUnreadData data = new GMGetUnreadData(str);
            if (CheckError(data))
            {
                callBack(data);
            }
        }));
    }

    public void UpdateReplyRead(MonoBehaviour mono, OnGMCallBack callBack, int recordId)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        // The signed parameter is uid followed by the record ID as text; for example, recordId 42
        // signs uid + "42".
        form.AddField("code", GetCode(uid+recordId));
        form.AddField("uid", uid);
        form.AddField("recordId", recordId.ToString());
        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "update_reply_read", form, (str) =>
        {
            GMUpdateReplyRead data = new GMUpdateReplyRead(str);
            if (CheckError(data))
            {
                callBack(data);
            }
        }));
    }

    public void ReplyQuality(MonoBehaviour mono, OnGMCallBack callBack, int reply_id, int quality)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        // Signs the reply ID and quality joined with no separator; for example, reply_id 15 and
        // quality 3 sign "153". No uid is sent or signed for this call.
        form.AddField("code", GetCode(reply_id.ToString() + quality));
        form.AddField("reply_id", reply_id);
        form.AddField("reply_quality", quality.ToString());
        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "reply_quality", form, (str) =>
        {
            GMReplyQuality data = new GMReplyQuality(str);
            if (CheckError(data))
            {
                callBack(data);
            }
        }));
    }

    public void SubmitImage(MonoBehaviour mono, OnGMCallBack callBack, string imgPath)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        form.AddField("code", GetCode(string.Empty));
        // The whole file is read into memory and Base64-encoded. A missing or unreadable path
        // throws here, before any coroutine starts. The code signs only instance and key, not the
        // image content.
        byte[] data = File.ReadAllBytes(imgPath);
        string str = Base64Helper.EncodeBase64(data);
        form.AddField("ssBase64Content", str);
        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "submit_image", form, (str2) =>
        {
            GMSubmitImage d = new GMSubmitImage(str2);
            if (CheckError(d))
            {
                callBack(d);
            }
        }));
    }

    public void SubmitRecord(MonoBehaviour mono, OnGMCallBack callBack, string content, string name, string tel, string url)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        // Only content is signed; the role, device and account fields are sent without being part
        // of the code.
        form.AddField("code", GetCode(content));
        form.AddField("uid", uid);
        form.AddField("content", content);
        form.AddField("type", 1);
        form.AddField("feedback_type", 1);
        form.AddField("role_id", RoleManager.Instance.UID);
        form.AddField("role_name", RoleManager.Instance.SelfData.Name);
        // GetInt returns 0 when SERVERID was never stored.
        form.AddField("server", PlayerPrefs.GetInt("SERVERID"));
        form.AddField("channel", sdkhelper.Instance.sdk);
        form.AddField("account", PlayerPrefs.GetString("USERNAME"));
        form.AddField("mi", SystemInfo.deviceModel);
        form.AddField("system", SystemInfo.operatingSystem);
        // Optional contact and image fields are left out entirely when null or empty rather than
        // sent blank.
        if (!string.IsNullOrEmpty(name)) form.AddField("name", name);
        if (!string.IsNullOrEmpty(tel)) form.AddField("tel", tel);
        if (!string.IsNullOrEmpty(url)) form.AddField("img_url", url);
        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "submit_record", form, (str) =>
        {
            GMSubmitRecord data = new GMSubmitRecord(str);
            if (CheckError(data))
            {
                callBack(data);
            }
        }));
    }

    public void GetType(MonoBehaviour mono, OnGMCallBack callBack)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        // Signed over an empty parameter, so the code depends only on instance and key.
        form.AddField("code", GetCode(string.Empty));
        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "get_type", form, (str) =>
        {
            GMGetType data = new GMGetType(str);
            if (CheckError(data))
            {
                callBack(data);
            }
        }));
    }

    public void GetRecordHitory(MonoBehaviour mono, OnGMCallBack callBack, int parent_id, int record_id)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        // p joins whichever IDs are non-zero, parent first. Parent 12 and record 34 give "1234",
        // only record 34 gives "34", and both zero give an empty string, so the signed text
        // matches exactly the optional fields added below.
        string p = string.Empty;
        if (parent_id != 0) p += parent_id;
        if (record_id != 0) p += record_id;
        form.AddField("code", GetCode(uid + p));
        form.AddField("uid", uid);
        form.AddField("filterhtml", "true");

        if (parent_id != 0)
            form.AddField("parent_id", parent_id);

        if (record_id != 0)
            form.AddField("record_id", record_id);

        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "get_record_history", form, (str) =>
        {
            GMGetRecordHistory data = new GMGetRecordHistory(str);
            if (CheckError(data))
            {
                callBack(data);
            }
        }));
    }

    public void GetUserRecords(MonoBehaviour mono, OnGMCallBack callBack, int page = 1)
    {
        WWWForm form = new WWWForm();
        form.AddField("instance", instance);
        form.AddField("code", GetCode(uid));
        form.AddField("uid", uid);
        // page defaults to 1; it is sent but not included in the signed code.
        form.AddField("page", page);

        mono.StartCoroutine(WWWPostAndGet(FeedbackUrl + "get_user_records", form, (str) =>
        {
            GMGetUserRecords data = new GMGetUserRecords(str);
            if (CheckError(data))
            {
                callBack(data);
            }
        }));
    }
}

public partial class GMManager
{
    public IEnumerator WWWPostAndGet(string url, WWWForm form, OnStringChange callBack)
    {
        WWW w = new WWW(url, form);
        // Yielding the WWW object suspends the coroutine until the request completes.
        yield return w;
        // Only a transport-level success logs the raw body and invokes callBack. On an error only
        // the log line is written and the callback never runs, so callers receive nothing for
        // network failures.
        if (string.IsNullOrEmpty(w.error))
        {
            Debugger.Log(w.text);
            callBack(w.text);
        }
        else
        {
            Debugger.LogError("GMManager:" + w.error);
        }
    }

    private static string GetMD5Str(string str)
    {
        byte[] data = Encoding.UTF8.GetBytes(str);
        MD5 md5 = MD5.Create();

        // BitConverter.ToString yields uppercase pairs such as "9F-0A-..."; removing the dashes
        // and lowercasing gives the 32-character lowercase hex form.
        var hash = BitConverter.ToString(md5.ComputeHash(data)).Replace("-", string.Empty).ToLower();

        return hash;
    }

    private static string GetCode(string param)
    {
        // The code is MD5(instance + key + param), so it depends on this exact concatenation order
        // and on the lowercase hex produced by GetMD5Str.
        return GetMD5Str(instance + key + param);
    }

    //处理错误
    private bool CheckError(GMDataBase data)
    {
        if (data != null)
        {
            string code = data.status;
            // Only "000000" counts as success; any other status is logged and shown through TopUI.
            if (code.Equals("000000"))
            {

                return true;
            }
            else
            {
                //处理错误
                Debugger.LogError("GMManager error : " + code + " msg : " + data.msg);
                // The indexer needs code to be a key registered in the constructor; an unlisted
                // status throws KeyNotFoundException instead of showing a tip.
                TopUI.Instance.ShowTip(status[code]);
            }
        }
        else
        {
            //解析失败
            Debugger.LogError("GMManager pares json fail!");
            // A null response object is treated as a parse failure and reported with a generic
            // message.
            TopUI.Instance.ShowTip(Helper.GetLanguage(9041));
        }

        return false;
    }
}
