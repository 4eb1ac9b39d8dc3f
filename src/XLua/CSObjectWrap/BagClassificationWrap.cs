using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class BagClassificationWrap
    {
        
        public BagClassificationWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(BagClassification), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BagClassification), L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(BagClassification), L, null, 23, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_All", BagClassification.BC_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Dress_All", BagClassification.BC_Dress_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Hair", BagClassification.BC_Hair);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Coat", BagClassification.BC_Coat);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Pant", BagClassification.BC_Pant);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Suit", BagClassification.BC_Suit);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Shoes", BagClassification.BC_Shoes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Decoration_All", BagClassification.BC_Decoration_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Wing", BagClassification.BC_Wing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Mount", BagClassification.BC_Mount);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Baozuo", BagClassification.BC_Baozuo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Body", BagClassification.BC_Body);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Face", BagClassification.BC_Face);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Ring", BagClassification.BC_Ring);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Item_All", BagClassification.BC_Item_All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Package", BagClassification.BC_Package);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Function", BagClassification.BC_Function);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Gift", BagClassification.BC_Gift);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_SKINCOLOR", BagClassification.BC_SKINCOLOR);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Wawa", BagClassification.BC_Wawa);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BC_Num", BagClassification.BC_Num);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BagClassification));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(typeof(BagClassification), L, translator);
        }
        
#if (UNITY_WSA || UNITY_WP8 || UNITY_WP8_1) && !UNITY_EDITOR
        [Preserve]
#else
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
#endif
        static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                translator.PushBagClassification(L, (BagClassification)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_All"))
				{
					translator.PushBagClassification(L, BagClassification.BC_All);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Dress_All"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Dress_All);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Hair"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Hair);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Coat"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Coat);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Pant"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Pant);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Suit"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Suit);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Shoes"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Shoes);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Decoration_All"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Decoration_All);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Wing"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Wing);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Mount"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Mount);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Baozuo"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Baozuo);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Body"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Body);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Face"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Face);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Ring"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Ring);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Item_All"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Item_All);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Package"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Package);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Function"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Function);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Gift"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Gift);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_SKINCOLOR"))
				{
					translator.PushBagClassification(L, BagClassification.BC_SKINCOLOR);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Wawa"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Wawa);
				}
				else if (LuaDLL.Lua.xlua_is_eq_str(L, 1, "BC_Num"))
				{
					translator.PushBagClassification(L, BagClassification.BC_Num);
				}
				else
				{
					return LuaDLL.Lua.luaL_error(L, "invalid string for BagClassification!");
				}
			}
			else
			{
				return LuaDLL.Lua.luaL_error(L, "invalid lua type for BagClassification! Expect number or string, got + " + lua_type);
			}
			
			return 1;
        }
    }
}
