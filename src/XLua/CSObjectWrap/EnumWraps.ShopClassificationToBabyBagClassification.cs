/*
 * Exposes four C# enums (ShopClassification, TopName, Common.UpdateState and
 * BabyBagClassification) to Lua through xLua, one wrapper class per enum. Each wrapper's
 * __Register builds a Lua class table whose fields are the enum's named values, the System.Type
 * under UnderlyingSystemType, and a __CastFrom function. __CastFrom is the route from Lua data
 * back to the enum: it reads argument 1 and turns a number or a member name into an enum value,
 * which it pushes through the translator tied to the same Lua state. Both methods look up that
 * translator from the state pointer L, so neither keeps anything between calls.
 */
using System;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Lua binding for ShopClassification; __Register must run on a Lua state before scripts there
    /// can read ShopClassification.SC_Hair and the other fields or call __CastFrom.
    /// </summary>
    public class ShopClassificationWrap 
	{
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
		
        public ShopClassificationWrap()
        {
		}
		
		/// <summary>
		/// Builds the instance side first, then opens the class table, fills it, and closes it;
		/// every RegisterObject and RegisterFunc below writes into the table opened by
		/// BeginClassRegister, so they must stay between it and EndClassRegister.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{	
            // Each Lua state has its own translator, found from L; the same lookup happens again
            // inside __CastFrom because that callback only receives L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Enum values carry no instance members, so the instance side is registered with zero
			// metamethods, methods, getters and setters and closed at once with all-null tables.
			Utils.BeginObjectRegister(typeof(ShopClassification), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(ShopClassification), L, translator, null, null, null, null, null);
			// The 33 passed as the class field count equals the entries added below: 31 enum
			// values, plus UnderlyingSystemType, plus __CastFrom, so 31 + 1 + 1 = 33; keep it in
			// step when a value is added or removed.
			Utils.BeginClassRegister(typeof(ShopClassification), L, null, 33, 0, 0);
			// Utils.CLS_IDX is the stack slot of the class table opened above, so each call here
			// adds one named field whose value is the enum member as a C# object.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Hair", ShopClassification.SC_Hair);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Coat", ShopClassification.SC_Coat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Pant", ShopClassification.SC_Pant);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Suit", ShopClassification.SC_Suit);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Shoes", ShopClassification.SC_Shoes);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Package", ShopClassification.SC_Package);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Function", ShopClassification.SC_Function);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_SKINCOLOR", ShopClassification.SC_SKINCOLOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Gift", ShopClassification.SC_Gift);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Wing", ShopClassification.SC_Wing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Mounts", ShopClassification.SC_Mounts);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Baozuo", ShopClassification.SC_Baozuo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Body", ShopClassification.SC_Body);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Face", ShopClassification.SC_Face);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Ring", ShopClassification.SC_Ring);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_NoSale", ShopClassification.SC_NoSale);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Fine", ShopClassification.SC_Fine);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Lovers", ShopClassification.SC_Lovers);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Room_Present", ShopClassification.SC_Room_Present);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Other_Present", ShopClassification.SC_Other_Present);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Bapin_Present", ShopClassification.SC_Bapin_Present);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Interact", ShopClassification.SC_Interact);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Cloth", ShopClassification.SC_Cloth);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Decorations", ShopClassification.SC_Decorations);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Effect", ShopClassification.SC_Effect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_PersonalBoard", ShopClassification.SC_PersonalBoard);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_BabyHair", ShopClassification.SC_BabyHair);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_BabyBody", ShopClassification.SC_BabyBody);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_BabyFace", ShopClassification.SC_BabyFace);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_BabyWing", ShopClassification.SC_BabyWing);
			// SC_Num is registered like any other member, so Lua sees it as a plain field
			// alongside the real classifications.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SC_Num", ShopClassification.SC_Num);
			// Stores the System.Type itself rather than an enum value, so Lua code can reach the
			// reflected type from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ShopClassification));
			
			
			
			// Registered under the name __CastFrom so Lua can call it on the class table to
			// convert a number or a member name into a ShopClassification.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class table opened by BeginClassRegister; no field added after this call
            // lands in the table.
            Utils.EndClassRegister(typeof(ShopClassification), L, translator);
		}
		
		/// <summary>
		/// Callback invoked from Lua with the value to convert in stack slot 1; it pushes exactly
		/// one ShopClassification on success and raises a Lua error for any other input.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected; any extra arguments are ignored.
            LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast straight to the enum with no check that a member has that
                // value, so 1000 still yields a ShopClassification whose value is 1000 and no
                // name.
                translator.PushShopClassification(L, (ShopClassification)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string is compared against each member name in declaration order and the first
                // exact match is pushed; a name must be spelled as written here, so a case
                // mismatch such as sc_hair falls through to the error branch.
                if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Hair"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Hair);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Coat"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Coat);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Pant"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Pant);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Suit"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Suit);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Shoes"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Shoes);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Package"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Package);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Function"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Function);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_SKINCOLOR"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_SKINCOLOR);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Gift"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Gift);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Wing"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Wing);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Mounts"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Mounts);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Baozuo"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Baozuo);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Body"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Body);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Face"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Face);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Ring"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Ring);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_NoSale"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_NoSale);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Fine"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Fine);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Lovers"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Lovers);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Room_Present"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Room_Present);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Other_Present"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Other_Present);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Bapin_Present"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Bapin_Present);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Interact"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Interact);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Cloth"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Cloth);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Decorations"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Decorations);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Effect"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Effect);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_PersonalBoard"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_PersonalBoard);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_BabyHair"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_BabyHair);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_BabyBody"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_BabyBody);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_BabyFace"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_BabyFace);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_BabyWing"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_BabyWing);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SC_Num"))
                {
                    translator.PushShopClassification(L, ShopClassification.SC_Num);
                }
				else
				{
					// A string that matches none of the 31 names ends the call with a Lua error
					// instead of a pushed value.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for ShopClassification!");
				}
            }
			else
			{
				// Any type other than number or string, such as nil, a table or a boolean, raises
				// a Lua error whose message ends with the LuaTypes value found in slot 1.
				return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for ShopClassification! Expect number or string, got + "+ lua_type);
			}
            
            // Both successful branches leave one value on the stack, so the callback reports one
            // result to Lua.
            return 1;
        }
    }
    /// <summary>
    /// Lua binding for TopName, built the same way as the ShopClassification wrapper: named values
    /// on a class table plus a __CastFrom converter.
    /// </summary>
    public class TopNameWrap 
	{
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
		
        public TopNameWrap()
        {
		}
		
		/// <summary>
		/// Registers TopName's class table; the object side is empty because enum values expose no
		/// instance members.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{	
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(TopName), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(TopName), L, translator, null, null, null, null, null);
			// The 16 passed as the class field count covers 14 TopName members,
			// UnderlyingSystemType and __CastFrom, which is 14 + 1 + 1 = 16.
			Utils.BeginClassRegister(typeof(TopName), L, null, 16, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Chat", TopName.Chat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tip", TopName.Tip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Loading", TopName.Loading);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MusicBox", TopName.MusicBox);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightMenu", TopName.RightMenu);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HorseLamp", TopName.HorseLamp);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageBox", TopName.MessageBox);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HeadPortrait", TopName.HeadPortrait);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleCamera", TopName.RoleCamera);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Invitation", TopName.Invitation);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Riches", TopName.Riches);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Chat2", TopName.Chat2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SuperHorn", TopName.SuperHorn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChatCoupleHouse", TopName.ChatCoupleHouse);
			// Gives Lua the System.Type of TopName next to its values.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(TopName));
			
			
			
			// Makes the converter callable from Lua as TopName.__CastFrom before the class table
			// is closed on the next line.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(TopName), L, translator);
		}
		
		/// <summary>
		/// Converts argument 1 to a TopName and pushes it as the single result, or raises a Lua
		/// error.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast without a range check, so a value like 99 becomes a TopName
                // with no matching member name.
                translator.PushTopName(L, (TopName)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Member names are tested one by one in this fixed order; the first exact match
                // wins, so Chat and Chat2 do not interfere because each comparison checks the
                // whole string.
                if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Chat"))
                {
                    translator.PushTopName(L, TopName.Chat);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Tip"))
                {
                    translator.PushTopName(L, TopName.Tip);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Loading"))
                {
                    translator.PushTopName(L, TopName.Loading);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MusicBox"))
                {
                    translator.PushTopName(L, TopName.MusicBox);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RightMenu"))
                {
                    translator.PushTopName(L, TopName.RightMenu);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HorseLamp"))
                {
                    translator.PushTopName(L, TopName.HorseLamp);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "MessageBox"))
                {
                    translator.PushTopName(L, TopName.MessageBox);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "HeadPortrait"))
                {
                    translator.PushTopName(L, TopName.HeadPortrait);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RoleCamera"))
                {
                    translator.PushTopName(L, TopName.RoleCamera);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Invitation"))
                {
                    translator.PushTopName(L, TopName.Invitation);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Riches"))
                {
                    translator.PushTopName(L, TopName.Riches);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "Chat2"))
                {
                    translator.PushTopName(L, TopName.Chat2);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SuperHorn"))
                {
                    translator.PushTopName(L, TopName.SuperHorn);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ChatCoupleHouse"))
                {
                    translator.PushTopName(L, TopName.ChatCoupleHouse);
                }
				else
				{
					// Reached for a string that names none of the 14 members, such as chat in
					// lower case.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for TopName!");
				}
            }
			else
			{
				// Raised for nil, tables, booleans and other non-number, non-string arguments; the
				// message carries the LuaTypes value that was found.
				return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for TopName! Expect number or string, got + "+ lua_type);
			}
            
            // One TopName was pushed by one of the branches above, so one result is returned to
            // Lua.
            return 1;
        }
    }
    /// <summary>
    /// Lua binding for the nested enum Common.UpdateState, so it is registered through the full
    /// nested type rather than a top-level name.
    /// </summary>
    public class CommonUpdateStateWrap 
	{
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
		
        public CommonUpdateStateWrap()
        {
		}
		
		/// <summary>
		/// Builds the class table for Common.UpdateState; its members are added in the order
		/// declared here, matching the order __CastFrom tests names.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{	
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Common.UpdateState), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(Common.UpdateState), L, translator, null, null, null, null, null);
			// The 20 passed as the class field count is 18 update states, plus
			// UnderlyingSystemType, plus __CastFrom: 18 + 1 + 1 = 20.
			Utils.BeginClassRegister(typeof(Common.UpdateState), L, null, 20, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CheckNetWork", Common.UpdateState.CheckNetWork);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DownloadGateway", Common.UpdateState.DownloadGateway);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SetResourceUrl", Common.UpdateState.SetResourceUrl);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ComparServerVersion", Common.UpdateState.ComparServerVersion);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DownloadNewVersionTip", Common.UpdateState.DownloadNewVersionTip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CheckLoacalResource", Common.UpdateState.CheckLoacalResource);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DownloadResourceList", Common.UpdateState.DownloadResourceList);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ComparServerResource", Common.UpdateState.ComparServerResource);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DownloadServerResource", Common.UpdateState.DownloadServerResource);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "OpenNewClientUrl", Common.UpdateState.OpenNewClientUrl);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DownloadPatchConfig", Common.UpdateState.DownloadPatchConfig);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DownloadNewClientPatch", Common.UpdateState.DownloadNewClientPatch);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GenerateNewClient", Common.UpdateState.GenerateNewClient);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DownloadNewClient", Common.UpdateState.DownloadNewClient);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InstallNewClient", Common.UpdateState.InstallNewClient);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RestartClient", Common.UpdateState.RestartClient);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ReloadConfigs", Common.UpdateState.ReloadConfigs);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UpdateFinish", Common.UpdateState.UpdateFinish);
			// Lets Lua reach the System.Type of Common.UpdateState from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Common.UpdateState));
			
			
			
			// Registers the converter before EndClassRegister so it is part of the finished class
			// table.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Common.UpdateState), L, translator);
		}
		
		/// <summary>
		/// Converts a number or a state name in slot 1 into a Common.UpdateState and pushes it,
		/// returning one result; other input raises a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted as a state, including ones no member uses, because the
                // cast does not check the value against the enum's members.
                translator.PushCommonUpdateState(L, (Common.UpdateState)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names must match exactly as spelled here, including CheckLoacalResource and
                // ComparServerVersion; a corrected spelling would not match and would hit the
                // error branch.
                if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CheckNetWork"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.CheckNetWork);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DownloadGateway"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.DownloadGateway);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "SetResourceUrl"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.SetResourceUrl);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ComparServerVersion"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.ComparServerVersion);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DownloadNewVersionTip"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.DownloadNewVersionTip);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "CheckLoacalResource"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.CheckLoacalResource);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DownloadResourceList"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.DownloadResourceList);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ComparServerResource"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.ComparServerResource);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DownloadServerResource"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.DownloadServerResource);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "OpenNewClientUrl"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.OpenNewClientUrl);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DownloadPatchConfig"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.DownloadPatchConfig);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DownloadNewClientPatch"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.DownloadNewClientPatch);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "GenerateNewClient"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.GenerateNewClient);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "DownloadNewClient"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.DownloadNewClient);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "InstallNewClient"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.InstallNewClient);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "RestartClient"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.RestartClient);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "ReloadConfigs"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.ReloadConfigs);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "UpdateFinish"))
                {
                    translator.PushCommonUpdateState(L, Common.UpdateState.UpdateFinish);
                }
				else
				{
					// A string naming none of the 18 states stops the conversion with a Lua error.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for Common.UpdateState!");
				}
            }
			else
			{
				// Non-number, non-string arguments raise a Lua error that reports the LuaTypes
				// value received.
				return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for Common.UpdateState! Expect number or string, got + "+ lua_type);
			}
            
            // Exactly one state value sits on the stack here, so one result goes back to Lua.
            return 1;
        }
    }
    /// <summary>
    /// Lua binding for BabyBagClassification, following the same registration and conversion
    /// pattern as the other three wrappers.
    /// </summary>
    public class BabyBagClassificationWrap 
	{
        static XLua.LuaDLL.lua_CSFunction cachedFunction = null;
		
        public BabyBagClassificationWrap()
        {
		}
		
		/// <summary>
		/// Registers the BabyBagClassification class table with its four members, the type object
		/// and the converter.
		/// </summary>
		public static void __Register(System.IntPtr L)
		{	
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(BabyBagClassification), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BabyBagClassification), L, translator, null, null, null, null, null);
			// The 6 passed as the class field count is 4 members, plus UnderlyingSystemType, plus
			// __CastFrom: 4 + 1 + 1 = 6.
			Utils.BeginClassRegister(typeof(BabyBagClassification), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Body", BabyBagClassification.BC_Body);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Decoration", BabyBagClassification.BC_Decoration);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Item", BabyBagClassification.BC_Item);
			// BC_Num is exposed as an ordinary field next to the three bag classifications.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Num", BabyBagClassification.BC_Num);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BabyBagClassification));
			
			
			
			// Exposes the converter to Lua as BabyBagClassification.__CastFrom before the table is
			// closed.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(BabyBagClassification), L, translator);
		}
		
		/// <summary>
		/// Turns argument 1 into a BabyBagClassification and pushes it as one result; wrong input
		/// raises a Lua error instead.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast without validation, so 7 yields a BabyBagClassification with
                // value 7 even though no name is registered for it.
                translator.PushBabyBagClassification(L, (BabyBagClassification)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The four names are tested in declaration order and the first exact match is
                // pushed.
                if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Body"))
                {
                    translator.PushBabyBagClassification(L, BabyBagClassification.BC_Body);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Decoration"))
                {
                    translator.PushBabyBagClassification(L, BabyBagClassification.BC_Decoration);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Item"))
                {
                    translator.PushBabyBagClassification(L, BabyBagClassification.BC_Item);
                }
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Num"))
                {
                    translator.PushBabyBagClassification(L, BabyBagClassification.BC_Num);
                }
				else
				{
					// A string other than the four member names ends in a Lua error.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for BabyBagClassification!");
				}
            }
			else
			{
				// Argument types other than number or string raise a Lua error naming the LuaTypes
				// value found.
				return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for BabyBagClassification! Expect number or string, got + "+ lua_type);
			}
            
            // One value was pushed by the number or string branch, so the callback returns one
            // result.
            return 1;
        }
    }
}
