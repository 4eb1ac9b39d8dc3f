/*
 * Resolves sing-mode song files to a local cache under persistentDataPath, downloading any that
 * are missing. Files are keyed only by the text after the last '/', so two paths with the same
 * final name share one cached file. LoadAsync either loads a cached file directly or downloads it
 * first and resumes in LoadCallBack, which loads it the same way.
 */
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class SingResources
{
    public static string SingPath = Application.persistentDataPath + "/SingSongs/";

    public static List<BELROREN.DownloadFile> NeedDownloadFiles(List<string> files)
    {
        List<BELROREN.DownloadFile> needdowns = new List<BELROREN.DownloadFile>();
        for (int i = 0; i < files.Count; i++)
        {
            // With no '/' LastIndexOf gives -1, so the whole string is kept.
            var path = files[i].Substring(files[i].LastIndexOf('/') + 1);
            if (!File.Exists(SingPath + path))
            {
                BELROREN.DownloadFile df = new BELROREN.DownloadFile(Singleton<ClientConfigs>.Instance.singSongUrl, null, SingPath + path, 100, 0, false);
                needdowns.Add(df);
            }
        }
        return needdowns;
    }

    static Common.ParamCallBack bfl;
    public static void LoadAsync<T>(string file, Common.ParamCallBack callBack)
    {
        string filename = file.Substring(file.LastIndexOf('/') + 1);
        if (!File.Exists(SingPath + filename))
        {
            Debugger.LogError(filename);
            BELROREN.DownloadFile df = new BELROREN.DownloadFile(Singleton<ClientConfigs>.Instance.singSongUrl, null, SingPath + filename, 100, 0, false);
            List<BELROREN.DownloadFile> dfs = new List<BELROREN.DownloadFile>();
            dfs.Add(df);
            // LoadCallBack reads this array back in this order: file name, callback, requested
            // type.
            Downloader.DownloadFiles(dfs, LoadCallBack, null, null, new object[] { filename, callBack, typeof(T) });
        }
        else
        {
            // Only AudioClip and string are handled; for any other T the callback is not invoked.
            if (typeof(T) == typeof(AudioClip))
            {
                Game.Instance.StartCoroutine(LoadMusic(filename, callBack));
            }
            else if (typeof(T) == typeof(string))
            {
                string text = File.ReadAllText(SingPath + filename);
                callBack.Invoke(text);
            }
        }
    }
    static void LoadCallBack(object obj)
    {
        object[] pars = obj as object[];
        string filename = (string)pars[0];
        Common.ParamCallBack callBack = pars[1] as Common.ParamCallBack;
        System.Type type = pars[2] as System.Type;
        if (type == typeof(AudioClip))
        {
            Game.Instance.StartCoroutine(LoadMusic(filename, callBack));
        }
        else if (type == typeof(string))
        {
            string text = File.ReadAllText(SingPath + filename);
            callBack.Invoke(text);
        }
    }
    static IEnumerator LoadMusic(string file, Common.ParamCallBack callBack)
    {
        var www = new WWW("file://" + SingPath + file);
        yield return www;
        AudioClip audio = www.GetAudioClip();
        callBack.Invoke(audio);
    }
}
