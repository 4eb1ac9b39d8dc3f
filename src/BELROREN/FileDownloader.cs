/*
 * Downloads one URL to disk in up to five parallel byte-range parts, and can resume a download
 * that was interrupted. A first request learns the size and preallocates a ".temp" file; a
 * ".downloadcfg" file holds one 8-byte record per part. Each DownloadThread streams its range and
 * reports back through OnThreadGetBuffer, OnThreadError and OnThreadFinish, all of which share
 * _lockobj. When the last part finishes, the temp file is either moved to the save path or read
 * and handed to the callback. Callers start with DownloadFile or DownloadData and then poll
 * finish, error and process, since the work runs on background threads.
 */
using Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;
using System.Net;
using System.Net.Security;

namespace BELROREN
{
    using SslPolicyErrors = System.Net.Security.SslPolicyErrors;
    using X509Chain = System.Security.Cryptography.X509Certificates.X509Chain;

    public class FileDownloader : WebDownloaderBase
    {
        /// <summary>
        /// 最大线程数
        /// </summary>
        private static readonly int MAX_THREAD = 5;
        /// <summary>
        /// 默认分包大小
        /// </summary>
        private static readonly int PACKAGE_SIZE = 1048576;
        /// <summary>
        /// 请求超时时间
        /// </summary>
        private static readonly int TIMEOUT = 10000;
        /// <summary>
        /// 读写超时时间
        /// </summary>
        private static readonly int READ_WRITE_TIMEOUT = 30000;

        /// <summary>
        /// 下载地址
        /// </summary>
        private string _url;
        /// <summary>
        /// 文件保存地址
        /// </summary>
        private string _savePath;
        /// <summary>
        /// 回调函数
        /// </summary>
        private MethodCallback3 _callback;
        /// <summary>
        /// 回调传参
        /// </summary>
        private object[] _parms = new object[2];
        /// <summary>
        /// 下载是否完成
        /// </summary>
        private bool _finish;
        /// <summary>
        /// 下载错误信息
        /// </summary>
        private string _error;
        /// <summary>
        /// 已经下载了的字节数，不包括缓存文件
        /// </summary>
        private int _downloadSize;
        /// <summary>
        /// 文件总共的字节数
        /// </summary>
        private int _totalSize = 1;
        /// <summary>
        /// 线程列表
        /// </summary>
        private Dictionary<int, DownloadThread> _downloadthreads = new Dictionary<int, DownloadThread>();
        /// <summary>
        /// 临时文件读写
        /// </summary>
        private FileStream _fs;
        /// <summary>
        /// 配置文件读写
        /// </summary>
        private FileStream _cfg;
        /// <summary>
        /// 写配置文件的临时cache
        /// </summary>
        private byte[] _temp = new byte[4];

        /// <summary>
        /// 锁同步处理
        /// </summary>
        private readonly static object threadlock = new object();
#pragma warning disable 0414
        /// <summary>
        /// 上一次保存配置文件的时间
        /// </summary>
        private static DateTime last = DateTime.Now;
#pragma warning restore 0414
        /// <summary>
        /// 保存文件的线程锁
        /// </summary>
        private object _lockobj = new object();

        public FileDownloader()
        {
            // ServerCertificateValidationCallback is a static ServicePointManager property, so
            // this handler applies to every HTTPS request in the application domain, not only to
            // this instance.
            ServicePointManager.ServerCertificateValidationCallback = RemoteCertificateValidationCallback;
        }

        /// <summary>
        /// 下载是否完成
        /// </summary>
        public override bool finish { get { return _finish; } }
        /// <summary>
        /// 下载错误信息
        /// </summary>
        public override string error { get { return _error; } }
        /// <summary>
        /// 下载进度
        /// </summary>
        public override float process { get { return (float)_downloadSize / _totalSize; } }

        private static bool RemoteCertificateValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // A certificate is accepted only when the TLS stack reports no policy errors at all.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// 开始下载文件到指定的位置
        /// </summary>
        /// <param name="url"></param>
        /// <param name="savePath"></param>
        public override void DownloadFile(string url, string savePath, int startpos = 0, int endpos = 0)
        {
            // The state is reset before the worker thread starts, so a caller that polls finish
            // right away sees false rather than the result of an earlier download.
            _finish = false;
            _error = null;
            _downloadSize = 0;
            _totalSize = 1;

            _url = url;
            _savePath = savePath;
            // A null callback marks file mode: OnThreadFinish then moves the temp file instead of
            // reading it into memory.
            _callback = null;

            Thread _thread = new Thread(StartDownload);
            _thread.Start();
        }

