/*
 * Downloads a byte range of a URL on a background thread into a "<savePath>.temp" file, resuming
 * from whatever bytes that file already holds, then either renames it to savePath or hands its
 * bytes to a callback. DownloadFile and DownloadData only reset the shared fields and start the
 * thread. StartDownload streams 4 KB chunks through OnThreadGetBuffer and always ends in
 * OnThreadFinish, which settles the output and error before it sets finish. Callers poll finish,
 * error and process from another thread. WebClientEx is a WebClient whose requests take timeouts
 * given in seconds.
 */
using System;
using UnityEngine;
using System.IO;
using System.Net;
using System.Threading;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Common{
    public class SmallDownloader : WebDownloaderBase
    {
        private string _url;
        private string _savePath;
        private MethodCallback3 _callback;
        /// <summary>
        /// Two-slot array reused for every callback: slot 0 holds the downloaded bytes, slot 1
        /// holds savePath.
        /// </summary>
        private object[] _parms;

        private bool _finish;
        private string _error;
        private int _downloadSize;
        private int _totalSize;

        private FileStream _fs;
        /// <summary>
        /// Absolute offset of the next byte to request; it only grows, and the read loop never
        /// reads past _endpos.
        /// </summary>
        private int _curpos;
        private int _endpos;

        public SmallDownloader()
        {
            _parms = new object[2];
            // Starts at 1 so that process reads 0 instead of 0/0 = NaN before any download begins.
            _totalSize = 1;
        }

        public override bool finish
        {
            get { return _finish; }
        }

        public override string error
        {
            get { return _error; }
        }

        public override float process
        {
            // Counts only the bytes written in this run against the range still missing, so a
            // resumed download still runs from 0 to 1.
            get { return (float)_downloadSize / _totalSize; }
        }

        private static bool RemoteCertificateValidationCallback(System.Object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Accepts a server certificate only when no chain or name errors were reported.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// In milliseconds, as HttpWebRequest expects: 10 s to get a response and 30 s for each
        /// read or write.
        /// </summary>
        private static readonly int TIMEOUT = 10000;
        private static readonly int READ_WRITE_TIMEOUT = 30000;

        public override void DownloadFile(string url, string savePath, int startpos=0, int endpos=0)
        {
            _finish = false;
            _error = null;
            _downloadSize = 0;
            _totalSize = 1;
            _url = url;
            _savePath = savePath;
            _callback = null;
            _curpos = startpos;
            _endpos = endpos;

            var _thread = new Thread(StartDownload);
            _thread.Start();
        }

        /// <summary>
        /// Like DownloadFile, but keeps the callback, so OnThreadFinish passes the bytes and
        /// savePath to it and deletes the temp file instead of renaming it.
        /// </summary>
        public override void DownloadData(string url, string savePath, MethodCallback3 callback, int startpos = 0, int endpos = 0)
        {
            _finish = false;
            _error = null;
            _downloadSize = 0;
            _totalSize = 1;
            _url = url;
            _savePath = savePath;
            _callback = callback;
            _curpos = startpos;
            _endpos = endpos;

            var _thread = new Thread(StartDownload);
            _thread.Start();
        }

        private void StartDownload()
        {
            HttpWebRequest httpRequest = null;
            WebResponse webResponse = null;
            Stream httpStream = null;
            byte[] buffer = new byte[1024 * 4];

            //检查文件是否存在，如果存在则附加剩余文件
            int pos = 0;
            try
            {
            // With no range given (both positions 0) nothing would be read and an empty file put in
            // place, so that is an error.
            if (_endpos <= _curpos) throw new ArgumentException("no range to download: " + _curpos + "-" + _endpos);
            FileInfo fileInfo = new FileInfo(_savePath + ".temp");
            // A non-empty temp file from an earlier run is reopened, and both the request offset
            // and the write offset move past its bytes. For example, 3000 leftover bytes with
            // range 0-10000 give _curpos 3000, pos 3000 and _totalSize 7000.
            if (fileInfo.Exists == true && fileInfo.Length > 0)
            {
                _fs = new FileStream(_savePath + ".temp", FileMode.Open, FileAccess.ReadWrite);
                _curpos += (int)_fs.Length;
                pos += (int)_fs.Length;
            }
            int _tlen = _endpos - _curpos;
            _downloadSize = 0;
            _totalSize = _tlen;  //不算上已下载的大小，所以总大小可能和实际不符
            Debugger.Log("SmallDownloader Start: " + _savePath, true);
                httpRequest = WebRequest.Create(_url) as HttpWebRequest;
                httpRequest.ServicePoint.ConnectionLimit = 512;
                httpRequest.Proxy = null;
                httpRequest.KeepAlive = false;
                httpRequest.Timeout = TIMEOUT;                //服务器连接超时设置
                httpRequest.ReadWriteTimeout = READ_WRITE_TIMEOUT;
                // Asks the server only for the part that is not yet on disk.
                httpRequest.AddRange(_curpos, _endpos);
                webResponse = httpRequest.GetResponse();
                httpStream = webResponse.GetResponseStream();
                //获取文件流s
                if (fileInfo.Exists == false || fileInfo.Length == 0)
                    _fs = new FileStream(_savePath + ".temp", FileMode.Create, FileAccess.Write);

                int len = 0;
                do
                {
                    // Never asks for more than the rest of the range, capped at the buffer size.
                    // For 10000 bytes the reads are 4096, 4096 and 1808; then a zero-length read
                    // returns 0 and ends the loop.
                    len = _endpos - _curpos;
                    len = len > buffer.Length ? buffer.Length : len;
                    len = httpStream.Read(buffer, 0, len);
                    // pos is the offset inside the temp file, so resumed data lands after the
                    // bytes that were already there.
                    OnThreadGetBuffer(buffer, pos, len);
                    pos += len;
                    _curpos += len;
                }
                while (_finish == false && len > 0);
            }
            catch (System.Exception ex)
            {
                // Any failure, including the range check, is kept as text, and the temp file stays
                // so that a later call can resume from it.
                _error = ex.ToString();
            }
            finally
            {
                // Runs after an error as well, so the temp file is closed and finish is set.
                OnThreadFinish();

                if (httpStream != null)
                    httpStream.Close();
                
                if (webResponse != null)
                    webResponse.Close();

                if (httpRequest != null)
                    httpRequest.Abort();
            }
        }

        private void OnThreadGetBuffer(byte[] buffer, int pos, int size)
        {
            // Close sets _fs to null, so buffers that arrive after it are dropped.
            if (_fs != null)
            {
                _downloadSize += size;
                _fs.Position = pos;
                _fs.Write(buffer, 0, size);
                _fs.Flush();
            }
        }

        private void OnThreadFinish()
        {
            this.Close(true);
            // The output is put in place only when every missing byte arrived; otherwise the temp
            // file is kept.
            if (_error == null && _downloadSize == _totalSize)
            {
                try
                {
                    // File.Move throws when the target exists, so the old file is deleted first.
                    if (File.Exists(_savePath))
                        File.Delete(_savePath);

                    if (_callback == null)
                    {
                        File.Move(_savePath + ".temp", _savePath);
                    }
                    else
                    {
                        // Reads the whole file into memory before the callback runs.
                        _parms[0] = File.ReadAllBytes(_savePath + ".temp");
                        _parms[1] = _savePath;
                        _callback(_parms);
                        File.Delete(_savePath + ".temp");
                    }
                }
                catch(System.Exception ex)
                {
                    _error = ex.ToString();
                }
            }
            else if (_error == null)
                _error = "download incomplete: " + _downloadSize + " of " + _totalSize + " bytes";
            // Set last, so a poller that sees finish also sees the final error and output.
            _finish = true;
        }

        /// <summary>
        /// Flushes and releases the temp file; OnThreadFinish calls it before it moves or reads
        /// that file.
        /// </summary>
        public override void Close(bool byself=false)
        {
            //那么只关闭资源写入。防止多线程问题。
            if (_fs!=null)
            {
                _fs.Flush();
                _fs.Close();
                _fs = null;
            }
        }
    }

    ///为webclient请求增加timeout处理
    public class WebClientEx : System.Net.WebClient
    {
        private int _timeout;
        private int _readWriteTimeout;

        /// <summary>
        /// Both values are in seconds; GetWebRequest turns them into milliseconds.
        /// </summary>
        public WebClientEx(int timeout, int readWriteTimeout)
        {
            _timeout = timeout;
            _readWriteTimeout = readWriteTimeout;
        }

        protected override System.Net.WebRequest GetWebRequest(System.Uri address)
        {
            // The cast needs an HTTP or HTTPS address, because other schemes give a different
            // request type.
            System.Net.HttpWebRequest tRequest = (System.Net.HttpWebRequest)base.GetWebRequest(address);
            tRequest.Timeout = 1000 * _timeout;
            tRequest.ReadWriteTimeout = 1000 * _readWriteTimeout;
            return tRequest;
        }
    }
}
