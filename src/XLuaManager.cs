/*
 * Owns the Lua environment and the two packed archives it reads from. Init loads Lua.bin, runs it
 * through Rc4.rc4_go and SevenZipHelper.DecompressBuffer, opens the result as an in-memory zip and
 * indexes its file entries by lowercased forward-slash path. It then creates a LuaEnv whose loader
 * resolves require names against that index, and requires the main module. LoadConfigBinFile does
 * the same for Data.bin, which LoadConfigFile reads from. Start calls the Lua StartLuaGame
 * function and arms a flag, OnErrorLog reacts to that flag by restarting or quitting, and Release
 * calls EndGame, closes both archives and disposes the environment.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using XLua;
using System.Diagnostics;
using System;
using BELROREN;
using BELROREN.Lua;
using Common;

public class XLuaManager : Singleton<XLuaManager> 
{
    /// <summary>
    /// Null before Init, after a failed Init and after Release.
    /// </summary>
    public LuaEnv luaenv = null;
    private string _debugPath = string.Empty;
    private ICSharpCode.SharpZipLib.Zip.ZipFile _zipFile;
    /// <summary>
    /// Lowercased forward-slash entry path to ZipFileIndex, used by GetLuaFile and LoadPbFile.
    /// </summary>
    private Dictionary<string, long> _zipEntrys = new Dictionary<string, long>();

    private ICSharpCode.SharpZipLib.Zip.ZipFile _dataFile;
    private Dictionary<string, long> _dataEntrys = new Dictionary<string, long>();

    /// <summary>
    /// Set by Start; cleared by Init, StartUpdate and OnErrorLog itself. OnErrorLog restarts the
    /// game only while it is set.
    /// </summary>
    private bool _isXluaStarting = false;
    /// <summary>
    /// True only when a failed Init on this instance changed FIX_GAME_CLIENT from 0 to 1, so that a
    /// later successful Init resets it to 0.
    /// </summary>
    private bool _isXluaInitFail = false;

    public bool Init(string luamain)
    {
        _isXluaStarting = false;
        Stopwatch stopwatch = new Stopwatch();
        stopwatch.Start();

        // A repeated Init closes the previous archive and drops its index, so that no old
        // ZipFileIndex values remain.
        if (_zipFile != null)
        {
            _zipFile.Close();
            _zipFile = null;
            _zipEntrys.Clear();
        }

        try
        {
            byte[] luaBuffer = ResourceLoader.LoadUnpackageResBuffer("Install/Unpackage/Lua.bin");
            Rc4.rc4_go(ref luaBuffer, luaBuffer, luaBuffer.Length, Rc4.key, Rc4.key.Length, 1);
            luaBuffer = SevenZipHelper.DecompressBuffer(luaBuffer);
            MemoryStream stream = new MemoryStream(luaBuffer);
            stream.Position = 0;

            _zipFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(stream);
            System.Collections.IEnumerator enumerator = _zipFile.GetEnumerator();
            while (enumerator.MoveNext())
            {
                ICSharpCode.SharpZipLib.Zip.ZipEntry entry = enumerator.Current as ICSharpCode.SharpZipLib.Zip.ZipEntry;
                if (entry.IsFile)
                {
                    // For example, "Scripts\Main.lua" is stored as "scripts/main.lua", which
                    // matches the lowercasing that lookups apply to their argument.
                    string path = entry.Name.ToLower();
                    path = path.Replace("\\", "/");
                    _zipEntrys[path] = entry.ZipFileIndex;
                }
            }

            Debugger.Log("Start lua init : " + Time.realtimeSinceStartup);

            luaenv = new LuaEnv();
            // The builtin and the loader are registered before the require, so the main module and
            // everything it requires are resolved through LuaLoader.
            luaenv.AddBuildin("pbc", XLua.LuaDLL.Lua.LoadPBC);
            luaenv.AddLoader(LuaLoader);
            luaenv.DoString("require " + luamain);

            // Runs only after the main module has loaded without throwing.
            CSharpCallLuaFunctions.Init();
            Debugger.Log("Finish lua init : " + Time.realtimeSinceStartup);
        }
        catch (System.Exception e)
        {
            // A half-built environment is disposed, so luaenv is null whenever Init returns false.
            if (luaenv != null)
            {
                luaenv.Dispose();
                luaenv = null;
            }

            stopwatch.Stop();
            Debugger.LogError("Init XLua fail! Use time : " + stopwatch.ElapsedMilliseconds + " ms");
            Debugger.LogException(e);

            // The flag changes only when it was 0. If it was already 1, _isXluaInitFail keeps its
            // earlier value.
            if (PlayerPrefs.GetInt("FIX_GAME_CLIENT", 0) == 0)
            {
                _isXluaInitFail = true;
                PlayerPrefs.SetInt("FIX_GAME_CLIENT", 1);
                PlayerPrefs.Save();
            }
            return false;
        }

        if (_isXluaInitFail)
        {
            PlayerPrefs.SetInt("FIX_GAME_CLIENT", 0);
            PlayerPrefs.Save();
        }

        stopwatch.Stop();
        Debugger.Log("Init XLua finish. Use time : " + stopwatch.ElapsedMilliseconds + " ms", true);
        return true;
    }

    public void Start()
    {
        _isXluaStarting = true;
        LuaFunction func = luaenv.Global.Get<LuaFunction>("StartLuaGame");
        func.Call();
    }

    public void Release()
    {
        if (luaenv == null)
        {
            return;
        }

        // EndGame is optional, and its exceptions are logged so that archive and environment
        // cleanup still runs.
        LuaFunction func = Instance.luaenv.Global.Get<LuaFunction>("EndGame");
        if (func != null)
        {
            try
            {
                func.Call();
            }
            catch (Exception e)
            {
                Debugger.LogException(e);
            }
        }

        if (_zipFile != null)
        {
            _zipFile.Close();
            _zipFile = null;
            _zipEntrys.Clear();
        }

        if (_dataFile != null)
        {
            _dataFile.Close();
            _dataFile = null;
            _dataEntrys.Clear();
        }

        if (luaenv != null)
        {
            luaenv.Dispose();
            luaenv = null;
        }
    }

    private byte[] LuaLoader(ref string filepath)
    {
        // For example, "game.ui.main" becomes "game/ui/main.lua". The ref parameter itself is left
        // unchanged.
        string path = filepath.Replace('.', '/');
        string file = path + ".lua";
        byte[] reVal = GetLuaFile(file);
        return reVal;
    }

    public byte[] GetLuaFile(string file)
    {
        long index = -1;
        // When the lowercased name has no entry, this logs an error and returns null.
        if (!_zipEntrys.TryGetValue(file.ToLower(), out index))
        {
            Debugger.LogError(string.Format("file: {0} not find!", file));
            return null;
        }

        Stream stream = _zipFile.GetInputStream(index);
        // The buffer is sized to the entry stream's length and filled with a single Read call.
        byte[] bytes = new byte[stream.Length];
        stream.Read(bytes, 0, bytes.Length);
        return bytes;
    }

    /// <summary>
    /// Same lookup as GetLuaFile on the Lua archive, but the path is used as given apart from
    /// lowercasing.
    /// </summary>
    public byte[] LoadPbFile(string path)
    {
        long index = -1;
        if (!_zipEntrys.TryGetValue(path.ToLower(), out index))
        {
            Debugger.LogError(string.Format("file: {0} not find!", path));
            return null;
        }

        Stream stream = _zipFile.GetInputStream(index);
        byte[] bytes = new byte[stream.Length];
        stream.Read(bytes, 0, bytes.Length);
        return bytes;
    }

    /// <summary>
    /// Must run before LoadConfigFile; until then _dataEntrys is empty and every config lookup
    /// returns null.
    /// </summary>
    public void LoadConfigBinFile()
    {
        if (_dataFile != null)
        {
            _dataFile.Close();
            _dataFile = null;
            _dataEntrys.Clear();
        }

        byte[] datafileBuffer = ResourceLoader.LoadUnpackageResBuffer("Install/Unpackage/Data.bin");
        Rc4.rc4_go(ref datafileBuffer, datafileBuffer, datafileBuffer.Length, Rc4.key, Rc4.key.Length, 1);
        datafileBuffer = SevenZipHelper.DecompressBuffer(datafileBuffer);
        MemoryStream stream = new MemoryStream(datafileBuffer);
        stream.Position = 0;

        _dataFile = new ICSharpCode.SharpZipLib.Zip.ZipFile(stream);
        System.Collections.IEnumerator enumerator = _dataFile.GetEnumerator();
        while (enumerator.MoveNext())
        {
            ICSharpCode.SharpZipLib.Zip.ZipEntry entry = enumerator.Current as ICSharpCode.SharpZipLib.Zip.ZipEntry;
            if (entry.IsFile)
            {
                string path = entry.Name.ToLower();
                path = path.Replace("\\", "/");
                _dataEntrys[path] = entry.ZipFileIndex;
            }
        }
    }

    public byte[] LoadConfigFile(string filename)
    {
        long index = -1;
        // For example, "Item" becomes "Data/Item.bytes", which is looked up as "data/item.bytes".
        string path = string.Format("Data/{0}.bytes", filename);
        if (!_dataEntrys.TryGetValue(path.ToLower(), out index))
        {
            Debugger.LogError(string.Format("file: {0} not find!", path));
            return null;
        }

        Stream stream = _dataFile.GetInputStream(index);
        byte[] bytes = new byte[stream.Length];
        stream.Read(bytes, 0, bytes.Length);
        return bytes;
    }

    /// <summary>
    /// Disarms the restart-on-error behaviour of OnErrorLog.
    /// </summary>
    public void StartUpdate()
    {
        _isXluaStarting = false;
    }

    public void OnErrorLog()
    {
        if (_isXluaStarting)
        {
            // The flag is cleared first, so further error logs during the restart do not trigger
            // it again.
            _isXluaStarting = false;
            PlayerPrefs.SetInt("GAME_CLIENT_RESTART_TIMES", 0);
            PlayerPrefs.SetInt("FIX_GAME_CLIENT", 1);
            PlayerPrefs.Save();
            // Chooses the restart path: a coroutine if the launch UI exists, otherwise
            // Game.RestartGame, otherwise quitting.
            GameObject launch = GameObject.Find("UI Root");
            if (launch)
            {
                // ui部分的脚本无法触发unity更新，使用Coroutine方式退出主脚本处理
                launch.GetComponent<GameStart>().StartCoroutine(RestartGameLaunch(launch)); 
            }
            else if (Game.Instance)
            {
                Game.Instance.RestartGame();
            }
            else
            {
                // 无法重启，直接退出游戏
                NativeFunctions.QuiteGame();
            }
        }
    }

    IEnumerator RestartGameLaunch(GameObject launch)
    {
        // Yielding 0 resumes the coroutine on the next frame.
        yield return 0; // 等待游戏下一帧
        // Between deactivation and reactivation, Release tears down the Lua environment and
        // archives, and loaded asset bundles are cleared. Reactivating the object lets its
        // components run their enable logic again.
        launch.SetActive(false);
        Release();
        ResourceManager.Instance.ClearLoadedAssetBundles();
        ResourceManager.UnloadUnusedAssets();
        launch.SetActive(true);
    }
}
