/*
 * Manages server endpoints and cache names for web media files. The singleton registers a handler
 * for media server-info replies when it is constructed. sendPHPUrlReq then requests two endpoints,
 * one for upload and one for delete, and each reply sets addurl or delurl, so both stay null until
 * their replies arrive. Cache names are built from a media entry's usersn and md5 inside the photo
 * directory. WebFileOperateHandle wraps an object, and its Destroy clears that object.
 */
using UnityEngine;
using System;
using System.IO;

using BELROREN;


internal class WebFileOperateHandle
{
    object _handle;


    public WebFileOperateHandle(object _o)
    {
        _handle = _o;
    }

    public void Destroy()
    {
        _handle = null;
    }

    public bool isValible()
    {
        return _handle != null;
    }

    public int OnDelFile(MEDIA_INFO _media_info)
    {
        return 0;
    }

    //是否下载完成
    public void OnDownFinish(int _slot)
    {
    }

    //是否删除完成
    public void OnDelFinish(int _slot)
    {
    }

    //是否上传完成
    public void OnUpFinish(int _slot)
    {
    }
}






//操作网络文件, 上传，下载（浏览）， 删除，缓存
public class WebFileOperate : Singleton<WebFileOperate>
{


    int beginslot = 0;


    public string addurl { get; private set; }

    public string delurl { get; private set; }


    /// <summary>
    /// Each read advances the counter, so the first slot is 1 and later reads give 2, 3 and so on.
    /// </summary>
    int taskslot
    {
        get 
        {
            beginslot++;
            return beginslot;
        }
    }

    public WebFileOperate()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_PHPSVRINFO_GET, onphpRes);
    }


    public void sendPHPUrlReq()
    {
        {
            var req = new CS_PacketGetPhpSvrInfoReq();
            req.id1 = PacketID.MEDIA_PROTOCOL;
            req.id2 = PacketID2.MEDIA_PHPSVRINFO_GET;
            req.mode = MEDIA_MODE.MEDIA_UPLOAD;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        {
            var req = new CS_PacketGetPhpSvrInfoReq();
            req.id1 = PacketID.MEDIA_PROTOCOL;
            req.id2 = PacketID2.MEDIA_PHPSVRINFO_GET;
            req.mode = MEDIA_MODE.MEDIA_DEL;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
    }

    void onphpRes(System.IO.MemoryStream _ms)
    {
        // Rewinds the stream so protobuf reads the message from its first byte.
        _ms.Position = 0;

        CS_PacketGetPhpSvrInfoRes response = ProtoBuf.Serializer.Deserialize<CS_PacketGetPhpSvrInfoRes>(_ms);

        // A reply whose result code fails the check leaves both URLs unchanged.
        if (Helper.CheckServerErrorCode(response.res) == false)
        {
            return;
        }

        if (response.mode == MEDIA_MODE.MEDIA_DEL)
        {
            // The URL template is chosen by whether the IP starts with 192.168, and ip, port and
            // phpname are passed to it as format arguments 0 to 2.
            if (response.ip.StartsWith("192.168") == true)
            {
                delurl = string.Format(Helper.GetLanguage(8306), response.ip, response.port, response.phpname);
            }
            else
            {
                delurl = string.Format(Helper.GetLanguage(4338), response.ip, response.port, response.phpname);
            }
        }

        if (response.mode == MEDIA_MODE.MEDIA_UPLOAD)
        {
            if (response.ip.StartsWith("192.168") == true)
            {
                addurl = string.Format(Helper.GetLanguage(8306), response.ip, response.port, response.phpname);
            }
            else
            {
                addurl = string.Format(Helper.GetLanguage(4338), response.ip, response.port, response.phpname);
            }
        }
    }



    WebFileOperateHandle GetHandle(object _t)
    {
        WebFileOperateHandle _h = new WebFileOperateHandle(_t);
        return _h;
    }


    //删除文件
    public int OnDelFile(MEDIA_INFO _media_info)
    {
        int slot = taskslot;

        return slot;
    }



    public float GetProgress(int _slot)
    {
       
        return 1.0f;
    }

    //获取缓存文件名
    public string GetCacheName(MEDIA_INFO _url)
    {
        string _outname = GetCacheAbsFileName(_url);
        // The cache name is combined with the photo directory and normalized by
        // RoleData.StandFilePath.
        return RoleData.StandFilePath(Path.Combine(Singleton<DirContainer>.Instance.photo, _outname));
    }

    //根据url获取缓存文件名
    public string GetCacheAbsFileName(MEDIA_INFO _url)
    {
        // The name is usersn + md5 with a .jpg suffix, lower-cased so that entries differing only
        // in letter case map to one cache file.
        string _outname = string.Format("{0}{1}.jpg", string.Empty, _url.usersn + _url.md5);
        _outname = _outname.ToLower();

        return _outname;
    }
}
