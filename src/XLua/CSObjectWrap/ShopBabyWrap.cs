/*
 * Registers ShopBaby with xLua, exposing OnMale, OnFemale and OnRefresh as instance methods, and
 * builds a class table with a constructor and UnderlyingSystemType. Each method callback reads
 * self from stack slot 1 and calls the method with no arguments. It returns 0 results and reports
 * a C# exception as a Lua error.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
	public class ShopBabyWrap
	{
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 3 matches the three method entries; the zeros mean no field getters or setters
			// are exposed.
			Utils.BeginObjectRegister(typeof(ShopBaby), L, translator, 0, 3, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnMale", _m_OnMale);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnFemale", _m_OnFemale);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnRefresh", _m_OnRefresh);
			Utils.EndObjectRegister(typeof(ShopBaby), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(ShopBaby), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopBaby));
			Utils.EndClassRegister(typeof(ShopBaby), L, translator);
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int __CreateInstance(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			try
			{
				// Exactly one stack value is required; any other count yields the
				// invalid-arguments error.
				if (LuaAPI.lua_gettop(L) == 1)
				{
					ShopBaby created = new ShopBaby();
					translator.Push(L, created);
					return 1;
				}
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to ShopBaby constructor!");
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_OnMale(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The object must arrive as the first argument, as with obj:OnMale() in Lua.
			ShopBaby self = (ShopBaby)translator.FastGetCSObj(L, 1);
			try
			{
				self.OnMale();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_OnFemale(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// OnFemale switches the shop to girl items and refreshes the list, mirroring OnMale.
			ShopBaby self = (ShopBaby)translator.FastGetCSObj(L, 1);
			try
			{
				self.OnFemale();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}

		[MonoPInvokeCallback(typeof(LuaCSFunction))]
		static int _m_OnRefresh(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			ShopBaby self = (ShopBaby)translator.FastGetCSObj(L, 1);
			try
			{
				// OnRefresh's body is empty, so this call only casts self and returns.
				self.OnRefresh();
				return 0;
			}
			catch (Exception e)
			{
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
		}
	}
}
