/*
 * Reads DanceMovie entries from a gb2312-encoded comma-separated file under the Unity data folder
 * once, at construction. GetCfg returns them, or the DataManager's units when the file yielded
 * none.
 */
using System;
using System.Collections.Generic;
using XLua;
using System.IO;
using BELROREN;
using System.Text;
using UnityEngine;

[Hotfix]
class LocalDanceMovieConfigFile
{
    private string _filename;
    /// <summary>
    /// Filled only by Load, and stays empty if the file is missing or no row has ten fields.
    /// </summary>
    private List<DanceMovie> _cfg = null;

    public LocalDanceMovieConfigFile(string filename)
    {
        _filename = filename;
        _cfg = new List<DanceMovie>();
        Load();
    }
  
    /// <summary>
    /// 本地配置的动态场景信息
    /// </summary>
    public List<DanceMovie> GetCfg()
    {
        // An empty local list makes callers receive the shared DataManager list instead of _cfg.
        if(_cfg.Count == 0)
        {
            return Singleton<DataManager>.Instance._DanceMovie.GetUnits();
        }

        return _cfg;
    }

    private void Load()
    {
        Debugger.Log(Application.dataPath);
        string path = Path.Combine(Application.dataPath, _filename);
        if(!File.Exists(path))
        {
            return;
        }

        // Skips a path that names a directory.
        if(Directory.Exists(path))
        {
            return;
        }
        Debugger.Log(File.ReadAllText(path));
        byte[] bytes = File.ReadAllBytes(path);
        string txt = System.Text.Encoding.GetEncoding("gb2312").GetString(bytes);
        Debugger.Log(txt);
        // Splitting on '\n' alone keeps any trailing '\r' in each line's last field.
        string[] lines = txt.Split('\n');
        Debugger.Log(string.Empty + lines.Length);
        // Starting at index 3 treats the first three lines as headers.
        for (int i = 3; i < lines.Length; i++)
        {
            string line = lines[i];
            string[] strs = line.Split(',');
            Debugger.Log(string.Empty + strs.Length);
            // Shorter rows are skipped and extra fields ignored, but an unparsable numeric column
            // throws out of the constructor.
            if (strs.Length >= 10)
            {
                DanceMovie unit = new DanceMovie();
                unit.mode = strs[0];
                unit.time = float.Parse(strs[1]);
                unit.timelen = float.Parse(strs[2]);
                unit.uiname = strs[3];
                unit.movetrace = strs[4];
                unit.movetime = float.Parse(strs[5]);
                unit.type = int.Parse(strs[6]);
                unit.ext = strs[7];
                unit.size = strs[8];
                unit.speed = float.Parse(strs[9]);
                _cfg.Add(unit);
            }
            
        }
    }
}
