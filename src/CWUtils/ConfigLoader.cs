/*
 * Loads lists of config records of type MetaT and hands each record to the OnGetUnit hook,
 * stopping at the first one it rejects. Records come from one of three places: from Lua through
 * XLuaManager and CSharpCallLuaFunctions, from a file parsed by Lua, or from protobuf-net bytes
 * whose 4-byte version header is skipped. Each entry point calls Clear first, so a load replaces
 * earlier data. DataVector stores the accepted records in a list. When an index is past the end of
 * that list, or the list is empty, it asks Lua directly.
 */
using UnityEngine;
using System.IO;
using System;
using System.Collections.Generic;
using ProtoBuf;
using BELROREN.Lua;

namespace CWUtils
{
	/// <summary>
	/// 加载二进制配置
	/// 格式：
	/// int 版本号 | byte 数据
	/// </summary>
	public abstract class ConfigLoaderBase
	{
		public abstract bool Load();
		public abstract bool Load(string file);
		public abstract bool LoadInCS(string file);
		public abstract bool Load(byte[] bytes);
		public abstract bool Load(Stream stream);
        public abstract string getTypeName();
	}

    /// <summary>
    /// 源数据读取
    /// </summary>
    /// <typeparam name="MetaT"></typeparam>
    public class ConfigLoader<MetaT> : ConfigLoaderBase where MetaT : new()
    {
        public ConfigLoader()
        {
           
        }

        /// <summary>
        /// Keeps the text after the last dot of the full type name: for A.B.Item this gives Item.
        /// With no dot, LastIndexOf returns -1 and the whole name is kept.
        /// </summary>
        public static string GetConfigFileName()
		{
			Type type = typeof(MetaT);
			string strtype = type.ToString();
			int nIndex = strtype.LastIndexOf(".");
			strtype = strtype.Substring(nIndex + 1);
			return strtype;
		}

        public override string getTypeName()
        {
            Type type = typeof(MetaT);
            return type.ToString();
        }

