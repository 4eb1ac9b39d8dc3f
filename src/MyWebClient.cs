/*
 * Wraps WebClient so that each request it creates gets a connection timeout and a read/write
 * timeout, both given in seconds.
 */
using System.Net;
using UnityEngine;
using XLua;

// 自定义WebClient
public class MyWebClient : WebClient
{
    private int _timeout;
    private int _readWriteTimeout;

    public MyWebClient(int timeout, int readWriteTimeout)
    {
        this._timeout = timeout;
        this._readWriteTimeout = readWriteTimeout;
    }

    protected override WebRequest GetWebRequest(System.Uri address)
    {
        var Request = (HttpWebRequest)base.GetWebRequest(address);
        // Seconds become milliseconds, so a timeout of 5 is 5000 ms.
        Request.Timeout = 1000 * this._timeout;
        Request.ReadWriteTimeout = 1000 * this._readWriteTimeout;
        return Request;
    }
}
