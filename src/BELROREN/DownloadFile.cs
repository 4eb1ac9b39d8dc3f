#if !UNITY_EDITOR

using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Security.Cryptography.X509Certificates;
using XLua;

namespace BELROREN
{
    [Hotfix]
    public class DownloadFile
    {
        public string url;
        public string url2;
        public int size;
        public string savePath;
        public bool uncompress;
        public uint crc;

        public string bigFileUrl;
        public string bigFileUrl2;
        public int startpos;
        public int endpos;
        public bool bigfile;

        public DownloadFile(string url, string url2, string savePath, int size = 100, uint crc = 0, bool uncompress = false)
        {
            this.url = url;
            this.url2 = String.IsNullOrEmpty(url2) ? url : url2;
            this.savePath = savePath;
            this.size = size;
            this.crc = crc;
            this.uncompress = uncompress;

            string dir = System.IO.Path.GetDirectoryName(savePath);
            if (!System.IO.Directory.Exists(dir))
            {
                System.IO.Directory.CreateDirectory(dir);
            }
        }

        public void SetBigDownloadParam(string url, string url2, int startpos, int endpos, bool bigfile)
        {
            bigFileUrl = url;
            bigFileUrl2 = url2;
            this.startpos = startpos;
            this.endpos = endpos;
            this.bigfile = bigfile;
        }
    }
}
#endif
