/*
 * Contract for downloaders that run in the background: a start call begins the work, finish, error
 * and process report its state, and Close releases the output file.
 */
using UnityEngine;
using System.Security.Cryptography;
namespace Common
{
    public abstract class WebDownloaderBase
    {
        public abstract void DownloadFile(string url, string savePath, int startpos=0, int endpos=0);
        public abstract void DownloadData(string url, string savePath, MethodCallback3 callback, int startpos = 0, int endpos = 0);
        public abstract void Close(bool byself=false);

        public abstract bool finish { get; }
        public abstract string error { get; }
        public abstract float process { get; }
    }
}
