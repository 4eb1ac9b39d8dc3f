/*
 * Exposes UserNameBoard to Lua through xLua: the register method fills the type's object metatable
 * with method, getter and setter callbacks and builds a class table whose constructor is the
 * instance factory. Every callback follows one path: it finds the ObjectTranslator for the calling
 * Lua state, reads the target board from stack slot 1 and any arguments from slot 2 on, then
 * calls, reads or writes the matching C# member. Results go back on the Lua stack, and the int
 * returned tells Lua how many values were pushed. A C# exception raised inside the main body of a
 * callback is caught and handed back to Lua as an error carrying the exception text.
 */
using System;
using Object = UnityEngine.Object;

namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

    /// <summary>
    /// Holds only static callbacks and no fields, so the translator looked up on each call is the
    /// only context shared between them.
    /// </summary>
    public class UserNameBoardWrap
    {
        /// <summary>
        /// Runs once per Lua state for this type; the object part must be bracketed by
        /// BeginObjectRegister and EndObjectRegister, and the class part by BeginClassRegister and
        /// EndClassRegister, with every RegisterFunc call placed between its pair.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
			// The translator is keyed by the Lua state, so the one used here is the same one the
			// callbacks later find for that state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four counts are metamethods, methods, getters and setters: 0, 10, 17 and 17,
			// matching the registrations below; adding or removing a member means changing these
			// numbers along with it.
			Utils.BeginObjectRegister(typeof(UserNameBoard), L, translator, 0, 10, 17, 17);
			// Methods are called from Lua with colon syntax, such as board:SetData(role), which
			// puts the board in slot 1; the registered string is the exact Lua name, so setShow
			// keeps its lower-case spelling.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateData", _m_UpdateData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdatePosition", _m_UpdatePosition);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateScale", _m_UpdateScale);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateGuild", _m_UpdateGuild);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setShow", _m_setShow);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCombo", _m_OnCombo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnExpression", _m_OnExpression);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ChangeTeam", _m_ChangeTeam);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddExp", _m_AddExp);
			// Each of the 17 fields is registered once as a getter here and once as a setter
			// below, so Lua code can both read and assign it with plain dot syntax.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "nameLabel", _g_get_nameLabel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "lingwu", _g_get_lingwu);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "badgeGrid", _g_get_badgeGrid);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "badgeGo", _g_get_badgeGo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildGO", _g_get_guildGO);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildNameLab", _g_get_guildNameLab);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildIconTex", _g_get_guildIconTex);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildIconEff", _g_get_guildIconEff);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_VipSpr", _g_get_m_VipSpr);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Perfect", _g_get_m_Perfect);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Combo", _g_get_m_Combo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Expression", _g_get_m_Expression);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "panel", _g_get_panel);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "mIsExtra", _g_get_mIsExtra);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "addExp", _g_get_addExp);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAddExp", _g_get_labelAddExp);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "labelAddCoupleExp", _g_get_labelAddCoupleExp);
            // Setter names must match the getter names exactly; a field with a getter but no
            // setter would be read-only from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nameLabel", _s_set_nameLabel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lingwu", _s_set_lingwu);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "badgeGrid", _s_set_badgeGrid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "badgeGo", _s_set_badgeGo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildGO", _s_set_guildGO);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildNameLab", _s_set_guildNameLab);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildIconTex", _s_set_guildIconTex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildIconEff", _s_set_guildIconEff);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_VipSpr", _s_set_m_VipSpr);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Perfect", _s_set_m_Perfect);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Combo", _s_set_m_Combo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Expression", _s_set_m_Expression);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "panel", _s_set_panel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mIsExtra", _s_set_mIsExtra);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "addExp", _s_set_addExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAddExp", _s_set_labelAddExp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "labelAddCoupleExp", _s_set_labelAddCoupleExp);
			// All five optional arguments are null, so this call adds nothing beyond the members
			// registered above.
			Utils.EndObjectRegister(typeof(UserNameBoard), L, translator, null, null,
			    null, null, null);

		    // The class table gets __CreateInstance as its constructor and room for one class
		    // field, with no static getters or setters.
		    Utils.BeginClassRegister(typeof(UserNameBoard), L, __CreateInstance, 1, 0, 0);
			// UnderlyingSystemType is the one class field and gives Lua code the System.Type of
			// UserNameBoard.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UserNameBoard));
			// Closes the class registration opened above; the class table is usable from Lua only
			// after this call.
			Utils.EndClassRegister(typeof(UserNameBoard), L, translator);
        }

        /// <summary>
        /// Constructor callback, run when Lua calls the class table; the class table itself arrives
        /// as the single stack value, so a call with no user arguments gives a stack top of 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int count = LuaDLL.lua_gettop(L);
				// A call such as CS.UserNameBoard() gives count 1 and builds a board;
				// CS.UserNameBoard(5) gives count 2 and falls through to the error below.
				if(count == 1)
				{
					UserNameBoard obj = new UserNameBoard();
					// The new board is pushed as a Lua object and the return value 1 tells Lua one
					// result is on the stack.
					translator.Push(L, obj);
					return 1;
				}
				
				// No other constructor overload is bound, so any argument count other than 1
				// reports this message to Lua.
				return LuaDLL.luaL_error(L, "invalid arguments to UserNameBoard constructor!");
			}
			catch(Exception e)
			{
				// The exception text, including its stack trace from ToString, is appended to the
				// Lua error message.
				return LuaDLL.luaL_error(L, "c# exception:" + e);
			}
        }
		
        /// <summary>
        /// Wraps SetData: board:SetData(role) puts the board in slot 1 and the role in slot 2;
        /// unlike OnCombo, this wrapper neither checks the argument count nor the Lua type of slot
        /// 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // FastGetCSObj maps the Lua object in slot 1 back to its C# instance; the cast
            // requires that instance to be a UserNameBoard.
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // GetObject converts the Lua value in slot 2 to a Role before the cast.
                    Role _r = (Role)translator.GetObject(L, 2, typeof(Role));
                    
                    gen_to_be_invoked.SetData( _r );
                    
                    
                    
                    // The call's result is not pushed, so Lua receives no return values.
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                // Exceptions thrown by the conversion or by SetData end up here and are reported
                // to Lua.
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps UpdateData, which takes no arguments; since the stack top is never read, extra Lua
        /// arguments are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UpdateData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.UpdateData(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps UpdatePosition, taking a position vector from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UpdatePosition(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
					// Get fills the Vector3 from the Lua value in slot 2 through the translator's
					// value-type conversion.
					UnityEngine.Vector3 _pos;translator.Get(L, 2, out _pos);
                    
                    gen_to_be_invoked.UpdatePosition( _pos );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps UpdateScale; the scale is read from slot 2 the same way as the position in
        /// UpdatePosition.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UpdateScale(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
					// Vector3 is a struct, so the value handed to UpdateScale is a local copy
					// taken from slot 2.
					UnityEngine.Vector3 _scale;translator.Get(L, 2, out _scale);
                    
                    gen_to_be_invoked.UpdateScale( _scale );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps UpdateGuild, which takes no arguments and returns nothing to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_UpdateGuild(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    
                    gen_to_be_invoked.UpdateGuild(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps setShow with two flags, read from slots 2 and 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_setShow(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // lua_toboolean follows Lua truthiness: nil, false or a missing argument give
                    // false, and every other value gives true, including the number 0.
                    bool _isShow = LuaDLL.lua_toboolean(L, 2);
                    // Lua code may leave out the second flag, as in board:setShow(true), and it
                    // then arrives as false.
                    bool _overSelf = LuaDLL.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.setShow( _isShow, _overSelf );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps the two OnCombo overloads and picks one from the argument count and the Lua types
        /// before converting anything.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnCombo(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            
			// Counts slot 1 as well, so one combo number gives 2 and two numbers give 3.
			int gen_param_count = LuaDLL.lua_gettop(L);
            
            try {
                // The two-number overload is tried first; board:OnCombo(5, 1) gives count 3 with
                // numbers in slots 2 and 3 and takes this branch.
                if(gen_param_count == 3&& LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TNUMBER&& LuaDLL.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    int _comboNum = LuaDLL.xlua_tointeger(L, 2);
                    int __startComNum = LuaDLL.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OnCombo( _comboNum, __startComNum );
                    
                    
                    
                    return 0;
                }
				
                // board:OnCombo(5) gives count 2 and takes this branch; board:OnCombo(5, "x")
                // gives count 3 with a string in slot 3 and so matches neither branch.
                if(gen_param_count == 2&& LuaDLL.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    int _comboNum = LuaDLL.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnCombo( _comboNum );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            // Reached only when neither branch matched, such as a non-number argument or a count
            // outside 2 and 3.
            return LuaDLL.luaL_error(L, "invalid arguments to UserNameBoard.OnCombo!");
        }
        
        /// <summary>
        /// Wraps OnExpression with one integer index from slot 2; the Lua type is not checked here,
        /// unlike OnCombo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_OnExpression(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // xlua_tointeger converts the Lua number in slot 2 to a C# int.
                    int _idx = LuaDLL.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OnExpression( _idx );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps ChangeTeam, which takes a BELROREN.TEAMIDX value from slot 2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_ChangeTeam(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The enum value is read through the translator's generic Get rather than
                    // through xlua_tointeger.
                    BELROREN.TEAMIDX _idx;translator.Get(L, 2, out _idx);
                    
                    gen_to_be_invoked.ChangeTeam( _idx );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        /// <summary>
        /// Wraps AddExp with two integers, read from slots 2 and 3 in parameter order.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_AddExp(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // The first argument is passed as the pid parameter and the second, read next,
                    // as the addExp amount.
                    int _pid = LuaDLL.xlua_tointeger(L, 2);
                    int _addExp = LuaDLL.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.AddExp( _pid, _addExp );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception e)
            {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
        }
        
        
        /// <summary>
        /// Field getters run for reads such as board.nameLabel; the board is in slot 1, and here
        /// the lookup sits inside the try, so a failing cast is also reported to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_nameLabel(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Push converts the field value, whatever it holds, into a Lua value on the stack.
                translator.Push(L, gen_to_be_invoked.nameLabel);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            // Each getter pushes exactly one value, hence the return value 1.
            return 1;
        }
        
        /// <summary>
        /// Getter for lingwu; it follows the same pattern as the nameLabel getter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_lingwu(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.lingwu);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for badgeGrid.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_badgeGrid(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.badgeGrid);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for badgeGo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_badgeGo(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.badgeGo);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for guildGO.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_guildGO(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildGO);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for guildNameLab.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_guildNameLab(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildNameLab);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for guildIconTex.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_guildIconTex(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildIconTex);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for guildIconEff.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_guildIconEff(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.guildIconEff);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for m_VipSpr.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_m_VipSpr(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_VipSpr);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for m_Perfect.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_m_Perfect(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Perfect);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for m_Combo.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_m_Combo(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Combo);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for m_Expression.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_m_Expression(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_Expression);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for panel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_panel(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.panel);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for mIsExtra; as a bool, it is pushed straight as a Lua boolean and not through
        /// the translator.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_mIsExtra(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                LuaDLL.lua_pushboolean(L, gen_to_be_invoked.mIsExtra);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        
        /// <summary>
        /// Getter for addExp; it reads the addExp field, which is separate from the AddExp method
        /// wrapped above.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_addExp(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.addExp);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        /// <summary>
        /// Getter for labelAddExp.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_labelAddExp(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAddExp);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 1;
        }
        /// <summary>
        /// Getter for labelAddCoupleExp.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_labelAddCoupleExp(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.labelAddCoupleExp);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
		
		
        
        /// <summary>
        /// Field setters run for assignments such as board.nameLabel = label; slot 1 holds the
        /// board and slot 2 holds the new value.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_nameLabel(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the field's declared type, UILabel here, and the
                // cast must match that type.
                gen_to_be_invoked.nameLabel = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            // A setter pushes nothing, hence the return value 0.
            return 0;
        }
        
        /// <summary>
        /// Setter for lingwu, converting slot 2 to a GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_lingwu(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.lingwu = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for badgeGrid, converting slot 2 to a UIGrid.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_badgeGrid(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.badgeGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for badgeGo, converting slot 2 to a GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_badgeGo(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.badgeGo = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for guildGO, converting slot 2 to a GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_guildGO(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.guildGO = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for guildNameLab, converting slot 2 to a UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_guildNameLab(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.guildNameLab = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for guildIconTex, converting slot 2 to a UITexture.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_guildIconTex(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.guildIconTex = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for guildIconEff, converting slot 2 to an EffectTarget.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_guildIconEff(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.guildIconEff = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for m_VipSpr, converting slot 2 to a UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_m_VipSpr(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_VipSpr = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for m_Perfect, converting slot 2 to a GameObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_m_Perfect(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Perfect = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            
            return 0;
        }
        
        /// <summary>
        /// Setter for m_Combo, converting slot 2 to a UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_m_Combo(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Combo = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        /// <summary>
        /// Setter for m_Expression, converting slot 2 to a UISprite.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_m_Expression(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Expression = (UISprite)translator.GetObject(L, 2, typeof(UISprite));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        /// <summary>
        /// Setter for panel, converting slot 2 to a UIPanel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_panel(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.panel = (UIPanel)translator.GetObject(L, 2, typeof(UIPanel));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        /// <summary>
        /// Setter for mIsExtra; unlike the other setters, it reads a plain boolean and not an
        /// object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_mIsExtra(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                // Follows Lua truthiness, so board.mIsExtra = nil stores false and board.mIsExtra
                // = 0 stores true.
                gen_to_be_invoked.mIsExtra = LuaDLL.lua_toboolean(L, 2);
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        /// <summary>
        /// Setter for the addExp field, converting slot 2 to a GameObject; it is separate from the
        /// AddExp method.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_addExp(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.addExp = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        /// <summary>
        /// Setter for labelAddExp, converting slot 2 to a UILabel.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_labelAddExp(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelAddExp = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
        /// <summary>
        /// Setter for labelAddCoupleExp, converting slot 2 to a UILabel; it follows the same
        /// pattern as the nameLabel setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_labelAddCoupleExp(System.IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try {
                
			    UserNameBoard gen_to_be_invoked = (UserNameBoard)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.labelAddCoupleExp = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception e) {
                return LuaDLL.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
}