        /// <summary>
        /// 默认从lua中读取
        /// </summary>
        /// <returns></returns>
        public override bool Load()
        {
            Clear();

            byte[] bBody = Singleton<XLuaManager>.Instance.LoadConfigFile(GetConfigFileName());
            List<object> dataList = new List<object>();

            // The Lua side fills dataList using the full type name, and each entry is then cast to
            // MetaT, so an entry of another type throws InvalidCastException.
            CSharpCallLuaFunctions.LoadLuaConfig(bBody, typeof(MetaT).ToString(), dataList);
  
            // Stops at the first unit that OnGetUnit rejects. Units accepted before that point
            // stay wherever the subclass stored them.
            for (int i = 0; i < dataList.Count; i++)
            {
                if (!OnGetUnit((MetaT)dataList[i]))
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// 从文件中读取
        /// </summary>
		/// <param name="file"></param>
        /// <returns></returns>
        public override bool Load(string file)
        {
            Clear();
            if (!File.Exists(file))
            {
                return false;
            }
			byte[] bBody = File.ReadAllBytes(file);
            // Expects at least 4 bytes, because a shorter file makes the array length negative and
            // the allocation throws.
            byte[] dCrcData = new byte[bBody.Length - 4];     
            //4个字节用于报错文件是否有过合并操作
            Array.Copy(bBody, 4, dCrcData, 0, dCrcData.Length);
           
            // Splitting on dots and slashes leaves the bare file name second to last:
            // cfg/item.bytes gives cfg, item, bytes, so the name is item.
            string[] v = file.Split(new char[]{'.','/'});
            List<object> dataList = new List<object>();
			// 兼用qf_common 字段不遵守小写命名规范，其他工程需要遵守
			CSharpCallLuaFunctions.LoadLuaConfig(dCrcData, typeof(MetaT).ToString(), dataList, v[v.Length - 2]);
            if (dataList.Count > 0)
            {
                for(int i=0;i< dataList.Count; ++i)
                {
                    // Boxed Int64 entries are narrowed to int before the MetaT cast, and values
                    // outside the int range wrap.
                    if(dataList[i].GetType() == typeof(Int64))
                    {
                        Int64 temp = (Int64)dataList[i];
                        dataList[i] = (int)temp;
                    }
                    if (!OnGetUnit((MetaT)dataList[i]))
                    {
                        return false;
                    }
                }
            }

            // Runs only after every unit was accepted. The base version does nothing.
            GetUnitsFromLua();
            return true;
        }

        public override bool LoadInCS(string file)
        {
            Clear();
            if (!File.Exists(file))
            {
                return false;
            }
            byte[] bBody = File.ReadAllBytes(file);        
                        
            // Goes through the protobuf path rather than Lua. Clear runs again inside Load.
            return Load(bBody);
        }

        /// <summary>
        /// 从二进制数据中读取
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        public override bool Load(byte[] bytes)
		{
			Clear();

			MemoryStream ms = new MemoryStream(bytes);
			return LoadStream(ms);
		}

		public override bool Load(Stream stream)
		{
			Clear();
			
			return LoadStream(stream);
		}

		bool LoadStream(Stream ms)
		{
            if (ms == null)
            {
                return false;
            }
			// Skips the leading version int without reading it. This line sits outside the try, so
			// a stream that cannot seek throws to the caller instead of returning false.
			ms.Position = sizeof(Int32);

			try
			{
				List<MetaT> unitList = Serializer.Deserialize<List<MetaT>>(ms);

				for (int i = 0; i < unitList.Count; i++)
				{
					if(!OnGetUnit(unitList[i]))
					{
						return false;
					}
				}

			}
			catch(Exception ex)
			{
				// Any deserialization or OnGetUnit exception is logged and reported as false.
				Debugger.Log(ex);
				return false;
			}

			return true;
		}

		public bool LoadList(List<MetaT> vals)
		{
			Clear();
			
			try
			{
				// A null list throws inside the try, so it yields false.
				for (int i = 0; i < vals.Count; i++)
				{
					if(!OnGetUnit(vals[i]))
					{
						return false;
					}
				}
				
			}
			catch(Exception ex)
			{
				Debugger.Log(ex);
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Returning false aborts the load. The base version accepts every unit and keeps none of
		/// them.
		/// </summary>
		protected virtual bool OnGetUnit(MetaT metaUnit)
		{
			return true;
		}

		protected virtual void Clear()
		{
			
		}

		protected virtual void GetUnitsFromLua()
		{
		}
	}

	public class DataVector<MetaT> : ConfigLoader<MetaT> where MetaT : new()
	{
		public DataVector()
		{
		}

		List<MetaT> m_units = new List<MetaT>();

		/// <summary>
		/// A negative index passes the Count check, so m_units[index] throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public MetaT GetUnit(int index)
		{
			if(index < m_units.Count)
			{
				return m_units[index];
			}

			// Indexes at or past the cached count are asked of Lua. A null answer falls through to
			// the exception.
			var unit = CSharpCallLuaFunctions.LuaVectorConfigToCS(typeof(MetaT).ToString(), index);
			if(unit != null) return (MetaT)unit;

			throw new Exception("data : " + typeof(MetaT) + " length < " + index);
		}

		public List<MetaT> GetUnits()
		{
			// An empty list is treated as not yet loaded and is filled from Lua. If Lua returns
			// nothing, every later call asks again.
			if(m_units.Count == 0)
			{
				CSharpCallLuaFunctions.LuaConfigsToList(typeof(MetaT).ToString(), m_units);
			}	
			
			return m_units;
		}

		protected override bool OnGetUnit(MetaT metaUnit)
		{
			m_units.Add(metaUnit);
			
			return true;
		}

		protected override void Clear()
		{
			m_units.Clear();
		}
	}
}
