#if !UNITY_EDITOR

using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Collections.Generic;
using XLua;

namespace Common
{
    [Hotfix]
    public class BigDownloader
    {
        public int mIndex;
        public object mLock = new object();
        private int mDownloadSize;
        private int mTotalSize;
        public int mCurmRetriesNum;
        private int mDownLoadIndex;
        public List<int> mDownloadIndexList = new List<int>();
        public List<BELROREN.DownloadFile> mDownloadList = new List<BELROREN.DownloadFile>();

        public string mUrl;     //save current download from here
        public string mUrl2;

        private int mStartPos;
        private int mEndPos;

        private bool mStart;
        private bool mFinish;
        private string mError;
        private Thread mDownloadThread;
        private FileStream mFileStream;
        private static readonly int TIMEOUT = 10000;            //For connection, 10 seconds
        private static readonly int READ_WRITE_TIMEOUT = 30000;   //For read download data, 30 seconds

        public bool finish
        {
            get { return mFinish; }
        }

        public string error
        {
            get { return mError; }
        }

        public float process
        {
            get { return (float)mDownloadSize / (float)mTotalSize; }
        }

        public bool start
        {
            get { return mStart; }
            set { mStart = value; }
        }

        public int size
        {
            get { return mTotalSize; }
        }

        public int downloadsize
        {
            get { return mDownloadSize; }
            set { mDownloadSize = value; }
        }

        private static bool RemoteCertificateValidationCallback(System.Object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        public void Start()
        {
            if (mDownloadList.Count == 0)
            {
                Debugger.LogError("mDownloadList.Count == 0");
                return;
            }

            Debugger.Log("BigDownloader Start: " + mIndex, true);

            mStart = true;
            mFinish = false;
            mError = null;
            mDownloadSize = 0;
            mTotalSize = 0;
            mStartPos = mDownloadList[0].startpos;
            mEndPos = mDownloadList[mDownloadList.Count - 1].endpos;
            mTotalSize = mEndPos - mStartPos;

            mDownloadThread = new Thread(new ThreadStart(StartDownload));
            mDownloadThread.Start();
        }

        private void StartDownload()
        {
            byte[] buffer = new byte[1024 * 1024];
            int readCount = 0;
            HttpWebRequest httpWebRequest = null;
            WebResponse webResponse = null;
            Stream responseStream = null;

            NewFileStream();

            try
            {
                string url = mUrl;
                if (BELROREN.Downloader.retriesNum > 0)
                    url = mCurmRetriesNum < BELROREN.Downloader.retriesNum ? mUrl : mUrl2;

                httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
                /////增加下载超时的处理，超过10s则关闭连接
                httpWebRequest.ServicePoint.ConnectionLimit = 512;
                httpWebRequest.Proxy = null;
                httpWebRequest.KeepAlive = false;
                httpWebRequest.Timeout = TIMEOUT;
                httpWebRequest.ReadWriteTimeout = READ_WRITE_TIMEOUT;

                httpWebRequest.AddRange(mStartPos, mEndPos);
                webResponse = httpWebRequest.GetResponse();
                responseStream = webResponse.GetResponseStream();
                mDownloadSize = 0;
                if (mEndPos - mStartPos + 1 != (int)webResponse.ContentLength)
                    Debugger.Log("ContentLength Wrong", true);

                do
                {
                    if (mStartPos < mDownloadList[0].startpos)
                    {
                        readCount = mDownloadList[0].startpos - mStartPos;
                        readCount = readCount > buffer.Length ? buffer.Length : readCount;
                        readCount = responseStream.Read(buffer, 0, readCount);
                    }
                    else
                    {
                        readCount = mDownloadList[0].endpos - mDownloadList[0].startpos - (int)mFileStream.Position;
                        readCount = readCount > buffer.Length ? buffer.Length : readCount;
                        readCount = responseStream.Read(buffer, 0, readCount);

                        lock (mLock)
                        {
                            mDownloadSize += readCount;
                        }

                        WriteFileStream(buffer, readCount);
                    }

                    mStartPos += readCount;

                    //continue read download file
                } while (!mFinish && (readCount > 0 && mFileStream != null));
            }
            catch (Exception exp)
            {
                mError = exp.ToString();
            }
            finally
            {
                if (responseStream != null)
                    responseStream.Close();
                if (webResponse != null)
                    webResponse.Close();
                if (httpWebRequest != null)
                    httpWebRequest.Abort();

                OnFinish();
            }
        }

        private void NewFileStream()
        {
            mFileStream = new FileStream(mDownloadList[0].savePath, FileMode.Create, FileAccess.Write);
            mFileStream.Position = 0;
            mFileStream.SetLength(mDownloadList[0].endpos - mDownloadList[0].startpos);
            mFileStream.Flush();
        }

        private void WriteFileStream(byte[] buffer, int size)
        {
            mFileStream.Write(buffer, 0, size);

            if (mFileStream.Position >= mDownloadList[0].endpos - mDownloadList[0].startpos)
            {
                //close the file stream
                mFileStream.Flush();
                ClosFileStream();

                //Verify the download file that is successfully
                uint crc = FileHelper.GetFileCrc(mDownloadList[0].savePath);
                if (mDownloadList[0].crc != 0 && mDownloadList[0].crc == crc)  //success！
                {
                    mDownloadList.RemoveAt(0);
                    ++mDownLoadIndex;

                    if (mDownloadList.Count > 0)
                    {
                        NewFileStream();
                    }
                }
                else    //CRC check error!
                {
                    mError = "CRC NOT MATCH: " + mDownloadList[0].savePath;
                    if (mCurmRetriesNum >= BELROREN.Downloader.retriesNum)
                    {
                        for (int i = mDownloadIndexList.Count; i >= mDownLoadIndex; --i)
                        {
                            mDownloadIndexList.Remove(mDownLoadIndex);
                        }
                    }
                }
            }
        }

        private void ClosFileStream()
        {
            if (mFileStream != null)
            {
                mFileStream.Close();
                mFileStream = null;
            }
        }

        private void OnFinish()
        {
            if (mError != null)
            {
                Debugger.LogError(string.Format("BigDownloader {0} fail! retry download file: {1}, download pos: {2}-{3}, mCurmRetriesNum: {4}, Error: {5}", mIndex, mUrl, mStartPos, mEndPos, mCurmRetriesNum, mError));
                mFinish = true;
                return;
            }

            if (mStartPos != mEndPos)
            {
                Debugger.LogError("start: " + mStartPos + "end: " + mEndPos);

                if (mDownloadList.Count != 0)
                    mError = "Download progress error!";

                Debugger.LogError(string.Format("BigDownloader {0} fail! retry download file: {1}, download pos: {2}-{3}, mCurmRetriesNum: {4}, Error: {5}", mIndex, mUrl, mStartPos, mEndPos, mCurmRetriesNum, mError));
                mFinish = true;
                
                if (mDownloadList.Count == 0)
                    mError = null;
                else
                    return;
            }

            Debugger.Log("BigDownload Finish: " + mIndex, true);
            mFinish = true;
        }

        public void Close(bool byself = false)
        {
            if (byself && mDownloadThread != null && mDownloadThread.IsAlive)
            {
                mDownloadThread.Abort();
            }

            ClosFileStream();

            mStart = false;
            mFinish = false;
        }
    }
}
#endif
