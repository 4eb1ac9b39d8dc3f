/*
 * Binds RoomInvitePlayerItem to Lua: a no-argument constructor plus GetChild, setObject, SetInfo,
 * update and SetSelect on each instance. Most callbacks convert their arguments without checking
 * types and forward them to the item. SetInfo instead picks among four argument shapes by count
 * and runtime type, and fills a missing invited flag with false. GetChild is the only method that
 * returns a value to Lua, pushing the GameObject it gets back.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class RoomInvitePlayerItemWrap 
    {
        
        
        public RoomInvitePlayerItemWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 5 matches the five functions registered below. The lower-case setObject and
            // update keep their C# spelling as Lua names.
            Utils.BeginObjectRegister(typeof(RoomInvitePlayerItem), L, translator, 0, 5, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetChild", _m_GetChild);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setObject", _m_setObject);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetInfo", _m_SetInfo);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "update", _m_update);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetSelect", _m_SetSelect);
            Utils.EndObjectRegister(typeof(RoomInvitePlayerItem), L, translator, null, null, null, null, null);
            // The class table gets the constructor and one field, UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(RoomInvitePlayerItem), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomInvitePlayerItem));
            Utils.EndClassRegister(typeof(RoomInvitePlayerItem), L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // Index 1 holds the class table, so a top of 1 means a call with no arguments.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    RoomInvitePlayerItem gen_ret = new RoomInvitePlayerItem();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            
            }
            catch (System.Exception gen_e)
            {
                // Exceptions from the constructor reach Lua as errors headed by c# exception:.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RoomInvitePlayerItem constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetChild(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the receiver of item:GetChild(name).
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                string _name;
                // The name is read with lua_tostring and is not type-checked, so a number passes
                // through in its string form.
                _name = LuaDLL.Lua.lua_tostring(L, 2);
                
                    UnityEngine.GameObject gen_ret = gen_to_be_invoked.GetChild( _name);
                    // The GameObject returned by GetChild is pushed as the single result, hence
                    // the return of 1.
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_setObject(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                UnityEngine.GameObject go;
                // go is converted without a prior type check, because setObject has only one
                // signature.
                go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                
                gen_to_be_invoked.setObject( go);
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1)
;
            // Four branches are tried in order: UserListInfo with two flags, UserListInfo with one
            // flag, then the same two shapes for FriendInfo. The count includes the receiver.
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            try
            {
                // Both flags must be real Lua booleans; nil or a number in slot 3 or 4 makes this
                // test fail.
                if (gen_param_count == 4 && translator.Assignable<BELROREN.UserListInfo>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.UserListInfo player;
                    // This conversion follows the Assignable check above, so it yields a
                    // UserListInfo for this overload.
                    player = (BELROREN.UserListInfo)translator.GetObject(L, 2, typeof(BELROREN.UserListInfo));
                    bool p_showRoomOrAnchor;
                    p_showRoomOrAnchor = LuaDLL.Lua.lua_toboolean(L, 3);
                    bool p_isInvited;
                    p_isInvited = LuaDLL.Lua.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.SetInfo( player, p_showRoomOrAnchor, p_isInvited);
                    
                    
                    
                    return 0;
                }
                // Exactly three values are required: the receiver, a UserListInfo and one boolean.
                // A non-boolean in slot 3 skips this branch.
                if (gen_param_count == 3 && translator.Assignable<BELROREN.UserListInfo>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.UserListInfo player;
                    player = (BELROREN.UserListInfo)translator.GetObject(L, 2, typeof(BELROREN.UserListInfo));
                    bool p_showRoomOrAnchor;
                    p_showRoomOrAnchor = LuaDLL.Lua.lua_toboolean(L, 3);
                    // With only the first flag given, p_isInvited defaults to false, so
                    // item:SetInfo(user, true) runs SetInfo(user, true, false).
                    bool p_isInvited = false;
                    
                    gen_to_be_invoked.SetInfo( player, p_showRoomOrAnchor, p_isInvited);
                    
                    
                    
                    return 0;
                }
                // FriendInfo is tested only after both UserListInfo shapes have failed, so a value
                // assignable to both types takes the UserListInfo path.
                if (gen_param_count == 4 && translator.Assignable<BELROREN.FriendInfo>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.FriendInfo info;
                    info = (BELROREN.FriendInfo)translator.GetObject(L, 2, typeof(BELROREN.FriendInfo));
                    bool p_showRoomOrAnchor;
                    p_showRoomOrAnchor = LuaDLL.Lua.lua_toboolean(L, 3);
                    bool p_isInvited;
                    p_isInvited = LuaDLL.Lua.lua_toboolean(L, 4);
                    
                    // The FriendInfo overload receives the same two flags in the same order as the
                    // UserListInfo one.
                    gen_to_be_invoked.SetInfo( info, p_showRoomOrAnchor, p_isInvited);
                    
                    
                    
                    return 0;
                }
                if (gen_param_count == 3 && translator.Assignable<BELROREN.FriendInfo>(L, 2) && LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    BELROREN.FriendInfo info;
                    info = (BELROREN.FriendInfo)translator.GetObject(L, 2, typeof(BELROREN.FriendInfo));
                    bool p_showRoomOrAnchor;
                    p_showRoomOrAnchor = LuaDLL.Lua.lua_toboolean(L, 3);
                    // As in the UserListInfo branch, the missing invited flag becomes false.
                    bool p_isInvited = false;
                    
                    gen_to_be_invoked.SetInfo( info, p_showRoomOrAnchor, p_isInvited);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e)
            {
                // A conversion failure, or an exception inside the chosen SetInfo overload, ends
                // up here as a Lua error.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached for any other shape, for example item:SetInfo(user) with no flag, or a flag
            // passed as 1 instead of true.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RoomInvitePlayerItem.SetInfo!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_update(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                
                
                // update reads no arguments and pushes nothing, so extra arguments are ignored.
                gen_to_be_invoked.update(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetSelect(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInvitePlayerItem gen_to_be_invoked = (RoomInvitePlayerItem)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                bool _v;
                // lua_toboolean follows Lua truthiness: only nil and false give false, so
                // item:SetSelect(0) passes true.
                _v = LuaDLL.Lua.lua_toboolean(L, 2);
                
                gen_to_be_invoked.SetSelect( _v);
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
    }
}
