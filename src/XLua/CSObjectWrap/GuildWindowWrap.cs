/*
 * Exposes GuildWindow to Lua through xLua. __Register fills the instance metatable with 21
 * button-handler methods and a memberView getter and setter. It then fills the class table with a
 * constructor, UnderlyingSystemType and a static settingopen getter and setter. Each callback
 * finds the ObjectTranslator for the Lua state, reads the receiver from stack slot 1 and any
 * argument from the next slot, and forwards the call to the GuildWindow member. It returns how
 * many values it pushed, and any C# exception is turned into a Lua error that Lua code can catch
 * with pcall.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    /// <summary>
    /// Holds only static callbacks plus an empty public constructor, so nothing here keeps state
    /// between calls; all state lives in the GuildWindow objects and its static field.
    /// </summary>
    public class GuildWindowWrap 
    {
        public GuildWindowWrap()
        {
        }
        
        /// <summary>
        /// Builds the Lua side in two bracketed phases: instance members between
        /// BeginObjectRegister and EndObjectRegister, then class-level members between
        /// BeginClassRegister and EndClassRegister. The object phase is closed before the class
        /// phase opens.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
		    // The translator bound to this Lua state converts between Lua values and C# objects;
		    // every callback below looks up the same one from its own state pointer.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The 21 equals the number of method registrations that follow, and the two 1s match
			// the single memberView getter and setter, so adding or removing a registration means
			// keeping these counts in step.
			Utils.BeginObjectRegister(typeof(GuildWindow), L, translator, 0, 21, 1, 1, -1);
			
			// Each string is the key Lua code uses on an instance, e.g.
			// window:OnBtnTopSelectClicked(). Lua lookups are case-sensitive and the entries mix
			// "On" and "on" prefixes, so each name must be used exactly as written.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBtnTopSelectClicked", _m_OnBtnTopSelectClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnPromotionClicked", _m_onBtnPromotionClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnDemotionClicked", _m_onBtnDemotionClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCloseClicked", _m_onBtnCloseClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCreateGuildClicked", _m_onBtnCreateGuildClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnKickOutClicked", _m_onBtnKickOutClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnSettingClicked", _m_onBtnSettingClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnExamineApplicationClicked", _m_onBtnExamineApplicationClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnContributionClicked", _m_onBtnContributionClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBtnGuildInfoClicked", _m_OnBtnGuildInfoClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCheckinClicked", _m_onBtnCheckinClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnQuitClicked", _m_onBtnQuitClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnBtnGuildMemberInfoClicked", _m_OnBtnGuildMemberInfoClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnInviteClicked", _m_onBtnInviteClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnGuildShopClicked", _m_onBtnGuildShopClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnSearchGuildClicked", _m_onBtnSearchGuildClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnApplyClicked", _m_onBtnApplyClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnSearchCancelClicked", _m_onBtnSearchCancelClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnChatClicked", _m_onBtnChatClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnAddFriendClicked", _m_onBtnAddFriendClicked);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnMemberDetailClicked", _m_onBtnMemberDetailClicked);
			
			
			// Getter and setter share the key memberView, so reading window.memberView runs the
			// getter and assigning to it runs the setter.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "memberView", _g_get_memberView);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "memberView", _s_set_memberView);
            
			
			// Passes null for every extra hook parameter, so only the members registered above are
			// reachable on instances.
			Utils.EndObjectRegister(typeof(GuildWindow), L, translator, null, null, 
			    null, null, null);

		    // __CreateInstance becomes what Lua runs for GuildWindow(). The counts 1, 1, 1
		    // correspond to the UnderlyingSystemType entry and the settingopen getter and setter
		    // registered next.
		    Utils.BeginClassRegister(typeof(GuildWindow), L, __CreateInstance, 1, 1, 1);
			// Lets Lua code read the System.Type for GuildWindow from the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GuildWindow));
			
			
            
			
			// settingopen is static, so it is registered on the class table and Lua reaches it as
			// GuildWindow.settingopen, not through an instance.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "settingopen", _g_get_settingopen);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "settingopen", _s_set_settingopen);
            
			
			Utils.EndClassRegister(typeof(GuildWindow), L, translator);
        }
		
		
		/// <summary>
		/// The attribute marks the method as a native callback, which AOT targets such as IL2CPP
		/// need before Lua's C side can call a managed static method.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
			    // When Lua calls the class table, slot 1 holds that table itself, so a count of 1
			    // means no real arguments. GuildWindow() passes, while GuildWindow(x) gives 2 and
			    // falls through to the invalid-arguments error.
			    int __gen_param_count = LuaAPI.lua_gettop(L);
                if(__gen_param_count == 1)
				{
					GuildWindow __gen_ret = new GuildWindow();
					// Pushes the new object onto the Lua stack, and the 1 returned tells Lua there
					// is one result.
					translator.Push(L, __gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception __gen_e) {
				// luaL_error raises a Lua error rather than returning normally; the return only
				// satisfies the signature. The message carries the exception's ToString text,
				// including its stack trace.
				return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
			}
            // Reached for any argument count other than 1.
            return LuaAPI.luaL_error(L, "invalid arguments to GuildWindow constructor!");
        }
		
		
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnBtnTopSelectClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 holds the receiver passed by Lua's colon call; FastGetCSObj maps that
			// userdata back to the C# GuildWindow it stands for.
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Reads nothing past the receiver, so any extra Lua arguments are ignored.
                        __cl_gen_to_be_invoked.OnBtnTopSelectClicked(  );
                        
                    }
                    // Returns 0, so the Lua caller receives no values from this call.
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnPromotionClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // Slot 2 is the first real argument after the receiver. With object as the
                    // target type, whatever Lua passes is accepted in its translated form and not
                    // checked against any narrower type.
                    object _uiwgo = translator.GetObject(L, 2, typeof(object));
                    
                    // The converted value goes straight to the handler; any checking of what it
                    // holds happens inside GuildWindow.
                    __cl_gen_to_be_invoked.onBtnPromotionClicked( _uiwgo );
                    
                }
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnDemotionClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    object _uiwgo = translator.GetObject(L, 2, typeof(object));
                    
                    // Same shape as the promotion handler: the receiver comes from slot 1 and the
                    // untyped argument from slot 2.
                    __cl_gen_to_be_invoked.onBtnDemotionClicked( _uiwgo );
                    
                }
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnCloseClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver and pushes nothing back.
                        __cl_gen_to_be_invoked.onBtnCloseClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnCreateGuildClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver; any exception from the handler
                        // becomes a Lua error through the catch.
                        __cl_gen_to_be_invoked.onBtnCreateGuildClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnKickOutClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // The argument in slot 2 is read as a plain object, exactly as in the
                    // promotion and demotion handlers.
                    object _uiwgo = translator.GetObject(L, 2, typeof(object));
                    
                    __cl_gen_to_be_invoked.onBtnKickOutClicked( _uiwgo );
                    
                }
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnSettingClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no argument past the receiver; it is unrelated to the static
                        // settingopen field except by name, as far as this wrapper shows.
                        __cl_gen_to_be_invoked.onBtnSettingClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnExamineApplicationClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver and returns 0 values to Lua.
                        __cl_gen_to_be_invoked.onBtnExamineApplicationClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnContributionClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        __cl_gen_to_be_invoked.onBtnContributionClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnBtnGuildInfoClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver.
                        __cl_gen_to_be_invoked.OnBtnGuildInfoClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnCheckinClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        __cl_gen_to_be_invoked.onBtnCheckinClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnQuitClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver; a thrown exception surfaces in Lua
                        // with the "c# exception:" prefix.
                        __cl_gen_to_be_invoked.onBtnQuitClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnBtnGuildMemberInfoClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // Unlike the other handlers, this one asks for GuildMemberInfo. If slot 2
                    // translates to some other non-null type, the cast throws
                    // InvalidCastException, which the catch turns into a Lua error; a null result
                    // passes the cast unchanged.
                    GuildMemberInfo _info = (GuildMemberInfo)translator.GetObject(L, 2, typeof(GuildMemberInfo));
                    
                    __cl_gen_to_be_invoked.OnBtnGuildMemberInfoClicked( _info );
                    
                }
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnInviteClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver.
                        __cl_gen_to_be_invoked.onBtnInviteClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnGuildShopClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        __cl_gen_to_be_invoked.onBtnGuildShopClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnSearchGuildClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver.
                        __cl_gen_to_be_invoked.onBtnSearchGuildClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnApplyClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        __cl_gen_to_be_invoked.onBtnApplyClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnSearchCancelClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                    {
                        
                        // Takes no arguments past the receiver.
                        __cl_gen_to_be_invoked.onBtnSearchCancelClicked(  );
                        
                    }
                    return 0;
                
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnChatClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // Slot 2 is accepted as any object, the same as in the other handlers that
                    // take one argument.
                    object _uiwgo = translator.GetObject(L, 2, typeof(object));
                    
                    __cl_gen_to_be_invoked.onBtnChatClicked( _uiwgo );
                    
                }
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnAddFriendClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // Slot 2 is accepted as any object and forwarded without checks.
                    object _uiwgo = translator.GetObject(L, 2, typeof(object));
                    
                    __cl_gen_to_be_invoked.onBtnAddFriendClicked( _uiwgo );
                    
                }
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_onBtnMemberDetailClicked(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
            try {
                {
                    // The single argument is read from slot 2 as a plain object and passed on
                    // under the name _j.
                    object _j = translator.GetObject(L, 2, typeof(object));
                    
                    __cl_gen_to_be_invoked.onBtnMemberDetailClicked( _j );
                    
                }
                return 0;
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_memberView(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // Unlike the method callbacks, the receiver is fetched inside the try, so a
			    // failure while reading slot 1 here also becomes a Lua error.
			    GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
                // translator.Push chooses the Lua form for the UIScrollView reference; exactly one
                // value is pushed, which is why the method returns 1.
                translator.Push(L, __cl_gen_to_be_invoked.memberView);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
		
        /// <summary>
        /// No translator lookup is needed because the bool maps directly onto a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_settingopen(RealStatePtr L)
        {
		    try {

                // Reads the static field, so every Lua caller sees the same value whichever
                // instance exists.
                LuaAPI.lua_pushboolean(L, GuildWindow.settingopen);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_memberView(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // In an instance setter, slot 1 is the object and slot 2 the new value, as in
			    // window.memberView = view.
			    GuildWindow __cl_gen_to_be_invoked = (GuildWindow)translator.FastGetCSObj(L, 1);
				// Converts slot 2 to UIScrollView; if it yields a non-null object of another type,
				// the cast throws and the catch reports it as a Lua error.
				__cl_gen_to_be_invoked.memberView = (UIScrollView)translator.GetObject(L, 2, typeof(UIScrollView));
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_settingopen(RealStatePtr L)
        {
		    try {
                // A static setter has no receiver, so the new value sits in slot 1. lua_toboolean
                // follows Lua truthiness: only nil and false give false, so assigning 0 or "" sets
                // settingopen to true.
                GuildWindow.settingopen = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return 0;
        }
    }
}
