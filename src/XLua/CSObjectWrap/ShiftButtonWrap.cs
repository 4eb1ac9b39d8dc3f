/*
 * Exposes ShiftButton to xLua. __Register installs C# callbacks as instance methods, an event
 * accessor, field getters and field setters, and builds a class table with a constructor. Each
 * callback first finds the ObjectTranslator for the Lua state. It then reads self from stack slot
 * 1 and any arguments from later slots, and turns a C# exception into a Lua error. Getters push
 * one value and return 1, while methods, setters and the event accessor return 0.
 */
using System;
using System.Runtime.InteropServices;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class ShiftButtonWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 3, 2 and 2 match the method, getter and setter entries registered below.
			Utils.BeginObjectRegister(typeof(ShiftButton), L, translator, 0, 3, 2, 2, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SelectMode", _m_SelectMode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetMode", _m_SetMode);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onStateChanged", _e_onStateChanged);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mode1", _g_get_mode1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mode2", _g_get_mode2);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mode1", _s_set_mode1);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mode2", _s_set_mode2);
			Utils.EndObjectRegister(typeof(ShiftButton), L, translator, null, null, null, null, null);

			// The 1 matches the single class field, UnderlyingSystemType.
			Utils.BeginClassRegister(typeof(ShiftButton), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShiftButton));
			Utils.EndClassRegister(typeof(ShiftButton), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// An instance is created only when the stack holds exactly one value; any other
				// count falls through to the invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					ShiftButton created = new ShiftButton();
					translator.Push(L, created);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ShiftButton constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_SelectMode(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ShiftButton self = (ShiftButton)translator.FastGetCSObj(L, 1);
			try
			{
				// lua_toboolean treats only nil and false as false, so passing 0 or an empty
				// string from Lua selects true.
				bool value = LuaAPI.lua_toboolean(L, 2);
				self.SelectMode(value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_SetMode(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ShiftButton self = (ShiftButton)translator.FastGetCSObj(L, 1);
			try
			{
				bool value = LuaAPI.lua_toboolean(L, 2);
				self.SetMode(value);
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_mode1(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				ShiftButton self = (ShiftButton)translator.FastGetCSObj(L, 1);
				// The getter pushes the mode1 GameObject and returns 1 result after the try.
				translator.Push(L, self.mode1);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _g_get_mode2(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				ShiftButton self = (ShiftButton)translator.FastGetCSObj(L, 1);
				translator.Push(L, self.mode2);
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 1;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _s_set_mode1(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				ShiftButton self = (ShiftButton)translator.FastGetCSObj(L, 1);
				// Slot 2 holds the new value, converted to a GameObject before it is assigned.
				self.mode1 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _s_set_mode2(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				ShiftButton self = (ShiftButton)translator.FastGetCSObj(L, 1);
				self.mode2 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return 0;
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _e_onStateChanged(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The argument count is read first, because a valid call must hold exactly three
			// values: self, an operator string and a handler.
			int argCount = LuaAPI.lua_gettop(L);
			ShiftButton self = (ShiftButton)translator.FastGetCSObj(L, 1);
			try
			{
				// The handler is checked before the operator, so a missing handler gets its own
				// error even when the operator is also wrong.
				OnBoolChange handler = translator.GetDelegate<OnBoolChange>(L, 3);
				if (handler == null)
				{
					return LuaAPI.luaL_error(L, "#3 need OnBoolChange!");
				}

				if (argCount == 3)
				{
					IntPtr length;
					IntPtr op = LuaAPI.lua_tolstring(L, 2, out length);
					// lua_tolstring returns the string pointer and its byte length. Only a
					// one-byte string passes, and that byte picks add or remove, as in
					// obj:onStateChanged("+", fn).
					if (op != IntPtr.Zero && length.ToInt32() == 1)
					{
						byte sign = Marshal.ReadByte(op);
						if (sign == (byte)'+')
						{
							self.onStateChanged += handler;
							return 0;
						}
						if (sign == (byte)'-')
						{
							self.onStateChanged -= handler;
							return 0;
						}
					}
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			// This is reached for a wrong argument count, a non-string operator, or any operator
			// other than a single '+' or '-'.
			LuaAPI.luaL_error(L, "invalid arguments to ShiftButton.onStateChanged!");
			return 0;
		}
	}
}
