/*
 * Looks up head-icon textures by md5 in a list of cells and loads default or on-disk icons when
 * the lookup misses. GetTextureByMd5 scans the cells, refreshes a hit's time and drops a cell
 * whose texture was destroyed. CacheTexture counts calls and, through DoClear, runs
 * Resources.UnloadUnusedAssets once the count passes 30. LoadDefaultHeadIcon and LoadLocalImage
 * both try the lookup first and pass any texture they load to CacheTexture.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

[Hotfix]
class LocalTextureCache : Singleton<LocalTextureCache>
{
    /// <summary>
    /// 该部分本身就是缓存，不该走c#热更。所以isHotfix设置为false。以防止hotfix生成代理。浪费性能
    /// </summary>
    [XLua.Hotfix(IsHotfix = false)]
    private class cell
    {
        public string md5;
        public Texture tex;
        public double time;
    }

    int _maxsize = 20;      //最大头像数量
    float _timelen = 10;    //强制回收的间隔
    int _removenum = 0;
    List<cell> _cells = new List<cell>();

    public Texture GetTextureByMd5(string md5)
    {
        cell c = GetCellByMd5(md5);
        if (c != null)
        {
            // Stores the current DateTime tick count as the cell's last-use time.
            c.time = System.DateTime.Now.Ticks;
            return c.tex;
        }
        return null;
    }

    cell GetCellByMd5(string md5)
    {
        int num = _cells.Count;
        for (int i=0;i<num;i++)
        {
            cell c = _cells[i];
            if (md5 == c.md5)
            {
                // A destroyed Texture tests false, so its cell is removed and the caller sees a
                // miss.
                if (c.tex)
                {
                    return c;
                }
                else
                {
                    _cells.RemoveAt(i);
                    return null;
                } 
            }
        }
        return null;
    }

    public void CacheTexture(string md5, Texture tex)
    {
        // Each call adds one; DoClear checks > 30, so the 31st call since the last reset triggers
        // the unload.
        _removenum++;
        DoClear();
    }

    public Texture LoadDefaultHeadIcon(int iconid)
    {
        // Default icons use the key headicon plus the id, e.g. id 7 gives headicon7, so they share
        // the md5 lookup with downloaded icons.
        Texture obj = GetTextureByMd5("headicon" + iconid);
        if (obj != null)
        {
            return obj;
        }
        obj = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("HeadPreview/" + iconid) + ".png");
        if (obj != null)
        {
            CacheTexture("headicon" + iconid, obj);
        }
        return obj;
    }

    public Texture LoadLocalImage(string filepath,string md5)
    {
        Texture _tex = GetTextureByMd5(md5);
        if (_tex != null)
        {
            return _tex;
        }
        try
        {
            System.IO.FileStream fs = System.IO.File.OpenRead(filepath);
            if (fs != null)
            {
                // Seeking to the end makes Position equal the file length, which sizes the buffer
                // for one Read of the whole file.
                fs.Seek(0, System.IO.SeekOrigin.End);//将文件指针设置到文件流的尾部
                byte[] bb = new byte[fs.Position];//创建一个字节数组，长度为文
                fs.Seek(0, System.IO.SeekOrigin.Begin);//将文件指针重新设置回起始位置

                fs.Read(bb, 0, bb.Length);
                fs.Close();

                // The 0x0 size is only a starting size; LoadImage resizes the texture to the
                // decoded image.
                Texture2D _2dtex = new Texture2D(0, 0, TextureFormat.RGBA32, false);
                _2dtex.wrapMode = TextureWrapMode.Clamp;
                _2dtex.LoadImage(bb);
                if (_2dtex != null)
                {
                    CacheTexture(md5, _2dtex);
                }
                return _2dtex;
            }
        }
        catch (System.Exception _e)
        {
            // Any I/O failure is logged with the path, and the method then returns null.
            Debugger.LogError(string.Format("Load Head Icon Fail:{0}", filepath));
        }
        return null;
    }

    public void CleanAllImage()
    {
        CleanAllImage(null);
    }

    void CleanAllImage(params object[] a)
    {
        Resources.UnloadUnusedAssets();
        // Resets the call count that DoClear compares against 30.
        _removenum = 0;
    }

    void DoClear()
    {
        if (_removenum > 30)
        {
            Resources.UnloadUnusedAssets();
            _removenum = 0;
        }
    }
}
