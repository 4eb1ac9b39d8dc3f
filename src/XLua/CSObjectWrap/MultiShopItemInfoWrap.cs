/*
 * Exposes MultiShopItemInfo to Lua through xLua with a no-argument constructor, a SetData method,
 * a read/write countLabel property and an onBuyFinish event. Lua cannot use C#'s += and -= on
 * events, so the event is registered as a method. It is called as item:onBuyFinish("+", fn) or
 * item:onBuyFinish("-", fn), with the operator string at slot 2 and the handler at slot 3. The Lua
 * function is turned into a MethodCallback1 delegate before it is attached or detached. SetData
 * picks its overload by argument count and supplies a default for the last parameter.
 */
using System;
using System.Runtime.InteropServices;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MultiShopItemInfoWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The hints are 0 metamethods, 2 methods (SetData and the onBuyFinish event accessor),
			// 1 getter and 1 setter.
			Utils.BeginObjectRegister(typeof(MultiShopItemInfo), L, translator, 0, 2, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBuyFinish", _e_onBuyFinish);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "countLabel", _g_get_countLabel);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "countLabel", _s_set_countLabel);
            
			
			Utils.EndObjectRegister(typeof(MultiShopItemInfo), L, translator, null, null,
			    null, null, null);
            Utils.BeginClassRegister(typeof(MultiShopItemInfo), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MultiShopItemInfo));

            
            
            Utils.EndClassRegister(typeof(MultiShopItemInfo), L, translator);
        }
		
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // MultiShopItemInfo() accepts no arguments; only the class table may be on the
			    // stack.
			    if(LuaAPI.lua_gettop(L) == 1) 
				{
				
					MultiShopItemInfo gen_ret = new MultiShopItemInfo();
					translator.Push(L, gen_ret);
				    
					return 1;
				}
				
			}
			catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}

            return LuaAPI.luaL_error(L, "invalid arguments to MultiShopItemInfo constructor!");
        }
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetData(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiShopItemInfo gen_to_be_invoked = (MultiShopItemInfo)translator.FastGetCSObj(L, 1);
			int xlua_top = LuaAPI.lua_gettop(L);
            try {
                
			    // Full form: item:SetData(shopItem, index, dictateBuyCnt), with both numbers read
			    // with xlua_tointeger.
			    if(xlua_top == 4 && translator.Assignable<ShopItem>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER) 
                {
                    ShopItem _shopItem = (ShopItem)translator.GetObject(L, 2, typeof(ShopItem));
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    int _dictateBuyCnt = LuaAPI.xlua_tointeger(L, 4);
                    
					gen_to_be_invoked.SetData( _shopItem, _index, _dictateBuyCnt );
            			
                    
                    return 0;
                }
			    // Short form, item:SetData(shopItem, index), tested after the four-argument case;
			    // it passes -1 for dictateBuyCnt.
			    if(xlua_top == 3 && translator.Assignable<ShopItem>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    ShopItem _shopItem = (ShopItem)translator.GetObject(L, 2, typeof(ShopItem));
                    int _index = LuaAPI.xlua_tointeger(L, 3);
                    
					gen_to_be_invoked.SetData( _shopItem, _index, -1 );
            			
                    
                    return 0;
                }
                
			}
			catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to MultiShopItemInfo.SetData!");
        }
        

        

        

        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_countLabel(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
            
                MultiShopItemInfo gen_to_be_invoked = (MultiShopItemInfo)translator.FastGetCSObj(L, 1);
                // countLabel is pushed through the translator, so Lua gets the same UILabel object
                // reference.
                translator.Push(L, gen_to_be_invoked.countLabel);
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_countLabel(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    MultiShopItemInfo gen_to_be_invoked = (MultiShopItemInfo)translator.FastGetCSObj(L, 1);
                // The value at slot 2 is fetched as a UILabel and assigned to countLabel with no
                // Assignable check.
                gen_to_be_invoked.countLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _e_onBuyFinish(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    int xlua_top = LuaAPI.lua_gettop(L);
            MultiShopItemInfo gen_to_be_invoked = (MultiShopItemInfo)translator.FastGetCSObj(L, 1);
            try {
                // The handler at slot 3 is converted first, so a missing or non-function argument
                // fails with the "#3 need MethodCallback1!" error before the operator is looked
                // at.
                MethodCallback1 gen_delegate = translator.GetDelegate<MethodCallback1>(L, 3);
                if(gen_delegate == null) 
                {
                    return LuaAPI.luaL_error(L, "#3 need MethodCallback1!");
                }
				// Only the exact three-argument form is accepted; any other count drops through to
				// the invalid-arguments error.
				if (xlua_top == 3) {
				IntPtr xlua_backup_str; IntPtr xlua_backup_strLen;
                xlua_backup_str = LuaAPI.lua_tolstring(L, 2, out xlua_backup_strLen);
				// The operator must be a string of exactly one byte; strings like "++" or "add"
				// skip both branches and end in the error below.
				if(xlua_backup_str != IntPtr.Zero && xlua_backup_strLen.ToInt32() == 1) 
				{ 
                
					// The first byte is read straight from the native string buffer: '+'
					// subscribes the delegate and '-' unsubscribes it.
					if (Marshal.ReadByte(xlua_backup_str) == (byte)'+') 
					{
                        gen_to_be_invoked.onBuyFinish += gen_delegate;
                        return 0;
                    }
                    
					if (Marshal.ReadByte(xlua_backup_str) == (byte)'-')
					{
                        gen_to_be_invoked.onBuyFinish -= gen_delegate;
                        return 0;
                    }
				}
				}
            } catch (Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when the argument count or the operator is wrong.
            LuaAPI.luaL_error(L, "invalid arguments to MultiShopItemInfo.onBuyFinish!");
            return 0;
        }
    }
}
