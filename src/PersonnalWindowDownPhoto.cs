/*
 * Loads profile photos as textures through a disk cache. Each image is stored in the DirContainer
 * photo folder under the lowercased usersn plus md5 with ".jpg". DownUrl reads the cached file
 * directly when it exists; otherwise it downloads to that same path, trims the folder, and then
 * reads it. LoadTexture reads the file through WWW and hands the texture, or null when the file is
 * missing, to the caller's callback. Ins points at the most recently awoken instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class PersonnalWindowDownPhoto : LuaBehaviour
{
    public static PersonnalWindowDownPhoto Ins;
    private string folder;

    /// <summary>
    /// The folder is read at construction so Awake can create it before any download.
    /// </summary>
    public PersonnalWindowDownPhoto()
    {
        folder = Singleton<DirContainer>.Instance.photo;
    }

    public void DownUrl(BELROREN.MEDIA_INFO _url, Action<Texture> _action)
    {
        if (CheckUrlIsCache(_url))
        {
            StartCoroutine(LoadTexture(_url, _action));
            return;
        }
        // The target path is built the same way as GetCacheName, so a finished download is found
        // by the next cache check.
        var files = new BELROREN.DownloadFile(_url.url, string.Empty,
                                       string.Concat(RoleData.StandFilePath(folder + "/"),
                                                     GetCacheAbsFileName(_url)), 1);
        List<BELROREN.DownloadFile> fs = new List<BELROREN.DownloadFile> {files};
        BELROREN.Downloader.DownloadFiles(fs, obj =>
        {
            StartCoroutine(LoadTexture(_url, _action));
            // Trims the photo directory after each download, passing the new file's path.
            DirectorySizeMgr.LimitPhotosDir(GetCacheName(_url));
        });
    }

    public bool CheckUrlIsCache(BELROREN.MEDIA_INFO _url)
    {
        if (File.Exists(GetCacheName(_url)))
            return (true);
        return (false);
    }

    void Awake()
    {
        Ins = this;

        if (!Directory.Exists(folder))
        {
            Directory.CreateDirectory(folder);
        }
    }

    void OnDestroy()
    {
        Ins = null;
    }

    string GetCacheName(BELROREN.MEDIA_INFO _url)
    {
        var fileName = GetCacheAbsFileName(_url);
        return RoleData.StandFilePath(Path.Combine(folder, fileName));
    }

    string GetCacheAbsFileName(BELROREN.MEDIA_INFO _url)
    {
        // Example: usersn "AB12" and md5 "Ff" give "ab12ff.jpg".
        var fileName = string.Empty + _url.usersn + _url.md5 + ".jpg";
        fileName = fileName.ToLower();
        return fileName;
    }

    System.Collections.IEnumerator DownWWWWFile(BELROREN.MEDIA_INFO _url, Action<Texture> _action)
    {
        WWW www = new WWW(_url.url);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            //下载数据到文件流
            string fileName = GetCacheName(_url);

            FileStream fileStream = File.OpenWrite(fileName);
            BinaryWriter writer = new BinaryWriter(fileStream);
            writer.Write(www.bytes);
            writer.Close();
            fileStream.Close();
            www.Dispose(); www = null;

            StartCoroutine(LoadTexture(_url, _action));
        }
        else
        {
            _action(null);
        }
    }

    private System.Collections.IEnumerator LoadTexture(BELROREN.MEDIA_INFO _url, Action<Texture> _action)
    {
        if (!CheckUrlIsCache(_url))
        {
            _action(null);
            yield break;
        }

        // Zero-size placeholder; LoadImageIntoTexture resizes it to the decoded image.
        Texture2D texture = new Texture2D(0, 0, TextureFormat.RGBA32, false);
        texture.wrapMode = TextureWrapMode.Clamp;

        string filePath = GetCacheName(_url);

        Debugger.Log(filePath);

        WWW www = new WWW("file:///" + filePath);
        yield return www;
        www.LoadImageIntoTexture(texture);
        _action(texture);
    }
}
