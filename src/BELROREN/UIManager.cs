using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using BELROREN.Lua;

namespace BELROREN
{
	/// <summary>
	/// 界面管理: 按界面类名打开/关闭界面
	/// 界面配置(WindowConfig)来自DataManager._windowConfigDatas, 没有配置时用默认配置
	/// isRecord的界面记录打开历史, ReturnOpenWindow返回上一个界面
	/// </summary>
	[LuaCallCSharp]
	public static class UIManager
	{
		private class OpenRecord
		{
			public string winName;
			public object[] pars;
		}

		private const string DEFAULT_ROOT = "NormalUI/Camera";

		// Every window made so far, open or closed, by name; Init has run on each.
		private static Dictionary<string, UIWindow> _windows = new Dictionary<string, UIWindow>();
		// Recorded (isRecord) windows in the order opened; the last one is the one shown.
		private static List<OpenRecord> _openHistory = new List<OpenRecord>();
		private static List<UIWindow> _updateWindows = new List<UIWindow>();
		// Windows closed for good whose close clip may still be playing; destroyed once closed.
		private static List<UIWindow> _destroyWindows = new List<UIWindow>();
		private static Dictionary<string, Type> _windowTypes;

		/// <summary>
		/// Opens the window named winName (its class name), making it on first use. A recorded window
		/// takes the place of the recorded window shown so far, which ReturnOpenWindow brings back.
		/// </summary>
		public static void OpenWindow(string winName, params object[] pars)
		{
			UIWindow window = GetOrCreateWindow(winName);
			if (window == null)
			{
				return;
			}

			if (window.ConfigData.isRecord)
			{
				OpenRecord top = GetTopRecord();
				if (top != null && top.winName != winName)
				{
					HideWindow(top.winName);
				}
				RemoveOpenHistroy(winName);
				OpenRecord record = new OpenRecord();
				record.winName = winName;
				record.pars = pars;
				_openHistory.Add(record);
			}

			window.Open(pars);
		}

		/// <summary>
		/// destroy: the window is also destroyed (OnDestroy, its root removed); the next Open makes
		/// it anew. The open history is left as it is.
		/// </summary>
		public static void CloseWindow(string winName, bool destroy = false)
		{
			UIWindow window;
			if (!_windows.TryGetValue(winName, out window))
			{
				return;
			}

			if (window.IsOpen())
			{
				window.Close();
			}

			// closeDelete windows lose their root on close, so they are made anew next time too.
			if (destroy || window.ConfigData.closeDelete)
			{
				_windows.Remove(winName);
				_updateWindows.Remove(window);
				_destroyWindows.Add(window);
				DestroyClosedWindows();
			}
		}

		/// <summary>
		/// The window when it is open, else null.
		/// </summary>
		public static UIWindow GetWindow(string winName)
		{
			UIWindow window;
			if (_windows.TryGetValue(winName, out window) && window.IsOpen())
			{
				return window;
			}
			return null;
		}

		/// <summary>
		/// Closes the recorded window shown and opens the one recorded before it again, with the
		/// parameters it was opened with.
		/// </summary>
		public static void ReturnOpenWindow()
		{
			OpenRecord top = GetTopRecord();
			if (top == null)
			{
				return;
			}
			_openHistory.RemoveAt(_openHistory.Count - 1);
			CloseWindow(top.winName);

			OpenRecord previous = GetTopRecord();
			if (previous != null)
			{
				UIWindow window = GetOrCreateWindow(previous.winName);
				if (window != null)
				{
					window.Open(previous.pars);
				}
			}
		}

		public static void CloseAllWindow()
		{
			foreach (string winName in new List<string>(_windows.Keys))
			{
				CloseWindow(winName);
			}
			_openHistory.Clear();
		}

		public static void CloseAllHoverWindow()
		{
			foreach (KeyValuePair<string, UIWindow> pair in new List<KeyValuePair<string, UIWindow>>(_windows))
			{
				if (pair.Value.ConfigData.isHover)
				{
					CloseWindow(pair.Key);
				}
			}
		}

		public static void RemoveOpenHistroy(string winName)
		{
			_openHistory.RemoveAll(r => r.winName == winName);
		}

