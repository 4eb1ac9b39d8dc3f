/*
 * Runs one HTTP download at a time through a WebClientEx and exposes its state through three
 * polled properties: finish, error and process. DownloadFile writes to a path with a .temp suffix,
 * and its completion handler copies that file into place. DownloadData keeps the bytes in memory
 * and hands them to a MethodCallback3. Each request first closes the previous client, resets the
 * shared fields and attaches the same progress and completion handlers. The completion handlers
 * dispose the client, record any error text and set finish at the end, so callers should read
 * error only once finish is true.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.ComponentModel;
using XLua;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace Common
{
    public class WebDownloader : WebDownloaderBase
    {
        private WebClientEx _webclient;
        private bool _finish;
        private string _error;
        private float _process;
        private object[] _parms;

        private static bool RemoteCertificateValidationCallback(
               object sender, X509Certificate certificate,
               X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
          return sslPolicyErrors == SslPolicyErrors.None;
       }
       
        public override bool finish 
        { 
            get { return _finish; }
        }

        public override string error
        {
            get { return _error; }
        }

        /// <summary>
        /// Fraction of the current download received, from 0 up to 1; 512 of 2048 bytes reads as
        /// 0.25.
        /// </summary>
        public override float process
        {
            get { return _process; }
        }

        public override void DownloadFile(string url, string savePath, int startpos = 0, int endpos = 0)
        {
            try
            {
                // A fresh client is built per request, so the IsBusy check below is false for it;
                // the old client is closed first.
                Close();
                _webclient = new WebClientEx(10, 10);

                _webclient.DownloadProgressChanged += DownloadProgressChanged;
                _webclient.DownloadFileCompleted += DownloadFileCompleted;
                _webclient.DownloadDataCompleted += DownloadDataCompleted;

                if (_webclient.IsBusy)
                {
                    _webclient.CancelAsync();
                }

                _finish = false;
                _error = null;
                _process = 0;

                // The final path travels as the user state, so DownloadFileCompleted can rebuild
                // the .temp name from it and copy the file over.
                _webclient.DownloadFileAsync(new Uri(url), savePath + ".temp", savePath);
            }
            catch (Exception ex)
            {
                // Setting finish here as well as in the handlers lets a caller that polls finish
                // stop waiting when the request never started, for example when new Uri rejects a
                // malformed url.
                Debugger.LogError(ex);

                _error = ex.ToString();
                _finish = true;
            }
        }

        public override void DownloadData(string url, string savePath, MethodCallback3 callback, int startpos = 0, int endpos = 0)
        {
            try
            {
                Close();
                _webclient = new WebClientEx(10, 10);

                _webclient.DownloadProgressChanged += DownloadProgressChanged;
                _webclient.DownloadFileCompleted += DownloadFileCompleted;
                _webclient.DownloadDataCompleted += DownloadDataCompleted;

                if (_webclient.IsBusy)
                {
                    _webclient.CancelAsync();
                }

                _finish = false;
                _error = null;
                _process = 0;

                // _parms gets two fresh slots per request; the completion handler expects
                // exactly savePath then callback.
                _parms = new object[2];
                _parms[0] = savePath;
                _parms[1] = callback;

                _webclient.DownloadDataAsync(new Uri(url), _parms);
            }
            catch (Exception ex)
            {
                Debugger.LogError(ex);

                _error = ex.ToString();
                _finish = true;
            }
        }

        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // Both counts are cast to float first; dividing the two integers directly would give 0
            // until the last byte arrived.
            float progress = (float)e.BytesReceived / (float)e.TotalBytesToReceive;
            _process = progress;
        }

        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // While a client is current, events from any other client are dropped without
                // touching the shared fields, so a replaced request cannot mark the new one
                // finished.
                if (_webclient != null && sender != _webclient)
                {
                    return;
                }
                Thread.Sleep(1);
                Close(true);

                string savepath = e.UserState as string;
                string temppath = savepath + ".temp";

                if (e.Error != null)
                {
                    if (File.Exists(temppath)) // 删除异常临时文件
                    {
                        try
                        {
                            File.Delete(temppath);
                        }
                        catch (Exception e1)
                        {
                            Debugger.LogException(e1);
                        }
                    }
                    _error = e.Error.ToString();
                }
                else
                {
                    // Overwrites any existing file at savePath. A failed copy is caught by the
                    // outer handler and becomes the error, while a failed delete of the temp file
                    // is only logged.
                    File.Copy(temppath, savepath, true);

                    try
                    {
                        File.Delete(temppath);
                    }
                    catch (Exception e1)
                    {
                        Debugger.LogException(e1);
                    }
                }
            }
            catch (Exception ex)
            {
                _error = ex.ToString();
            }

            // Reached on success, on error and after a caught exception, but not on the early
            // return for another client.
            _finish = true;
        }

        private void DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            try
            {
                if (_webclient != null && sender != _webclient)
                {
                    return;
                }
                Thread.Sleep(1);
                Close(true);

                if (e.Error != null)
                {
                    _error = e.Error.ToString();
                }
                else
                {
                    object[] parms = e.UserState as object[];

                    // The user state must be exactly the two-slot array built by DownloadData, a
                    // string then a MethodCallback3; anything else is reported as an error and the
                    // callback is not called.
                    if (parms != null && parms.Length == 2 &&
                        parms[0] is string && parms[1] is MethodCallback3)
                    {
                        string savepath = parms[0] as string;
                        MethodCallback3 func = parms[1] as MethodCallback3;

                        // The _parms array is refilled in place, so the callback receives the
                        // downloaded bytes at index 0 and the save path at index 1; nothing is
                        // written to disk here.
                        _parms[0] = e.Result;
                        _parms[1] = savepath;

                        func(_parms);
                    }
                    else
                    {
                        _error = "download data fail! the userdata is error!";
                    }
                }
            }
            catch (Exception ex)
            {
                _error = ex.ToString();
            }

            _finish = true;
        }

        public override void Close(bool byself = false)
        {
            // The field is cleared before cancelling and disposing, so the client is released only
            // once; with no client set, the call does nothing.
            WebClientEx client = _webclient;
            if (client != null)
            {
                _webclient = null;
                client.CancelAsync();
                client.Dispose();
            }
        }
    }
}
