/*
 * Exposes ChatInfo.ChatListUI to Lua through xLua. __Register fills the instance metatable with
 * ten methods and with get/set accessors for chatScrollView and chatPanel, and builds the class
 * table, whose call runs __CreateInstance. Each callback finds the ObjectTranslator for the Lua
 * state and reads its receiver from stack slot 1. It converts the later slots to C# arguments,
 * calls the matching ChatListUI member and returns how many values it pushed. Exceptions thrown
 * inside the try blocks reach Lua as errors that carry the exception text.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;
    using System.Collections.Generic;
    using LuaAPI = XLua.LuaDLL.Lua;

    public class ChatInfoChatListUIWrap
    {
        /// <summary>
        /// Builds two tables for the Lua state: the per-instance side (methods, getters, setters)
        /// and the class side (constructor plus class fields). The callbacks below are private, so
        /// Lua can reach them only through what this registers.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            // The trailing 0, 10, 2, 2 are the metamethod, method, getter and setter counts. They
            // match the registrations that follow, so adding or removing a RegisterFunc line means
            // changing these numbers to match.
            Utils.BeginObjectRegister(typeof(ChatInfo.ChatListUI), L, translator, 0, 10, 2, 2);

            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SwitchChatChannel", _m_SwitchChatChannel);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScrollViewgoTop", _m_ScrollViewgoTop);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ScrollViewgoBottom", _m_ScrollViewgoBottom);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddChatItem", _m_AddChatItem);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckAllChatState", _m_CheckAllChatState);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetShowNumLimit", _m_SetShowNumLimit);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetViewSize", _m_SetViewSize);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "PrivateScrollViewgoBottom", _m_PrivateScrollViewgoBottom);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ClearTask", _m_ClearTask);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatScrollView", _g_get_chatScrollView);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "chatPanel", _g_get_chatPanel);

            // Setters share the names of the getters above; Lua reads go to the GETTER_IDX entry
            // and assignments to the SETTER_IDX entry.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatScrollView", _s_set_chatScrollView);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "chatPanel", _s_set_chatPanel);
            // The null arguments leave out optional hooks that this registration does not use.
            Utils.EndObjectRegister(typeof(ChatInfo.ChatListUI), L, translator, null, null, null, null, null);

            // __CreateInstance becomes the function that runs when Lua calls the class table. The
            // 1, 0, 0 count the single class field registered next and the absence of static
            // getters and setters.
            Utils.BeginClassRegister(typeof(ChatInfo.ChatListUI), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ChatInfo.ChatListUI));
            Utils.EndClassRegister(typeof(ChatInfo.ChatListUI), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                int count = LuaAPI.lua_gettop(L);

                if (count == 3 && translator.Assignable<ChatInfo.ChatItemManagerBase>(L, 2) && translator.Assignable<ChatInfo.ChatWindowUpdate>(L, 3))
                {
                    ChatInfo.ChatItemManagerBase arg0 = (ChatInfo.ChatItemManagerBase)translator.GetObject(L, 2, typeof(ChatInfo.ChatItemManagerBase));
                    ChatInfo.ChatWindowUpdate arg1 = (ChatInfo.ChatWindowUpdate)translator.GetObject(L, 3, typeof(ChatInfo.ChatWindowUpdate));
                    ChatInfo.ChatListUI obj = new ChatInfo.ChatListUI(arg0, arg1);
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ChatInfo.ChatListUI constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                UnityEngine.GameObject arg0 = (UnityEngine.GameObject)translator.GetObject(L, 2,typeof(UnityEngine.GameObject));
                obj.Init(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SwitchChatChannel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                System.Collections.Generic.List<ChatMessage> arg0 = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, 2,typeof(System.Collections.Generic.List<ChatMessage>));
                obj.SwitchChatChannel(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ScrollViewgoTop(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                obj.ScrollViewgoTop();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ScrollViewgoBottom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                obj.ScrollViewgoBottom();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddChatItem(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                System.Collections.Generic.List<ChatMessage> arg0 = (System.Collections.Generic.List<ChatMessage>)translator.GetObject(L, 2,typeof(System.Collections.Generic.List<ChatMessage>));
                obj.AddChatItem(arg0);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckAllChatState(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                obj.CheckAllChatState();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetShowNumLimit(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
            int count = LuaAPI.lua_gettop(L);

            try
            {
                if(count == 2&&LuaAPI.lua_type(L,2)==LuaTypes.LUA_TNUMBER)
                {
                    // The Lua integer is cast to int before the call.
                    int arg0 = (int)LuaAPI.xlua_tointeger(L, 2);
                    obj.SetShowNumLimit(arg0);
                    return 0;
                }
                else if (count == 1)
                {
                    // Count 1 means only the receiver is present; -1 is the value substituted for
                    // the omitted argument.
                    obj.SetShowNumLimit(-1);
                    return 0;
                }
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached for any other shape, such as a string in slot 2 or three or more arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to ChatInfo.ChatListUI.SetShowNumLimit!");
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetViewSize(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                float arg0 = (float)LuaAPI.lua_tonumber(L, 2);
                // The pivot in slot 3 goes through the translator's typed Get, which yields a
                // UIWidget.Pivot enum value.
                UIWidget.Pivot arg1;translator.Get(L,3, out arg1);
                float arg2 = (float)LuaAPI.lua_tonumber(L, 4);
                obj.SetViewSize(arg0,arg1,arg2);
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_PrivateScrollViewgoBottom(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                obj.PrivateScrollViewgoBottom();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ClearTask(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
 
            try
            {
                obj.ClearTask();
                return 0;
            }
            catch (Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatScrollView(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
         
			try {
                ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
			    translator.Push(L, obj.chatScrollView);
			} catch(Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			
			return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_chatPanel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
         
			try {
                ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
			    translator.Push(L, obj.chatPanel);
			} catch(Exception e) {
				return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
			
			return 1;
        }


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatScrollView(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
         
			try {
                ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
                obj.chatScrollView = (UIScrollView)translator.GetObject(L, 2, typeof(UIScrollView));
			} catch(Exception e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
        
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_chatPanel(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
         
			try {
                ChatInfo.ChatListUI obj = (ChatInfo.ChatListUI)translator.FastGetCSObj(L, 1);
                // Same as the chatScrollView setter, with the value cast to UIPanel.
                obj.chatPanel = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
			} catch(Exception e) {
			    return LuaAPI.luaL_error(L, "c# exception:" + e);
			}
        
            return 0;
        }



    }
}
