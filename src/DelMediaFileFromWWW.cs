/*
 * Sends a form to a URL from a standalone game object that survives scene loads, then waits for
 * the response and destroys that object. It reports the result through a callback that receives
 * the caller's parameter, a success flag, a message and the remaining response fields. The static
 * factory creates the object and starts the request. WorkFinish relays the result to the stored
 * callback and skips it when the callback is null.
 */
using UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;

using BELROREN;

//删除图片
internal class DelMediaFileFromWWW : LuaBehaviour
{
    Action<object, bool, string, Dictionary<string, string>> callback = null;
    WWW www;
    bool downfinish = false;

    public static DelMediaFileFromWWW DelMediaFile(string _url, WWWForm _form, Action<object, bool, string, Dictionary<string, string>> _fun, object _callparam)
    {
        GameObject objFile = new GameObject();

        DelMediaFileFromWWW _desPhoto = objFile.AddComponent<DelMediaFileFromWWW>();
        _desPhoto.StartDelFile(_url, _form, _fun, _callparam);

        return _desPhoto;
    }

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    //开始删除
    void StartDelFile(string _url, WWWForm _form, Action<object, bool, string, Dictionary<string, string>> _fun, object _callparam)
    {
        callback = _fun;
        StartCoroutine(DelFileThread(_url, _form, WorkFinish, _callparam));
    }

    void WorkFinish(object a, bool b, string c, Dictionary<string, string> d)
    {
        if (callback != null)
        {
            callback(a, b, c , d);
        }
    }

    //删除文件
    IEnumerator DelFileThread(string _url, WWWForm _form, Action<object, bool, string, Dictionary<string,string> > _fun, object _callparam)
    {
        Debugger.Log(_url);
        WWW tWWW = new WWW(_url, _form);
        www = tWWW;

        yield return tWWW;

        downfinish = true;

        // Destroy takes effect at the end of the frame, so the parsing and callback below still
        // run.
        Destroy(gameObject);


        if (tWWW.error == null)
        {
            Hashtable ht = MiniJsonExtensions.hashtableFromJson(httpconfuse.rc4converBack(tWWW.bytes));
            Dictionary<string, string> bhtitem = null;
            if (ht != null)
            {
                bhtitem = new Dictionary<string, string>();
                foreach (object key in ht.Keys)
                {
                    if (key.ToString().ToLower() == "errorno")
                    {
                        continue;
                    }
                    if (key.ToString().ToLower() == "info")
                    {
                        continue;
                    }

                    // The keys errorno and info are excluded in any letter case, and values that
                    // are not strings become null.
                    bhtitem.Add(key.ToString(), ht[key.ToString()] as string);
                }
            }

            // A null table or a missing errorno key counts as failure and passes the WWW error,
            // which is null here. An errorno of true in any case counts as success, with info as
            // the message.
            if (ht == null || ht.Contains("errorno") == false)
            {
                _fun(_callparam, false, tWWW.error, bhtitem);
            }
            else if (ht["errorno"].ToString().ToLower()=="true")
            {
                _fun(_callparam, true, ht["info"].ToString(), bhtitem);
            }
            else
            {
                _fun(_callparam, false, ht["info"].ToString(), bhtitem);
            }
        }
        else
        { 
             _fun(_callparam, false, tWWW.error, null);
        }

    }
}