		/// <summary>
		/// Closes and forgets the recorded windows above winName, which stays on top of the history.
		/// Nothing changes when winName is not in the history.
		/// </summary>
		public static void PopToOpenWindowStack(string winName)
		{
			int index = _openHistory.FindLastIndex(r => r.winName == winName);
			if (index < 0)
			{
				return;
			}
			while (_openHistory.Count > index + 1)
			{
				OpenRecord top = GetTopRecord();
				_openHistory.RemoveAt(_openHistory.Count - 1);
				CloseWindow(top.winName);
			}
		}

		/// <summary>
		/// Forgets the last recorded window, so the next ReturnOpenWindow goes past it.
		/// </summary>
		public static void PopOpenWindowStack()
		{
			if (_openHistory.Count > 0)
			{
				_openHistory.RemoveAt(_openHistory.Count - 1);
			}
		}

		public static void ShowTipPanel(string text)
		{
			TopUI.Instance.ShowTip(text);
		}

		/// <summary>
		/// The window's Update runs each frame while it is open, until it returns true.
		/// </summary>
		public static void AddUpdateWindow(UIWindow window)
		{
			if (!_updateWindows.Contains(window))
			{
				_updateWindows.Add(window);
			}
		}

		public static void Update(float dt)
		{
			UIWindow[] windows = _updateWindows.ToArray();
			for (int i = 0; i < windows.Length; i++)
			{
				UIWindow window = windows[i];
				if (!_updateWindows.Contains(window))
				{
					continue;
				}
				if (!window.IsOpen() || window.Update(dt))
				{
					_updateWindows.Remove(window);
				}
			}
			DestroyClosedWindows();
		}

		private static OpenRecord GetTopRecord()
		{
			return _openHistory.Count > 0 ? _openHistory[_openHistory.Count - 1] : null;
		}

		// Closes a window without touching the history.
		private static void HideWindow(string winName)
		{
			UIWindow window;
			if (_windows.TryGetValue(winName, out window) && window.IsOpen())
			{
				CloseWindow(winName);
			}
		}

		private static void DestroyClosedWindows()
		{
			for (int i = _destroyWindows.Count - 1; i >= 0; i--)
			{
				UIWindow window = _destroyWindows[i];
				if (window.IsOpen())
				{
					continue;
				}
				_destroyWindows.RemoveAt(i);
				window.Destroy();
				if (window.Root)
				{
					GameObject.Destroy(window.Root);
				}
			}
		}

		private static UIWindow GetOrCreateWindow(string winName)
		{
			UIWindow window;
			if (_windows.TryGetValue(winName, out window))
			{
				return window;
			}

			WindowConfig config = GetWindowConfig(winName);
			Type type = GetWindowType(winName);
			if (type == null)
			{
				// A window with no C# class lives in Lua, with a plain UIWindow on the C# side.
				if (!config.useInLua)
				{
					Debugger.LogError("Open window " + winName + " fail, no window class!!");
					return null;
				}
				type = typeof(UIWindow);
			}

			GameObject parent = GameObject.Find(config.rootName);
			GameObject root = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(config.prefabName), parent ? parent.transform : null);
			if (!root)
			{
				Debugger.LogError("Open window " + winName + " fail, no prefab " + config.prefabName + "!!");
				return null;
			}

			window = (UIWindow)Activator.CreateInstance(type);
			window.ConfigData = config;
			window.Root = root;
			if (config.useInLua)
			{
				window.luaObj = CSharpCallLuaFunctions.NewLuaObject(winName, window);
			}
			_windows[winName] = window;
			window.Init();
			return window;
		}

		private static WindowConfig GetWindowConfig(string winName)
		{
			CWUtils.DataHash<WindowConfig> configs = Singleton<DataManager>.Instance._windowConfigDatas;
			if (configs.ContainsKey(winName))
			{
				return configs.GetUnit(winName);
			}
			WindowConfig config = new WindowConfig();
			config.winName = winName;
			config.prefabName = winName;
			config.rootName = DEFAULT_ROOT;
			return config;
		}

		private static Type GetWindowType(string winName)
		{
			if (_windowTypes == null)
			{
				_windowTypes = new Dictionary<string, Type>();
				foreach (Type type in typeof(UIWindow).Assembly.GetTypes())
				{
					if (type.IsSubclassOf(typeof(UIWindow)) && !type.IsAbstract && !_windowTypes.ContainsKey(type.Name))
					{
						_windowTypes.Add(type.Name, type);
					}
				}
			}
			Type windowType;
			_windowTypes.TryGetValue(winName, out windowType);
			return windowType;
		}
	}
}
