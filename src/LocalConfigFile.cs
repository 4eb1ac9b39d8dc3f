/*
 * Reads wedding-planning rows from a comma-separated text file under Application.dataPath and
 * keeps them in a list. The constructor stores the file name, creates the empty list and runs Load
 * once, so rows are ready before GetCfg is called. GetCfg returns the parsed rows, or the shared
 * DataManager wedding-planning units when nothing was loaded.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using System.Text;
using XLua;
using BELROREN;
using System.Linq.Expressions;



internal class LocalConfigFile
{
    private string _filename;
	private List<BELROREN.WeddingPlanning> _cfg;

    public LocalConfigFile(string filename)
    {
        _filename = filename;
		_cfg = new List<WeddingPlanning>();

		Load();      
    }

	public List<WeddingPlanning> GetCfg()
	{
		// An empty list means the file was absent or no row had twelve fields, so the shared table
		// is used instead.
		if( _cfg.Count == 0 )
		{
			return Singleton<DataManager>.Instance._weddingPlanningDatas.GetUnits();
		}

		return _cfg;
	}

	void Load()
	{  
		Debugger.Log( Application.dataPath );
		string path = Path.Combine(Application.dataPath, _filename);

		if (!File.Exists(path))
		{
			return;
		} 
		else 
		{
			if (Directory.Exists(_filename))
			{
				return;
			}      
		}
		
		string info = File.ReadAllText(path);
		Debugger.Log(info);
		
		byte[] textDatas= File.ReadAllBytes(path);			
		// The bytes are decoded as GB2312 so that non-ASCII text fields read correctly.
		string strText = Encoding.GetEncoding("gb2312").GetString(textDatas);
		
		Debugger.Log( strText );

		
		string[] data = strText.Split('\n');
		
		Debugger.Log( string.Empty + data.Length );
		
		// Starting at index 3 skips the first three lines, so data rows begin on the fourth line.
		for( int i = 3; i < data.Length; i++ )
		{
			string item = data[i];
			string[] items = item.Split(',');
			
			Debugger.Log( string.Empty + items.Length );
			
			// Shorter rows, such as a blank trailing line, are dropped. In a row that is kept, a
			// non-numeric time column makes float.Parse throw, which ends Load and the constructor
			// with it.
			if( items.Length >= 12 )
			{
				WeddingPlanning wp = new WeddingPlanning();
				wp.talk = items[0];
				wp.time1 = float.Parse( items[1] );
				wp.maleanim = items[2];
				wp.time2 = float.Parse( items[3] );
				wp.femaleanim = items[4];
				wp.time3 = float.Parse( items[5] );
				wp.witness = items[6];
				wp.time4 = float.Parse( items[7] );
				wp.groomsman = items[8];
				wp.time5 = float.Parse( items[9] );
				wp.bridesmaid = items[10];
				wp.time6 = float.Parse( items[11] );
				
				_cfg.Add( wp );
			}
		}
	}
}
