/*
 * Exposes the Scene enum to Lua. __Register puts each named member and UnderlyingSystemType on the
 * class table, and __CastFrom converts a Lua number or string into a Scene value. No creator is
 * registered, so Lua code gets Scene values from these fields or the cast rather than from a
 * constructor.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class SceneWrap
    {
        
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(Scene);
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);
            
            // null means no creator. The 10 counts the class fields: eight members,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(type, L, null, 10, 0, 0);
            
            // Each member is stored under its own name as a boxed enum value, so Scene.SingHall in
            // Lua yields that value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Community", Scene.Community);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingHall", Scene.SingHall);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceHall", Scene.DanceHall);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingRoom", Scene.SingRoom);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceWait", Scene.DanceWait);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceGame", Scene.DanceGame);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WeddingRoom", Scene.WeddingRoom);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", Scene.None);
            
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            
            Utils.EndClassRegister(type, L, translator);
        }
		
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the value to convert, as in Scene.__CastFrom(v).
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // A number is cast to Scene without being checked against the named members, so
                // any integer produces a Scene value.
                translator.PushScene(L, (Scene)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string must equal a member name. For example, "DanceHall" pushes
                // Scene.DanceHall, while "Lobby" reaches the invalid-string error.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "Community"))
                {
                    translator.PushScene(L, Scene.Community);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SingHall"))
                {
                    translator.PushScene(L, Scene.SingHall);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DanceHall"))
                {
                    translator.PushScene(L, Scene.DanceHall);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "SingRoom"))
                {
                    translator.PushScene(L, Scene.SingRoom);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DanceWait"))
                {
                    translator.PushScene(L, Scene.DanceWait);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "DanceGame"))
                {
                    translator.PushScene(L, Scene.DanceGame);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "WeddingRoom"))
                {
                    translator.PushScene(L, Scene.WeddingRoom);
                }
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushScene(L, Scene.None);
                }
                else
                {
                    return LuaDLL.Lua.luaL_error(L, "invalid string for Scene!");
                }
            }
            else
            {
                // Tables, booleans, nil and any other type are rejected, and the error message
                // includes the Lua type that was received.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for Scene! Expect number or string, got + " + lua_type);
            }
            // Every successful branch pushes exactly one Scene value.
            return 1;
        }
        
        
	}
}
