/*
 * Keeps the state for receiving a data set in parts. StartReadyReceiveData records the part count,
 * data size, expected MD5 string and callback, resets the received-part count and start time, and
 * then calls the OnReadyReceiveBegin hook. GetNextResquestPartIndex returns the received count,
 * which starts at 0. The virtual hooks are empty here, so subclasses supply their behaviour.
 */
using XLua;
using UnityEngine;

[Hotfix]
public class MuseumDataReceiveControl
{
    int mID;
    ulong mKey;
    int mDataSize;
    int mAllPartCount;
    OnByteArrayChange mCallback;
    int mAlreadyReceivePartCount;
    string mCheckMD5;
    public string mResourcesName = "NONE";

    float mStartTime;

    public MuseumDataReceiveControl(ulong key)
    {
        mKey = key;
    }

    public virtual void OnReadyReceiveBegin()
    {

    }

    public virtual int GetNextResquestPartIndex()
    {
        return mAlreadyReceivePartCount;
    }

    public void StartReadyReceiveData(int allPartCount, int scrDataSize, string md5, OnByteArrayChange callback)
    {
        mAllPartCount = allPartCount;
        mDataSize = scrDataSize;
        mStartTime = Time.time;
        mCallback = callback;
        mCheckMD5 = md5;
        mAlreadyReceivePartCount = 0;

        OnReadyReceiveBegin();
    }

    public void StartRequestData(int id)
    {
        mID = id;
    }

    public virtual void OnReceiveFail()
    {

    }

    public virtual void OnReceiveDataCheckFail()
    {

    }
}
