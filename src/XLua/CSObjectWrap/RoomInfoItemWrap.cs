/*
 * Lets Lua create a RoomInfoItem around a root GameObject and call its SetInfo overloads. The
 * constructor demands exactly one GameObject argument. SetInfo chooses between a PacketRoomInfo
 * overload and an AnchorInfo overload by testing the runtime type of its argument, in that order.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class RoomInfoItemWrap 
    {
        
        
        public RoomInfoItemWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // One method slot is reserved for SetInfo. Both C# overloads share that single Lua
            // name and are told apart inside _m_SetInfo.
            Utils.BeginObjectRegister(typeof(RoomInfoItem), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetInfo", _m_SetInfo);
            Utils.EndObjectRegister(typeof(RoomInfoItem), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(RoomInfoItem), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomInfoItem));
            Utils.EndClassRegister(typeof(RoomInfoItem), L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // A top of 2 means the class table plus one argument, which must be assignable to
                // GameObject. RoomInfoItem() and RoomInfoItem(go, x) both fall to the error below.
                if (LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject _root;
                    _root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    RoomInfoItem gen_ret = new RoomInfoItem(_root);
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RoomInfoItem constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetInfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomInfoItem gen_to_be_invoked = (RoomInfoItem)translator.FastGetCSObj(L, 1)
;
            // The count includes the receiver, so 2 means exactly one info argument.
            int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            try
            {
                // PacketRoomInfo is tested first, so a value assignable to both types goes to this
                // overload.
                if (gen_param_count == 2 && translator.Assignable<BELROREN.PacketRoomInfo>(L, 2))
                {
                    BELROREN.PacketRoomInfo info;
                    info = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
                    
                    gen_to_be_invoked.SetInfo( info);
                    
                    
                    
                    return 0;
                }
                // Reached only when the argument is not a PacketRoomInfo; an AnchorInfo here is
                // passed on to the anchor overload.
                if (gen_param_count == 2 && translator.Assignable<BELROREN.AnchorInfo>(L, 2))
                {
                    BELROREN.AnchorInfo anchor_info;
                    anchor_info = (BELROREN.AnchorInfo)translator.GetObject(L, 2, typeof(BELROREN.AnchorInfo));
                    
                    gen_to_be_invoked.SetInfo( anchor_info);
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // A wrong count or any other argument type, for example item:SetInfo("x"), ends here
            // with an invalid-arguments error.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RoomInfoItem.SetInfo!");
            
        }
        
        
    }
}
