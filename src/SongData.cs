/*
 * Holds one song's metadata behind read-only properties; the fields are protected, so only this
 * class or a subclass fills them, and BPM is the only value with a public setter.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class SongData
{
    #region Fields
    protected uint mID;
    protected uint mBPM;
    protected uint mTime;
    protected string mName;
    protected string mArtist;
    protected int mType;
    protected int mSort;
    protected bool misopen;
    #endregion

    #region Properties
    public uint ID
    {
        get { return mID; }
    }
    
    public uint BPM
    {
        get { return mBPM; }
        set { mBPM = value; }
    }

    public uint Time
    {
        get { return mTime; }
    }

    public string Name
    {
        get { return mName; }
    }

    public string Artist
    {
        get { return mArtist; }
    }

    public int Type
    {
        get { return mType; }
    }

    public int Sort
    {
        get { return mSort; }
    }
    public bool IsOpen
    {
        get { return misopen; }
    }
    #endregion
}
