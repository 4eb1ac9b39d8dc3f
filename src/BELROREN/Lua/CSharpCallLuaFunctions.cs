/*
 * Bridges C# to functions kept in the Lua global table. Init, run once Lua has started, copies
 * four global functions into private delegates, and it replaces the two public no-op defaults only
 * when Lua defines them. Each wrapper then returns null or does nothing while the Lua environment
 * or its delegate is missing, so C# callers need no checks of their own. The window hooks look up
 * OnOpen, OnUpdate and the other functions on the window's own Lua table at every call.
 * GetGameEnumName turns enum values into names by reflection and needs no Lua.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using XLua;

namespace BELROREN.Lua
{
	/// <summary>
	/// C#调用lua的函数
	/// Init在lua启动(require Lua.Main)之后, 从lua全局表取同名函数
	/// 没有lua环境时: 不创建lua对象(null), 配置表没有数据, 窗口的lua回调不执行
	/// </summary>
	[LuaCallCSharp]
	public static class CSharpCallLuaFunctions
	{
		/// <summary>
		/// Each delegate type here is a shape Lua functions are converted to; xLua needs the
		/// CSharpCallLua mark on every such type.
		/// </summary>
		[CSharpCallLua]
		public delegate LuaTable NewLuaObjectFunc(string className, object[] pars);
		[CSharpCallLua]
		public delegate void LuaDelegateFunc(LuaTable luaObj, string funcName, bool useParams, object[] pars);
		[CSharpCallLua]
		public delegate object LoadExtraServerConfigFunc(string name);
		[CSharpCallLua]
		public delegate void LoadLuaConfigFunc(byte[] bytes, string type, List<object> units, string file);
		[CSharpCallLua]
		public delegate object LuaVectorConfigToCSFunc(string type, int index);
		[CSharpCallLua]
		public delegate void LuaConfigsToListFunc(string type, IList units);
		[CSharpCallLua]
		public delegate void LuaWindowOpenFunc(LuaTable luaObj, object[] pars);
		[CSharpCallLua]
		public delegate bool LuaWindowUpdateFunc(LuaTable luaObj, float time);

		/// <summary>
		/// These stay null until Init runs, or when the global is absent; the wrappers below test
		/// for that before calling.
		/// </summary>
		private static NewLuaObjectFunc _newLuaObject;
		private static LoadLuaConfigFunc _loadLuaConfig;
		private static LuaVectorConfigToCSFunc _luaVectorConfigToCS;
		private static LuaConfigsToListFunc _luaConfigsToList;

		// Calls funcName on a Lua object; does nothing until Lua gives its own.
		public static LuaDelegateFunc LuaDelegate = (luaObj, funcName, useParams, pars) => { };
		// Reads a server config kept on the Lua side; null (not read) until Lua gives its own.
		public static LoadExtraServerConfigFunc LoadExtraServerConfig = (name) => null;

		/// <summary>
		/// Built on first use and then kept: it maps each simple enum name to its type.
		/// </summary>
		private static Dictionary<string, Type> _gameEnums;

		/// <summary>
		/// Calling Init again rereads every global. A global removed from Lua since the last call
		/// clears its private delegate, but the public delegate keeps its last value.
		/// </summary>
		public static void Init()
		{
			LuaTable global = XLuaManager.Instance.luaenv.Global;
			global.Get("NewLuaObject", out _newLuaObject);
			global.Get("LoadLuaConfig", out _loadLuaConfig);
			global.Get("LuaVectorConfigToCS", out _luaVectorConfigToCS);
			global.Get("LuaConfigsToList", out _luaConfigsToList);

			LuaDelegateFunc luaDelegate;
			global.Get("LuaDelegate", out luaDelegate);
			if (luaDelegate != null)
			{
				LuaDelegate = luaDelegate;
			}
			LoadExtraServerConfigFunc loadExtraServerConfig;
			global.Get("LoadExtraServerConfig", out loadExtraServerConfig);
			if (loadExtraServerConfig != null)
			{
				LoadExtraServerConfig = loadExtraServerConfig;
			}
		}

		public static LuaTable NewLuaObject(string className, params object[] pars)
		{
			if (XLuaManager.Instance.luaenv == null || _newLuaObject == null)
			{
				return null;
			}
			return _newLuaObject(className, pars);
		}

		/// <summary>
		/// The name of value in the game enum enumName (MsgHandle, MsgAction, UPDATE_CONFIG...), or the
		/// number when the enum or the value is unknown.
		/// </summary>
		public static string GetGameEnumName(string enumName, int value)
		{
			if (_gameEnums == null)
			{
				_gameEnums = new Dictionary<string, Type>();
				// Every enum in this assembly is keyed by its simple name. When two enums in
				// different namespaces share a name, the first one found wins, and the other's
				// names are never returned. For example, an enum whose only member is A = 0 gives
				// "A" for 0 and "7" for 7.
				foreach (Type type in typeof(CSharpCallLuaFunctions).Assembly.GetTypes())
				{
					if (type.IsEnum && !_gameEnums.ContainsKey(type.Name))
					{
						_gameEnums.Add(type.Name, type);
					}
				}
			}
			Type enumType;
			if (_gameEnums.TryGetValue(enumName, out enumType))
			{
				string name = Enum.GetName(enumType, value);
				if (name != null)
				{
					return name;
				}
			}
			return value.ToString();
		}

		/// <summary>
		/// Decodes a config file through Lua into units (objects of type).
		/// </summary>
		public static void LoadLuaConfig(byte[] bytes, string type, List<object> units, string file = null)
		{
			// A null bytes returns before Lua is reached, and units stays as it was.
			if (XLuaManager.Instance.luaenv == null || _loadLuaConfig == null || bytes == null)
			{
				return;
			}
			_loadLuaConfig(bytes, type, units, file);
		}

		public static object LuaVectorConfigToCS(string type, int index)
		{
			if (XLuaManager.Instance.luaenv == null || _luaVectorConfigToCS == null)
			{
				return null;
			}
			return _luaVectorConfigToCS(type, index);
		}

		public static void LuaConfigsToList(string type, IList units)
		{
			if (XLuaManager.Instance.luaenv == null || _luaConfigsToList == null)
			{
				return;
			}
			_luaConfigsToList(type, units);
		}

		public static void LuaWindowOnInit(LuaTable luaObj)
		{
			CallWindow(luaObj, "OnInit");
		}

		public static void LuaWindowOnDestroy(LuaTable luaObj)
		{
			CallWindow(luaObj, "OnDestroy");
		}

		public static void LuaWindowOnClose(LuaTable luaObj)
		{
			CallWindow(luaObj, "OnClose");
		}

		public static void LuaWindowOnRefresh(LuaTable luaObj)
		{
			CallWindow(luaObj, "OnRefresh");
		}

		public static void LuaWindowOnOpen(LuaTable luaObj, object[] pars)
		{
			if (luaObj == null)
			{
				return;
			}
			LuaWindowOpenFunc func;
			// The function is fetched at every call, so a window table can swap its OnOpen at run
			// time. It gets the table as its first argument, as a Lua method call with self would.
			luaObj.Get("OnOpen", out func);
			if (func != null)
			{
				func(luaObj, pars);
			}
		}

		/// <summary>
		/// Returns true (stop updating) when the window has no Lua OnUpdate.
		/// </summary>
		public static bool LuaWindowOnUpdate(LuaTable luaObj, float time)
		{
			if (luaObj == null)
			{
				return true;
			}
			LuaWindowUpdateFunc func;
			luaObj.Get("OnUpdate", out func);
			if (func == null)
			{
				return true;
			}
			// The Lua result is handed back as it is, so an OnUpdate that returns false keeps the
			// window updating.
			return func(luaObj, time);
		}

		private static void CallWindow(LuaTable luaObj, string funcName)
		{
			if (luaObj == null)
			{
				return;
			}
			// A missing function is skipped silently, so a window table needs to define only the
			// hooks it uses.
			LuaBehaviourFunc func;
			luaObj.Get(funcName, out func);
			if (func != null)
			{
				func(luaObj);
			}
		}
	}
}