        /// <summary>
        /// 下载数据到内存
        /// </summary>
        /// <param name="url"></param>
        /// <param name="savePath"></param>
        /// <param name="callback"></param>
        public override void DownloadData(string url, string savePath, MethodCallback3 callback, int startpos = 0, int endpos = 0)
        {
            _finish = false;
            _error = null;
            _downloadSize = 0;
            _totalSize = 1;

            _url = url;
            _savePath = savePath;
            // With a callback, the finished bytes go to the callback and the temp file is deleted
            // rather than kept at savePath.
            _callback = callback;

            Thread _thread = new Thread(StartDownload);
            _thread.Start();
        }

        /// <summary>
        /// 开始下载文件
        /// </summary>
        private void StartDownload()
        {
            FileInfo cfg = new FileInfo(_savePath + ".downloadcfg");
            FileInfo tmp = new FileInfo(_savePath + ".temp");

            // A fresh start happens when either side file is missing or empty; resuming needs both
            // the preallocated temp file and at least one range record.
            if (!cfg.Exists || cfg.Length == 0 || !tmp.Exists || tmp.Length == 0)
            {
                //创建文件的配置文件信息
                HttpWebRequest request = null;
                WebResponse response = null;
                try
                {
                    request = WebRequest.Create(_url) as HttpWebRequest;
                    // The high connection limit lets all parallel range requests for the same host
                    // open at once instead of queuing.
                    request.ServicePoint.ConnectionLimit = 512;
                    request.Proxy = null;
                    request.KeepAlive = false;
                    request.Timeout = TIMEOUT;
                    request.ReadWriteTimeout = READ_WRITE_TIMEOUT;

                    response = request.GetResponse();
                    // Only the headers of this full request are used, for Content-Length; the body
                    // is never read, and the finally block closes the response.
                    _totalSize = (int)response.ContentLength;
                    _downloadSize = 0;

                    // Roughly one part per mebibyte, capped at MAX_THREAD. For example, 2,621,440
                    // bytes gives 2 + 1 = 3 parts of 873,813 bytes, and the last part runs to
                    // 2,621,440.
                    int threadcount = _totalSize / PACKAGE_SIZE + 1;
                    threadcount = threadcount > MAX_THREAD ? MAX_THREAD : threadcount;
                    int package = _totalSize / threadcount;

                    lock (threadlock)
                    {
                        _fs = new FileStream(_savePath + ".temp", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        _cfg = new FileStream(_savePath + ".downloadcfg", FileMode.OpenOrCreate, FileAccess.ReadWrite);
                    }

                    // Preallocating the full length lets each part write at its own offset in any
                    // order.
                    _fs.SetLength(_totalSize);
                    _fs.Flush();

                    // Records are written in part order, so record i sits at byte offset i * 8.
                    // OnThreadGetBuffer and the resume loop both depend on that layout.
                    _cfg.Position = 0;
                    for (int i = 0; i < threadcount; ++i)
                    {
                        int startpos = i * package;
                        // The last part takes the remainder left over by integer division, so the
                        // ranges cover the whole file with no gaps.
                        int endpos = i == threadcount - 1 ? _totalSize : startpos + package;

                        //线程下载范围开始和结束
                        _temp = BitConverter.GetBytes(startpos);
                        // Each record is a 4-byte start followed by a 4-byte end, in
                        // BitConverter's machine byte order. The start field is later overwritten
                        // with the progress.
                        _cfg.Write(_temp, 0, 4);
                        _temp = BitConverter.GetBytes(endpos);
                        _cfg.Write(_temp, 0, 4);

                        DownloadThread thread = new DownloadThread(i, _url, startpos, endpos, OnThreadGetBuffer, OnThreadError, OnThreadFinish);
                        _downloadthreads.Add(i, thread);
                    }
                    _cfg.Flush();
                }
                catch (Exception e) { _error = e.ToString(); _finish = true; }
                finally
                {
                    // The probe response is released here whether or not setup succeeded; on
                    // failure, the catch has already set _error and _finish.
                    if (response != null) response.Close();
                    if (request != null) request.Abort();

                }
            }
            else
            {
                //读取现有配置文件的信息
                _fs = new FileStream(_savePath + ".temp", FileMode.Open, FileAccess.ReadWrite);
                // On resume, both files are opened with FileMode.Open, so they must still exist;
                // they were checked just above.
                _cfg = new FileStream(_savePath + ".downloadcfg", FileMode.Open, FileAccess.ReadWrite);

                _cfg.Position = 0;
                // This provisional size is replaced by the last range end once all records are
                // read.
                _totalSize = (int)_fs.Length;

                int thidx = 0, startidx = 0, endidx = 0;
                while (_cfg.Position < _cfg.Length)
                {
                    //读取下载开始点
                    _cfg.Read(_temp, 0, 4);
                    startidx = BitConverter.ToInt32(_temp, 0);
                    // Each start field now holds how far that part got, and the ranges are
                    // contiguous from 0. The bytes done per part are therefore start minus the
                    // previous record's end. For example, with ranges 0-100 and 100-200 and saved
                    // starts 40 and 150: 40 - 0 + 150 - 100 = 90.
                    _downloadSize += startidx - endidx;

                    //读取下载结束点
                    _cfg.Read(_temp, 0, 4);
                    endidx = BitConverter.ToInt32(_temp, 0);

                    // A record whose start has reached its end is a finished part, so no thread is
                    // made for it.
                    if (endidx > startidx)
                    {
                        DownloadThread thread = new DownloadThread(thidx, _url, startidx, endidx, OnThreadGetBuffer, OnThreadError, OnThreadFinish);
                        _downloadthreads.Add(thidx, thread);
                    }

                    //当前线程序号
                    thidx++;
                }
                // The end of the final record is the total file size.
                _totalSize = endidx;
                // When every part is already complete (the last run stopped before the move), no
                // part starts to finish the download, so it is finished here.
                if (_downloadthreads.Count == 0) OnThreadFinish(-1);
            }

            //启动子线程下载任务
            lock (_lockobj)
            {
                // Parts are started while holding _lockobj, so a part that finishes quickly cannot
                // remove its dictionary entry in OnThreadFinish during this enumeration.
                Dictionary<int, DownloadThread>.Enumerator iter = _downloadthreads.GetEnumerator();
                while (iter.MoveNext())
                {
                    iter.Current.Value.Start();
                }
            }
        }

        /// <summary>
        /// 子线程收到消息拷贝到文件里
        /// </summary>
        /// <param name="index"></param>
        /// <param name="buffer"></param>
        /// <param name="pos"></param>
        /// <param name="size"></param>
        private void OnThreadGetBuffer(int index, byte[] buffer, int pos, int size)
        {
            // All parts share one FileStream position, so setting the position and writing must
            // happen together under the lock.
            lock (_lockobj)
            {
                // After Close has nulled the streams, any buffers that arrive late are dropped.
                if (_fs != null && _cfg != null)
                {
                    _downloadSize += size;

                    _fs.Position = pos;
                    _fs.Write(buffer, 0, size);
                    _fs.Flush();

                    //记录当前线程的所下载的位置
                    _cfg.Position = index * 8;
                    // The progress position is written over the start field of this part's record,
                    // so a resumed run requests only the bytes that are still missing.
                    _temp = BitConverter.GetBytes(pos + size);
                    _cfg.Write(_temp, 0, 4);
                    _cfg.Flush();
                }
            }
        }

        /// <summary>
        /// 子线程下载过程中出现异常
        /// </summary>
        /// <param name="index"></param>
        /// <param name="err"></param>
        private void OnThreadError(int index, string err)
        {
            lock (_lockobj)
            {
                // Errors from several parts are joined line by line, and any non-null value makes
                // OnThreadFinish treat the download as failed.
                _error = _error == null ? err : _error + "\n" + err;
            }
        }

        /// <summary>
        /// 子线程下载完成
        /// </summary>
        /// <param name="index"></param>
        private void OnThreadFinish(int index)
        {
            // The count is taken under the lock, so only the part that removes the last entry
            // finishes the download.
            int left;
            lock (_lockobj)
            {
                _downloadthreads.Remove(index);
                left = _downloadthreads.Count;
            }

            //文件下载结束
            if (left == 0)
            {
                // Closing stops any parts still running and releases both files, so they can then
                // be deleted, moved or read.
                Close(true);

                //下载成功
                if (_error == null && _downloadSize == _totalSize)
                {
                    try
                    {
                        File.Delete(_savePath + ".downloadcfg");
                        // File.Move throws if the destination exists, so an old file at the save
                        // path is removed first.
                        if (File.Exists(_savePath)) File.Delete(_savePath);
                        if (_callback == null)
                        {
                            File.Move(_savePath + ".temp", _savePath);
                        }
                        else
                        {
                            _parms[0] = File.ReadAllBytes(_savePath + ".temp");
                            _parms[1] = _savePath;
                            // The callback runs on the worker thread of the last part to finish,
                            // not on Unity's main thread.
                            _callback.Invoke(_parms);
                            File.Delete(_savePath + ".temp");
                        }
                    }
                    catch (Exception e) { _error = e.ToString(); }
                }
                else if (_error == null) _error = "download incomplete: " + _downloadSize + " of " + _totalSize + " bytes";

                // _finish is set last, so a poller that sees true also sees the final _error and
                // file state.
                _finish = true;
            }
        }

        /// <summary>
        /// 关闭下载线程
        /// </summary>
        public override void Close(bool byself = false)
        {
            lock (_lockobj)
            {
                Dictionary<int, DownloadThread>.Enumerator iter = _downloadthreads.GetEnumerator();
                while (iter.MoveNext())
                {
                    // Stop only clears a flag; each part exits after its current Read returns.
                    iter.Current.Value.Stop();
                }

                // Nulling the streams is what makes OnThreadGetBuffer skip any later data.
                if (_fs != null)
                {
                    _fs.Flush();
                    _fs.Close();
                    _fs = null;
                }
                if (_cfg != null)
                {
                    _cfg.Flush();
                    _cfg.Close();
                    _cfg = null;
                }
            }
        }

        /// <summary>
        /// 下载线程
        /// </summary>
        private class DownloadThread
        {
            /// <summary>
            /// 线程序号
            /// </summary>
            private int _index;
            /// <summary>
            /// 下载url
            /// </summary>
            private string _url;
            /// <summary>
            /// 读文件缓存数据
            /// </summary>
            private byte[] _bytes = new byte[4096];
            /// <summary>
            /// 当前下载位置
            /// </summary>
            private int _curpos;
            /// <summary>
            /// 下载结束位置
            /// </summary>
            private int _endpos;
            /// <summary>
            /// 是否在运行
            /// </summary>
            private bool _run;
            /// <summary>
            /// 下载连接
            /// </summary>
            private HttpWebRequest _request;
            /// <summary>
            /// 下载响应
            /// </summary>
            private WebResponse _response;
            /// <summary>
            /// 读文件流
            /// </summary>
            private Stream _steam;
            /// <summary>
            /// 当收到数据时回调
            /// </summary>
            private Action<int, byte[], int, int> _onGetBuffer;
            /// <summary>
            /// 当发生错误的回调
            /// </summary>
            private Action<int, string> _onError;
            /// <summary>
            /// 当结束时候的回调
            /// </summary>
            private Action<int> _onFinish;

            /// <summary>
            /// 构建一个下载线程
            /// </summary>
            /// <param name="index">该下载线程的编号</param>
            /// <param name="url">下载地址</param>
            /// <param name="startpos">下载起始点</param>
            /// <param name="endpos">下载结束点</param>
            /// <param name="onGetBuffer">下载到数据时的回调</param>
            /// <param name="onError">下载出错时的回调</param>
            /// <param name="onFinish">结束时的回调</param>
            public DownloadThread(int index, string url, int startpos, int endpos, Action<int, byte[], int, int> onGetBuffer, Action<int, string> onError, Action<int> onFinish)
            {
                _index = index;
                _url = url;
                _curpos = startpos;
                _endpos = endpos;

                _onGetBuffer = onGetBuffer;
                _onError = onError;
                _onFinish = onFinish;
            }

            /// <summary>
            /// 启动线程
            /// </summary>
            public void Start()
            {
                // Each call starts a new thread running Run.
                Thread _thread = new Thread(Run);
                _thread.Start();
            }

            /// <summary>
            /// 停止线程
            /// </summary>
            public void Stop()
            {
                _run = false;
            }

            /// <summary>
            /// 执行下载
            /// </summary>
            private void Run()
            {
                // The flag is set inside Run, so Stop only has an effect once the loop is running.
                _run = true;
                try
                {
                    _request = WebRequest.Create(_url) as HttpWebRequest;
                    _request.ServicePoint.ConnectionLimit = 512;
                    _request.Proxy = null;
                    _request.KeepAlive = false;
                    _request.Timeout = TIMEOUT;
                    _request.ReadWriteTimeout = READ_WRITE_TIMEOUT;

                    // Sends a Range header from _curpos to _endpos. The loop below caps reads at
                    // _endpos - _curpos, so no more than the part's own bytes are written.
                    _request.AddRange(_curpos, _endpos);
                    _response = _request.GetResponse();
                    _steam = _response.GetResponseStream();

                    int size = 0;
                    do
                    {
                        size = _endpos - _curpos;
                        // Each read takes min(bytes remaining, 4096). At the end of the range this
                        // is 0, so Read returns 0 and the loop ends.
                        size = size > _bytes.Length ? _bytes.Length : size;

                        size = _steam.Read(_bytes, 0, size);
                        // The shared _bytes buffer is passed as it is; the parent copies it into
                        // the file synchronously, before the next Read reuses it.
                        _onGetBuffer(_index, _bytes, _curpos, size);
                        _curpos += size;
                    } while (_run && size > 0);
                }
                catch (Exception e) { _onError(_index, e.ToString()); }
                finally
                {
                    _run = false;
                    // The finish callback runs in finally, so a part that failed or was stopped
                    // still removes itself and lets the last part finish the download.
                    _onFinish(_index);
                    // The network resources are released after reporting; by then Close may
                    // already have closed the shared files.
                    if (_steam != null) _steam.Close();
                    if (_response != null) _response.Close();
                    if (_request != null) _request.Abort();
                }
            }
        }
    }
}
