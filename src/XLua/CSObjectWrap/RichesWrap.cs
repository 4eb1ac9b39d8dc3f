/*
 * Exposes the Riches class to Lua through xLua. __Register fills the per-type Lua tables with five
 * instance methods, fifteen field getters, fifteen matching field setters, a constructor and one
 * class field, UnderlyingSystemType. When Lua calls one of these members, the callback first finds
 * the ObjectTranslator tied to that Lua state. It reads the target Riches object from stack slot 1
 * and any argument from slot 2, then calls the method or reads or assigns the field on the C#
 * object. A C# exception thrown inside the try blocks becomes a Lua error carrying the exception
 * text, so Lua code sees an ordinary error. __Register has to run for a state before Lua code
 * there can use any of these names.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class RichesWrap
    {
        /// <summary>
        /// Registers everything in two phases: the object phase builds the tables used for Riches
        /// instances, and the class phase builds the table Lua sees as the type itself. Each phase
        /// must be opened by its Begin call and closed by its matching End call, in that order.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			// The translator is looked up from the Lua state pointer, so each Lua state gets the
			// translator that owns its object cache.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts are 0 metamethods, 5 methods, 15 getters and 15 setters, and
            // they match the RegisterFunc calls below one for one. Adding or removing a
            // registration means changing the matching count here.
            Utils.BeginObjectRegister(typeof(Riches), L, translator, 0, 5, 15, 15);
			
			// METHOD_IDX entries are looked up by name when Lua writes obj:SetBuyWaWaCoinCount(n).
			// The string is the name Lua code uses, independent of the C# callback name.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBuyWaWaCoinCount", _m_SetBuyWaWaCoinCount);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowWaWaIcon", _m_ShowWaWaIcon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "HideWaWaIcon", _m_HideWaWaIcon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowOnlyPhysicalIcon", _m_ShowOnlyPhysicalIcon);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RevertPhysicalIcon", _m_RevertPhysicalIcon);
			
			
			
			
			// GETTER_IDX entries handle field reads, so a Lua expression like obj.goldLabel is
			// routed to _g_get_goldLabel rather than to a method.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "goldLabel", _g_get_goldLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diamondLabel", _g_get_diamondLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "physicalLabel", _g_get_physicalLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nextTimeLabel", _g_get_nextTimeLabel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "discountLab", _g_get_discountLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "wawajiLab", _g_get_wawajiLab);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "goldButton", _g_get_goldButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diamondButton", _g_get_diamondButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "physicalButton", _g_get_physicalButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "discountBtn", _g_get_discountBtn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "wawajiBtn", _g_get_wawajiBtn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "goldiconButton", _g_get_goldiconButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diamondiconButton", _g_get_diamondiconButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "physicaliconButton", _g_get_physicaliconButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "wawajiiconButton", _g_get_wawajiiconButton);
            // SETTER_IDX entries handle field writes, so obj.goldLabel = x in Lua lands in
            // _s_set_goldLabel. Every getter above has a setter here with the same name, which
            // makes all fifteen fields read-write from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goldLabel", _s_set_goldLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diamondLabel", _s_set_diamondLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "physicalLabel", _s_set_physicalLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nextTimeLabel", _s_set_nextTimeLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "discountLab", _s_set_discountLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "wawajiLab", _s_set_wawajiLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goldButton", _s_set_goldButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diamondButton", _s_set_diamondButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "physicalButton", _s_set_physicalButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "discountBtn", _s_set_discountBtn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "wawajiBtn", _s_set_wawajiBtn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "goldiconButton", _s_set_goldiconButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diamondiconButton", _s_set_diamondiconButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "physicaliconButton", _s_set_physicaliconButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "wawajiiconButton", _s_set_wawajiiconButton);
            
			// The null arguments pass no extra indexer or fallback callbacks, so instance member
			// lookups resolve only through the three tables filled above.
			Utils.EndObjectRegister(typeof(Riches), L, translator, null, null,
			    null, null, null);

			// __CreateInstance becomes the constructor Lua reaches by calling the class table. The
			// count 1 covers the single class field registered next; there are no static getters
			// or setters.
			Utils.BeginClassRegister(typeof(Riches), L, __CreateInstance, 1, 0, 0);
			
			
            // Lets Lua code reach the System.Type of Riches from the class table, for example to
            // pass it where a Type is expected.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Riches));
			
            
			Utils.EndClassRegister(typeof(Riches), L, translator);
        }

        /// <summary>
        /// The attribute marks the static method as a native callback, which ahead-of-time compiled
        /// platforms need before Lua can call back into managed code.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The class table itself sits in slot 1 when Lua calls it, so a top of 1 means no
                // user arguments. Riches() gives top 1 and constructs; Riches(5) gives top 2,
                // skips this branch and ends in the invalid-arguments error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    Riches gen_ret = new Riches();
                    // Pushes the new object onto the Lua stack, and returning 1 tells Lua that one
                    // result is waiting there.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises the error in Lua, and its int return value is handed straight
                // back as this callback's result.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count is not one, so any other argument list becomes
            // a Lua error instead of a guessed overload.
            return LuaAPI.luaL_error(L, "invalid arguments to Riches constructor!");
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetBuyWaWaCoinCount(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver because Lua colon syntax passes the object as the first
            // argument.
            Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // The count comes from slot 2 and is read as an integer. No argument count or
                    // type test is done before the call.
                    int _count = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SetBuyWaWaCoinCount( _count );
                    
                    
                    
                    // The C# method returns void, so the callback reports zero results to Lua.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowWaWaIcon(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    // Read the same way as the count above, then passed unchanged to ShowWaWaIcon.
                    int _coinCount = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.ShowWaWaIcon( _coinCount );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_HideWaWaIcon(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    
                    gen_to_be_invoked.HideWaWaIcon(  );
                    
                    
                    
                    // Nothing is pushed, so Lua receives no return values.
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowOnlyPhysicalIcon(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    
                    gen_to_be_invoked.ShowOnlyPhysicalIcon(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RevertPhysicalIcon(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
            try {
            
                {
                    
                    gen_to_be_invoked.RevertPhysicalIcon(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                // As in every callback here, the exception text including its stack trace is
                // appended to the Lua error message.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_goldLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // In the getters the receiver is resolved inside the try, so a failure there also
                // surfaces as a Lua error.
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // Push turns the field's current value into a Lua value; Lua gets a reference to
                // the same object the field holds.
                translator.Push(L, gen_to_be_invoked.goldLabel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returns 1 because the single pushed field value is the result of the Lua field read.
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_diamondLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // Pushes the diamondLabel field, read at the moment of the Lua access rather than
                // cached.
                translator.Push(L, gen_to_be_invoked.diamondLabel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_physicalLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.physicalLabel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_nextTimeLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // nextTimeLabel is exposed read-write like the other labels; the wrapper attaches
                // no meaning to its contents.
                translator.Push(L, gen_to_be_invoked.nextTimeLabel);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_discountLab(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // discountLab and wawajiLab are the short-named label fields and are pushed the
                // same way as the longer-named ones.
                translator.Push(L, gen_to_be_invoked.discountLab);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_wawajiLab(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.wawajiLab);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_goldButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // From here the getters push UIButton fields, as the matching setters' types show;
                // the wrapper steps do not change with the field type.
                translator.Push(L, gen_to_be_invoked.goldButton);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_diamondButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.diamondButton);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_physicalButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.physicalButton);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_discountBtn(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // discountBtn and wawajiBtn are the short-named button fields; Lua must use these
                // exact names.
                translator.Push(L, gen_to_be_invoked.discountBtn);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_wawajiBtn(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.wawajiBtn);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_goldiconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // The four icon button getters from here on push goldiconButton,
                // diamondiconButton, physicaliconButton and wawajiiconButton, separate from the
                // plain button fields above.
                translator.Push(L, gen_to_be_invoked.goldiconButton);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_diamondiconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.diamondiconButton);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_physicaliconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.physicaliconButton);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_wawajiiconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // The last getter; the count of 15 getters passed to BeginObjectRegister ends with
                // this one.
                translator.Push(L, gen_to_be_invoked.wawajiiconButton);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_goldLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to a UILabel, and the result is cast before it is
                // stored in the field.
                gen_to_be_invoked.goldLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // A field write returns no values to Lua, hence zero.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_diamondLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.diamondLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_physicalLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.physicalLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_nextTimeLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // Replaces the object held in nextTimeLabel with the one from slot 2. The
                // previously held object is only unreferenced by this field.
                gen_to_be_invoked.nextTimeLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_discountLab(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.discountLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_wawajiLab(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.wawajiLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_goldButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // The button setters ask GetObject for UIButton instead of UILabel; the value is
                // otherwise converted and stored the same way.
                gen_to_be_invoked.goldButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_diamondButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.diamondButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_physicalButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.physicalButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_discountBtn(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // Sets discountBtn from slot 2, using the same UIButton conversion as the other
                // button setters.
                gen_to_be_invoked.discountBtn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_wawajiBtn(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.wawajiBtn = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_goldiconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // The icon button setters take UIButton too, so one UIButton object can be
                // assigned to a plain button field and an icon button field alike.
                gen_to_be_invoked.goldiconButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_diamondiconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.diamondiconButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_physicaliconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.physicaliconButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_wawajiiconButton(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                Riches gen_to_be_invoked = (Riches)translator.FastGetCSObj(L, 1);
                // The last setter; with it the 15 setters match the count given to
                // BeginObjectRegister.
                gen_to_be_invoked.wawajiiconButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Zero results, as in every setter above.
            return 0;
        }
        
		
		
    }
}
