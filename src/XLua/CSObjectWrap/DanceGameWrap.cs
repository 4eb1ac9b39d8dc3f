/*
 * Exposes the DanceGame type to Lua scripts through xLua. __Register fills the instance metatable
 * with 16 method callbacks, 39 field getters and 39 field setters, then builds a class table that
 * holds a constructor and an UnderlyingSystemType entry. Every callback takes the same path: it
 * finds the ObjectTranslator bound to the Lua state, reads self from stack slot 1, converts the
 * remaining slots to C# values, calls or accesses the DanceGame member, and returns how many
 * values it pushed. Any C# exception along that path is caught and raised as a Lua error that
 * carries the exception text, so the failure surfaces in the calling Lua code. None of these
 * callbacks can be reached from Lua until __Register has run for that Lua state.
 */
using System;

using XLua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state of its own. Every callback is static and works only on the Lua stack it is
    /// given, so one set of functions serves any number of Lua states and DanceGame instances.
    /// </summary>
    public class DanceGameWrap 
	{
		/// <summary>
		/// Does nothing. Registration and every callback are static, so no instance of this wrapper
		/// is needed for any of them to work.
		/// </summary>
		public DanceGameWrap()
		{
		}
		
		public static void __Register(IntPtr L)
		{
            // Translators are kept per Lua state. The same translator is passed to both the object
            // and class registration pairs, so objects pushed later in this state find the
            // metatable built here.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts size the tables under construction: 0 metamethods, 16 methods, 39 getters
			// and 39 setters, which match the RegisterFunc calls below one for one. Adding or
			// removing a member means changing the matching count as well.
			Utils.BeginObjectRegister(typeof(DanceGame), L, translator, 0, 16, 39, 39, -1);
			
			// Each string is the key that Lua uses with colon syntax, and it maps to the _m_
			// callback of the same name; for example, game:SetRecorder() runs _m_SetRecorder.
			// Editing a string renames the method for all Lua code without touching DanceGame.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetRecorder", _m_SetRecorder);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAwake", _m_OnAwake);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadGameData", _m_LoadGameData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetAnimation", _m_SetAnimation);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnShowTime", _m_OnShowTime);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnPlayerMissed", _m_OnPlayerMissed);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAllPlayerReady", _m_OnAllPlayerReady);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGameStart", _m_OnGameStart);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetScore", _m_GetScore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSameNotesTrigger", _m_GetSameNotesTrigger);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetResult", _m_GetResult);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGetScore", _m_OnGetScore);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowCombo", _m_ShowCombo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnExpression", _m_OnExpression);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnAllCombo", _m_OnAllCombo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnGuidePause", _m_OnGuidePause);
			
			// Getter keys are the field names Lua reads with dot syntax; for example, local g =
			// game.m_Go runs _g_get_m_Go. Every key here also appears in the setter list below, so
			// all 39 fields can be both read and written from Lua.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Spirt3", _g_get_m_Spirt3);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Spirt2", _g_get_m_Spirt2);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Spirt1", _g_get_m_Spirt1);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Ready", _g_get_m_Ready);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Go", _g_get_m_Go);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Back", _g_get_m_Back);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SongInfo", _g_get_m_SongInfo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RankGridSingle", _g_get_m_RankGridSingle);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RankTeam", _g_get_m_RankTeam);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RankGridTeamRed", _g_get_m_RankGridTeamRed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RankGridTeamBlue", _g_get_m_RankGridTeamBlue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RankItem", _g_get_m_RankItem);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TeamRankItemRed", _g_get_m_TeamRankItemRed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TeamRankItemBlue", _g_get_m_TeamRankItemBlue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TeamScoreBar", _g_get_m_TeamScoreBar);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Scores", _g_get_m_Scores);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Combo", _g_get_m_Combo);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_labWatchCount", _g_get_m_labWatchCount);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RankGridCouple", _g_get_m_RankGridCouple);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RankItemCouple", _g_get_m_RankItemCouple);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ScoreCouple", _g_get_m_ScoreCouple);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ScoreCoupleRed", _g_get_m_ScoreCoupleRed);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ScoreCoupleBlue", _g_get_m_ScoreCoupleBlue);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_HideScene", _g_get_m_HideScene);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FixCamera", _g_get_m_FixCamera);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ArrowGrid", _g_get_m_ArrowGrid);
			// Names with a leading underscore are exposed exactly as spelled, so Lua must write
			// game._tweenPosArr and game._replayBack.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_tweenPosArr", _g_get__tweenPosArr);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_replayBack", _g_get__replayBack);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ShowTime", _g_get_m_ShowTime);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_AllComboEffect", _g_get_m_AllComboEffect);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Controller", _g_get_m_Controller);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Expressions", _g_get_m_Expressions);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_btnExpresssions", _g_get_m_btnExpresssions);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TeamScoreBarEffect", _g_get_m_TeamScoreBarEffect);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_FinishCountDownLable", _g_get_m_FinishCountDownLable);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_SongData", _g_get_m_SongData);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Roles", _g_get_m_Roles);
			// m_TeamMode and m_MyGender are the only two getters that skip the general
			// translator.Push: the first pushes a plain Lua integer and the second uses the
			// Gender-specific push.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_TeamMode", _g_get_m_TeamMode);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_MyGender", _g_get_m_MyGender);
			
			// Setter keys mirror the getter list in the same order. An assignment such as
			// game.m_Go = obj runs _s_set_m_Go with self in slot 1 and the new value in slot 2.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Spirt3", _s_set_m_Spirt3);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Spirt2", _s_set_m_Spirt2);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Spirt1", _s_set_m_Spirt1);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Ready", _s_set_m_Ready);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Go", _s_set_m_Go);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Back", _s_set_m_Back);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SongInfo", _s_set_m_SongInfo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RankGridSingle", _s_set_m_RankGridSingle);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RankTeam", _s_set_m_RankTeam);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RankGridTeamRed", _s_set_m_RankGridTeamRed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RankGridTeamBlue", _s_set_m_RankGridTeamBlue);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RankItem", _s_set_m_RankItem);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TeamRankItemRed", _s_set_m_TeamRankItemRed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TeamRankItemBlue", _s_set_m_TeamRankItemBlue);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TeamScoreBar", _s_set_m_TeamScoreBar);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Scores", _s_set_m_Scores);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Combo", _s_set_m_Combo);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_labWatchCount", _s_set_m_labWatchCount);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RankGridCouple", _s_set_m_RankGridCouple);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RankItemCouple", _s_set_m_RankItemCouple);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ScoreCouple", _s_set_m_ScoreCouple);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ScoreCoupleRed", _s_set_m_ScoreCoupleRed);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ScoreCoupleBlue", _s_set_m_ScoreCoupleBlue);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_HideScene", _s_set_m_HideScene);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FixCamera", _s_set_m_FixCamera);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ArrowGrid", _s_set_m_ArrowGrid);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "_tweenPosArr", _s_set__tweenPosArr);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "_replayBack", _s_set__replayBack);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ShowTime", _s_set_m_ShowTime);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_AllComboEffect", _s_set_m_AllComboEffect);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Controller", _s_set_m_Controller);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Expressions", _s_set_m_Expressions);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_btnExpresssions", _s_set_m_btnExpresssions);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TeamScoreBarEffect", _s_set_m_TeamScoreBarEffect);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_FinishCountDownLable", _s_set_m_FinishCountDownLable);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_SongData", _s_set_m_SongData);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Roles", _s_set_m_Roles);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_TeamMode", _s_set_m_TeamMode);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_MyGender", _s_set_m_MyGender);
            
			// Passes null for each remaining optional argument, so this call attaches nothing to
			// the instance metatable beyond the three tables filled above.
			Utils.EndObjectRegister(typeof(DanceGame), L, translator, null, null, null, null, null);

			// Makes __CreateInstance the handler for DanceGame(...) calls from Lua. The 1 and the
			// two zeros size the table for one class field and no static getters or setters,
			// matching the single RegisterObject call that follows.
			Utils.BeginClassRegister(typeof(DanceGame), L, __CreateInstance, 1, 0, 0);
			// Lets Lua read the System.Type of DanceGame from the class table, for C# APIs that
			// take a Type argument.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceGame));
			
			// Closes the class table. After this point, both the constructor and the
			// UnderlyingSystemType entry are available to Lua.
			Utils.EndClassRegister(typeof(DanceGame), L, translator);
		}
		
		/// <summary>
		/// The attribute marks a static method that native code calls through a function pointer on
		/// ahead-of-time compiled platforms. Every callback in this class carries it, because the
		/// Lua runtime invokes all of them that way.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    
            try {
                // When Lua calls the class table, the table itself sits in slot 1, so a top of
                // exactly 1 means DanceGame() with no arguments. DanceGame(5) gives a top of 2,
                // skips this branch and reaches the invalid-arguments error below.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    DanceGame gen_ret = new DanceGame();
                    // The new object is pushed as the single result, and returning 1 tells Lua
                    // that one value is on the stack for the caller.
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally, so the return only
                // satisfies the int signature. The concatenation calls Exception.ToString, which
                // includes the exception type, message and stack trace.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument count check fails; an exception thrown by the
            // DanceGame constructor goes to the catch above instead.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceGame constructor!");
            
        }
		
		
        
		/// <summary>
		/// Wraps a parameterless call without checking the stack top, so extra Lua arguments are
		/// ignored: game:SetRecorder(1, 2) still calls SetRecorder().
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetRecorder(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Self comes from slot 1, which colon syntax fills. A dot call such as
            // game.SetRecorder() leaves that slot empty, and the call ends in an exception that
            // the catch turns into a Lua error. If slot 1 holds another type, the cast throws
            // instead.
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                    // Runs synchronously inside the Lua call, so any work SetRecorder does is
                    // complete before the Lua statement returns.
                    gen_to_be_invoked.SetRecorder(  );
                    
                    
                
                // Returning 0 tells Lua that nothing was pushed, so the Lua call evaluates to no
                // values.
                return 0;
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Same shape as SetRecorder: no argument count check, extra arguments ignored and no
		/// values returned. This wrapper enforces no order among OnAwake, LoadGameData and the
		/// other lifecycle calls; any ordering rule lives in DanceGame itself.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAwake(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                    gen_to_be_invoked.OnAwake(  );
                    
                    
                
                return 0;
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Exposes LoadGameData as a no-argument Lua method. Anything it loads is reached from Lua
		/// only through the getters below, such as m_SongData, and not through a return value.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_LoadGameData(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                    gen_to_be_invoked.LoadGameData(  );
                    
                    
                
                return 0;
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Calls SetAnimation with no arguments, and extra Lua arguments are dropped. Any C#
		/// exception becomes a Lua error whose text begins with "c# exception:".
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetAnimation(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                    gen_to_be_invoked.SetAnimation(  );
                    
                    
                
                return 0;
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Reads four positional arguments without checking their count or types, so missing
		/// trailing arguments fall back to Lua's conversion defaults: game:OnShowTime(3, 10) calls
		/// OnShowTime(3, 10, false, false).
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnShowTime(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        // xlua_tointeger follows Lua's integer conversion: a numeric string such
                        // as "3" becomes 3, while nil or a table becomes 0 rather than raising an
                        // error.
                        int _num = LuaDLL.Lua.xlua_tointeger(L, 2);
                        int _timeLength = LuaDLL.Lua.xlua_tointeger(L, 3);
                        // lua_toboolean follows Lua truthiness: only nil and false give false.
                        // Passing 0 or an empty string therefore yields true for _showSpirt3 and
                        // _ready.
                        bool _showSpirt3 = LuaDLL.Lua.lua_toboolean(L, 4);
                        bool _ready = LuaDLL.Lua.lua_toboolean(L, 5);
                        
                        gen_to_be_invoked.OnShowTime( _num, _timeLength, _showSpirt3, _ready );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes a role ID and a sound flag without validating either. game:OnPlayerMissed(7) calls
		/// OnPlayerMissed(7, false), because the absent slot 3 reads as false.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnPlayerMissed(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        // A missing or non-numeric role ID arrives as 0, so a call with a wrong
                        // first argument still reaches OnPlayerMissed instead of failing here.
                        int _roleID = LuaDLL.Lua.xlua_tointeger(L, 2);
                        bool _playSE = LuaDLL.Lua.lua_toboolean(L, 3);
                        
                        gen_to_be_invoked.OnPlayerMissed( _roleID, _playSE );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Parameterless notification. Like the other single-form wrappers, it never checks the
		/// argument count and returns nothing to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAllPlayerReady(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                    gen_to_be_invoked.OnAllPlayerReady(  );
                    
                    
                
                return 0;
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Exposes OnGameStart without arguments. The Lua caller gets no values back, and any
		/// exception thrown inside surfaces as a Lua error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnGameStart(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                    gen_to_be_invoked.OnGameStart(  );
                    
                    
                
                return 0;
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    
        
		/// <summary>
		/// Chooses between two call forms by argument count and Lua type, unlike the single-form
		/// wrappers, which convert whatever is on the stack without checking.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetScore(IntPtr L)
        {
		    try {
                // The count includes self in slot 1, so game:GetScore(5, 2, false) gives 4 and
                // game:GetScore(5, 2) gives 3.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
            
            // The four-slot form needs numbers in slots 2 and 3 and a real boolean in slot 4.
            // game:GetScore(5, 2, nil) has a top of 4 but a nil in slot 4, so it fails here, also
            // fails the three-slot test and ends at the invalid-arguments error.
            if(gen_param_count == 4&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) && LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
            {
                int _roleID = LuaDLL.Lua.xlua_tointeger(L, 2);
                int _level = LuaDLL.Lua.xlua_tointeger(L, 3);
                bool _second = LuaDLL.Lua.lua_toboolean(L, 4);
                
                // Because slot 4 was checked to be a boolean, lua_toboolean returns exactly the
                // Lua value here; the truthiness edge cases of other wrappers do not arise.
                gen_to_be_invoked.GetScore( _roleID, _level, _second );
                
                
                
                return 0;
            }
            if(gen_param_count == 3&& (LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (LuaDLL.Lua.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
            {
                int _roleID = LuaDLL.Lua.xlua_tointeger(L, 2);
                int _level = LuaDLL.Lua.xlua_tointeger(L, 3);
                
                // The three-slot form supplies true as the third argument, so game:GetScore(5, 2)
                // runs GetScore(5, 2, true), the same as passing true explicitly.
                gen_to_be_invoked.GetScore( _roleID, _level, true );
                
                
                
                return 0;
            }
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached after the try block when neither form matched; for example,
            // game:GetScore("5", 2) fails because slot 2 holds a string, not a number.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceGame.GetScore!");
        }
        
		/// <summary>
		/// Reads two integers with Lua's default conversion and a third value of type
		/// BELROREN.PANJUNG, with no count or type checks before the call.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSameNotesTrigger(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        int _roleID = LuaDLL.Lua.xlua_tointeger(L, 2);
                        int _level = LuaDLL.Lua.xlua_tointeger(L, 3);
                        // Slot 4 goes through the translator's typed out-parameter Get for
                        // BELROREN.PANJUNG instead of an integer conversion. The converted value
                        // is passed straight on to GetSameNotesTrigger.
                        BELROREN.PANJUNG _result;translator.Get(L, 4, out _result);
                        
                        gen_to_be_invoked.GetSameNotesTrigger( _roleID, _level, _result );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Takes one argument, which must convert to a List of BELROREN.PacketRecord; nothing is
		/// returned to Lua.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetResult(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        // GetObject is asked for the list type, and the cast fixes the static
                        // type. A value of another C# type makes the cast throw
                        // InvalidCastException, which the catch reports, while a null result
                        // passes the cast and GetResult receives null.
                        System.Collections.Generic.List<BELROREN.PacketRecord> _result = (System.Collections.Generic.List<BELROREN.PacketRecord>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<BELROREN.PacketRecord>));
                        
                        gen_to_be_invoked.GetResult( _result );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Forwards a single DanceScore from slot 2 to OnGetScore. This is the only method wrapper
		/// that converts its argument to DanceScore.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnGetScore(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        // DanceScore is read through the typed out-parameter Get into a local
                        // first, because the out form needs a variable to fill before the call.
                        DanceScore _ds;translator.Get(L, 2, out _ds);
                        
                        gen_to_be_invoked.OnGetScore( _ds );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Two integers, role ID and combo count: game:ShowCombo(2, 15) calls ShowCombo(2, 15). An
		/// omitted count arrives as 0 rather than raising an error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowCombo(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        int _roleID = LuaDLL.Lua.xlua_tointeger(L, 2);
                        int _combo = LuaDLL.Lua.xlua_tointeger(L, 3);
                        
                        gen_to_be_invoked.ShowCombo( _roleID, _combo );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		/// <summary>
		/// Role ID and expression ID are both read with integer conversion. game:OnExpression(1)
		/// passes 0 as the expression ID, because nothing guards the missing slot.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnExpression(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        int _roleID = LuaDLL.Lua.xlua_tointeger(L, 2);
                        int _expressionID = LuaDLL.Lua.xlua_tointeger(L, 3);
                        
                        gen_to_be_invoked.OnExpression( _roleID, _expressionID );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    
        
		/// <summary>
		/// Has two forms, like GetScore: an explicit time, or no argument with a default filled in.
		/// Any other shape raises the invalid-arguments error.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnAllCombo(IntPtr L)
        {
		    try {
                // The count includes self, so game:OnAllCombo(1.5) gives 2 and game:OnAllCombo()
                // gives 1.
                int gen_param_count = LuaDLL.Lua.lua_gettop(L);
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
            
            if(gen_param_count == 2&& LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
            {
                // lua_tonumber yields a double that is narrowed to float, so 0.1 arrives as
                // roughly 0.100000001, and values beyond float range become infinity.
                float _time = (float)LuaDLL.Lua.lua_tonumber(L, 2);
                
                gen_to_be_invoked.OnAllCombo( _time );
                
                
                
                return 0;
            }
            if(gen_param_count == 1)
            {
                
                // With only self on the stack, -1 is passed, so game:OnAllCombo() behaves exactly
                // like game:OnAllCombo(-1).
                gen_to_be_invoked.OnAllCombo( -1f );
                
                
                
                return 0;
            }
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when the stack fits neither form; for example, game:OnAllCombo("2") has a
            // top of 2 but a string in slot 2, and game:OnAllCombo(1, 2) has a top of 3.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to DanceGame.OnAllCombo!");
        }
        
		/// <summary>
		/// Toggles a pause state from a single flag, with no argument check.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnGuidePause(IntPtr L)
        {
		    try {
            
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                
            
            
                
                
                    
                    {
                        // Uses Lua truthiness: game:OnGuidePause() passes false, but
                        // game:OnGuidePause(0) passes true, because 0 is not false in Lua.
                        bool _pause = LuaDLL.Lua.lua_toboolean(L, 2);
                        
                        gen_to_be_invoked.OnGuidePause( _pause );
                        
                        
                        return 0;
                    }
                    
                
            
            
            }
            catch (Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
		
		/// <summary>
		/// Getters return 1 after the try because they push exactly one value; on an exception,
		/// luaL_error raises and the final return is never reached.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Spirt3(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Pairs with _s_set_m_Spirt3, which stores a UnityEngine.GameObject. Lua reads
                // whatever that setter or DanceGame itself last assigned.
                translator.Push(L, gen_to_be_invoked.m_Spirt3);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Spirt2(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Read side of m_Spirt2, which the setter below fills with a
                // UnityEngine.GameObject from slot 2.
                translator.Push(L, gen_to_be_invoked.m_Spirt2);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Spirt1(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns m_Spirt1, which is assigned through the GameObject setter further down.
                // Push picks the Lua form from the value's runtime type.
                translator.Push(L, gen_to_be_invoked.m_Spirt1);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Ready(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Exposes m_Ready for reading. It is a GameObject field, settable from Lua through
                // _s_set_m_Ready.
                translator.Push(L, gen_to_be_invoked.m_Ready);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Go(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Lua reads game.m_Go here. The matching setter accepts only values that convert
                // to a UnityEngine.GameObject.
                translator.Push(L, gen_to_be_invoked.m_Go);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Back(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_Back is stored as a UIButton by its setter. This getter hands it back through
                // the general Push path.
                translator.Push(L, gen_to_be_invoked.m_Back);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_SongInfo(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the SongInfoItem held in m_SongInfo, which Lua can replace through the
                // matching setter.
                translator.Push(L, gen_to_be_invoked.m_SongInfo);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_RankGridSingle(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankGridSingle is a UIGrid according to its setter's cast. Reading it here
                // does not change it.
                translator.Push(L, gen_to_be_invoked.m_RankGridSingle);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_RankTeam(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankTeam is a GameObject field. The getter and setter together let Lua both
                // inspect and swap it.
                translator.Push(L, gen_to_be_invoked.m_RankTeam);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_RankGridTeamRed(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Read side of m_RankGridTeamRed, a UIGrid, paired with the m_RankGridTeamBlue
                // getter just below.
                translator.Push(L, gen_to_be_invoked.m_RankGridTeamRed);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_RankGridTeamBlue(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns m_RankGridTeamBlue, the UIGrid counterpart of m_RankGridTeamRed; each
                // has its own getter and setter.
                translator.Push(L, gen_to_be_invoked.m_RankGridTeamBlue);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_RankItem(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankItem holds a GameObject. Lua reads it through this callback and writes it
                // through _s_set_m_RankItem.
                translator.Push(L, gen_to_be_invoked.m_RankItem);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_TeamRankItemRed(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the GameObject in m_TeamRankItemRed. The blue field is read by the next
                // callback.
                translator.Push(L, gen_to_be_invoked.m_TeamRankItemRed);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_TeamRankItemBlue(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Read side of m_TeamRankItemBlue, matched with its GameObject setter.
                translator.Push(L, gen_to_be_invoked.m_TeamRankItemBlue);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_TeamScoreBar(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_TeamScoreBar is a UIProgressBar, the only field of that type here. This getter
                // returns it as stored.
                translator.Push(L, gen_to_be_invoked.m_TeamScoreBar);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Scores(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_Scores is a GameObject array. This getter pushes the array value itself, and
                // its setter replaces the whole array.
                translator.Push(L, gen_to_be_invoked.m_Scores);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Combo(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the UILabel in m_Combo, which Lua may replace through the setter.
                translator.Push(L, gen_to_be_invoked.m_Combo);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_labWatchCount(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_labWatchCount is another UILabel field, read here and assigned by
                // _s_set_m_labWatchCount.
                translator.Push(L, gen_to_be_invoked.m_labWatchCount);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_RankGridCouple(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankGridCouple is a UIGrid, like the single and team rank grids above, with
                // the same getter and setter pattern.
                translator.Push(L, gen_to_be_invoked.m_RankGridCouple);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_RankItemCouple(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the GameObject in m_RankItemCouple.
                translator.Push(L, gen_to_be_invoked.m_RankItemCouple);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ScoreCouple(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_ScoreCouple holds a GameObject, while its red and blue companions below are
                // UILabels.
                translator.Push(L, gen_to_be_invoked.m_ScoreCouple);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ScoreCoupleRed(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Read side of m_ScoreCoupleRed, a UILabel according to its setter.
                translator.Push(L, gen_to_be_invoked.m_ScoreCoupleRed);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ScoreCoupleBlue(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the UILabel in m_ScoreCoupleBlue, paired with the red label above.
                translator.Push(L, gen_to_be_invoked.m_ScoreCoupleBlue);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_HideScene(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_HideScene is a UIToggle. Lua receives the toggle component itself through
                // Push, not a boolean.
                translator.Push(L, gen_to_be_invoked.m_HideScene);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_FixCamera(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_FixCamera is also a UIToggle, so Lua gets the component back, as it does for
                // m_HideScene.
                translator.Push(L, gen_to_be_invoked.m_FixCamera);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ArrowGrid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns m_ArrowGrid, the last of the UIGrid fields exposed here.
                translator.Push(L, gen_to_be_invoked.m_ArrowGrid);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__tweenPosArr(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // _tweenPosArr is a TweenPosition array. The leading underscore is kept in the Lua
                // key, as registered above.
                translator.Push(L, gen_to_be_invoked._tweenPosArr);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get__replayBack(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns _replayBack, a UIButton like m_Back, also exposed under its underscored
                // name.
                translator.Push(L, gen_to_be_invoked._replayBack);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_ShowTime(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_ShowTime is a TweenAlpha according to its setter. It is a field distinct from
                // the OnShowTime method, despite the similar name.
                translator.Push(L, gen_to_be_invoked.m_ShowTime);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_AllComboEffect(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_AllComboEffect is an EffectTarget, one of two fields of that type, together
                // with m_TeamScoreBarEffect.
                translator.Push(L, gen_to_be_invoked.m_AllComboEffect);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Controller(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the DanceController in m_Controller, the only field of that type exposed
                // here.
                translator.Push(L, gen_to_be_invoked.m_Controller);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Expressions(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_Expressions is a GameObject, while the similarly named m_btnExpresssions below
                // is a UIButton array.
                translator.Push(L, gen_to_be_invoked.m_Expressions);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_btnExpresssions(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the UIButton array in m_btnExpresssions. Lua must use the key with its
                // triple s, exactly as registered.
                translator.Push(L, gen_to_be_invoked.m_btnExpresssions);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_TeamScoreBarEffect(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Read side of m_TeamScoreBarEffect, an EffectTarget like m_AllComboEffect.
                translator.Push(L, gen_to_be_invoked.m_TeamScoreBarEffect);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_FinishCountDownLable(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Returns the UILabel in m_FinishCountDownLable, with the key spelled as
                // registered.
                translator.Push(L, gen_to_be_invoked.m_FinishCountDownLable);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_SongData(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_SongData is a DanceSongData. Reading it through this getter is how Lua reaches
                // the song data rather than through a method return.
                translator.Push(L, gen_to_be_invoked.m_SongData);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_Roles(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_Roles is a Dictionary from int to Role. This getter pushes the dictionary
                // object, and the setter replaces it as a whole.
                translator.Push(L, gen_to_be_invoked.m_Roles);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_TeamMode(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_TeamMode is pushed as a plain Lua integer rather than through translator.Push,
                // so Lua can compare it directly with numbers such as game.m_TeamMode == 2.
                LuaDLL.Lua.xlua_pushinteger(L, gen_to_be_invoked.m_TeamMode);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_MyGender(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Gender goes through its own PushGender method on the translator. The setter
                // below reads it back with the matching typed Get.
                translator.PushGender(L, gen_to_be_invoked.m_MyGender);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
		
        
		/// <summary>
		/// Setters return 0 because nothing is pushed back. An exception anywhere in the try block
		/// becomes a Lua error before the field is written.
		/// </summary>
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Spirt3(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 and the cast fixes the type. A value of another type
                // makes the cast throw before assignment, leaving m_Spirt3 unchanged, while a null
                // result passes the cast and stores null.
                gen_to_be_invoked.m_Spirt3 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Spirt2(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Same conversion as m_Spirt3: slot 2 must yield a UnityEngine.GameObject, or the
                // cast throws and the field keeps its old value.
                gen_to_be_invoked.m_Spirt2 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Spirt1(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Assigns m_Spirt1 from slot 2. A wrong type fails in the cast, before the field
                // is written.
                gen_to_be_invoked.m_Spirt1 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Ready(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // game.m_Ready = obj lands here. obj must convert to a UnityEngine.GameObject.
                gen_to_be_invoked.m_Ready = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Go(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Writes m_Go. Because the assignment happens only after the cast succeeds, a
                // failed set never leaves a partial value.
                gen_to_be_invoked.m_Go = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Back(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_Back accepts only a UIButton. Passing a GameObject holding a button still
                // fails the cast, since the component and its GameObject are different types.
                gen_to_be_invoked.m_Back = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_SongInfo(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Stores a SongInfoItem into m_SongInfo, read back by _g_get_m_SongInfo.
                gen_to_be_invoked.m_SongInfo = (SongInfoItem)translator.GetObject(L, 2, typeof(SongInfoItem));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_RankGridSingle(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankGridSingle takes a UIGrid. A mismatched component raises
                // InvalidCastException, which the catch reports to Lua.
                gen_to_be_invoked.m_RankGridSingle = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_RankTeam(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankTeam is set from a UnityEngine.GameObject in slot 2.
                gen_to_be_invoked.m_RankTeam = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_RankGridTeamRed(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Writes the red team UIGrid. The blue one has its own setter, so replacing one
                // leaves the other unchanged.
                gen_to_be_invoked.m_RankGridTeamRed = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_RankGridTeamBlue(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Writes m_RankGridTeamBlue from a UIGrid, the counterpart of the red setter
                // above.
                gen_to_be_invoked.m_RankGridTeamBlue = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_RankItem(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankItem takes a GameObject, converted and cast from slot 2.
                gen_to_be_invoked.m_RankItem = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_TeamRankItemRed(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Assigns the red team rank item GameObject.
                gen_to_be_invoked.m_TeamRankItemRed = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_TeamRankItemBlue(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Assigns the blue team rank item GameObject, the counterpart of
                // m_TeamRankItemRed.
                gen_to_be_invoked.m_TeamRankItemBlue = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_TeamScoreBar(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_TeamScoreBar needs a UIProgressBar. Any other type throws in the cast and
                // leaves the current bar in place.
                gen_to_be_invoked.m_TeamScoreBar = (UIProgressBar)translator.GetObject(L, 2, typeof(UIProgressBar));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Scores(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Replaces the whole GameObject array in m_Scores. None of these callbacks sets a
                // single element.
                gen_to_be_invoked.m_Scores = (UnityEngine.GameObject[])translator.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Combo(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_Combo takes a UILabel from slot 2.
                gen_to_be_invoked.m_Combo = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_labWatchCount(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Assigns the UILabel in m_labWatchCount.
                gen_to_be_invoked.m_labWatchCount = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_RankGridCouple(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Stores a UIGrid in m_RankGridCouple.
                gen_to_be_invoked.m_RankGridCouple = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_RankItemCouple(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_RankItemCouple is replaced with the GameObject from slot 2.
                gen_to_be_invoked.m_RankItemCouple = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ScoreCouple(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Sets m_ScoreCouple, a GameObject, while the red and blue score fields that
                // follow take UILabels.
                gen_to_be_invoked.m_ScoreCouple = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ScoreCoupleRed(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Writes the UILabel in m_ScoreCoupleRed.
                gen_to_be_invoked.m_ScoreCoupleRed = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ScoreCoupleBlue(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Writes the UILabel in m_ScoreCoupleBlue.
                gen_to_be_invoked.m_ScoreCoupleBlue = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_HideScene(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_HideScene takes a UIToggle component, so assigning true or false from Lua
                // fails the cast instead of flipping the toggle.
                gen_to_be_invoked.m_HideScene = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_FixCamera(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_FixCamera likewise takes the UIToggle itself, not its checked state.
                gen_to_be_invoked.m_FixCamera = (UIToggle)translator.GetObject(L, 2, typeof(UIToggle));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ArrowGrid(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Stores a UIGrid in m_ArrowGrid.
                gen_to_be_invoked.m_ArrowGrid = (UIGrid)translator.GetObject(L, 2, typeof(UIGrid));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__tweenPosArr(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Replaces the TweenPosition array in _tweenPosArr as a whole.
                gen_to_be_invoked._tweenPosArr = (TweenPosition[])translator.GetObject(L, 2, typeof(TweenPosition[]));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set__replayBack(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // _replayBack takes a UIButton, like m_Back.
                gen_to_be_invoked._replayBack = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_ShowTime(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_ShowTime needs a TweenAlpha. This field assignment does not call the
                // OnShowTime method.
                gen_to_be_invoked.m_ShowTime = (TweenAlpha)translator.GetObject(L, 2, typeof(TweenAlpha));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_AllComboEffect(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Stores an EffectTarget in m_AllComboEffect. OnAllCombo is a separate method and
                // is not called here.
                gen_to_be_invoked.m_AllComboEffect = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Controller(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Swaps the DanceController in m_Controller. Anything DanceGame already derived
                // from the old controller stays as it was.
                gen_to_be_invoked.m_Controller = (DanceController)translator.GetObject(L, 2, typeof(DanceController));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Expressions(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // m_Expressions takes a GameObject, while the button array field below takes
                // UIButton[].
                gen_to_be_invoked.m_Expressions = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_btnExpresssions(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Replaces the whole UIButton array in m_btnExpresssions.
                gen_to_be_invoked.m_btnExpresssions = (UIButton[])translator.GetObject(L, 2, typeof(UIButton[]));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_TeamScoreBarEffect(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Stores an EffectTarget in m_TeamScoreBarEffect.
                gen_to_be_invoked.m_TeamScoreBarEffect = (EffectTarget)translator.GetObject(L, 2, typeof(EffectTarget));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_FinishCountDownLable(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Assigns the UILabel in m_FinishCountDownLable.
                gen_to_be_invoked.m_FinishCountDownLable = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_SongData(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Replaces m_SongData with the DanceSongData from slot 2. Calling LoadGameData is
                // a separate step that this setter does not trigger.
                gen_to_be_invoked.m_SongData = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_Roles(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Replaces the whole int-to-Role dictionary in m_Roles. Lua cannot add a single
                // role through this callback.
                gen_to_be_invoked.m_Roles = (System.Collections.Generic.Dictionary<int, Role>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, Role>));
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_TeamMode(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // No type check is made: game.m_TeamMode = "2" stores 2 through Lua's numeric
                // string conversion, and game.m_TeamMode = nil stores 0 instead of raising an
                // error.
                gen_to_be_invoked.m_TeamMode = LuaDLL.Lua.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		[MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_MyGender(IntPtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                DanceGame gen_to_be_invoked = (DanceGame)translator.FastGetCSObj(L, 1);
                // Gender is read through the typed out-parameter Get, which pairs with PushGender
                // in the getter. A conversion exception skips the assignment on the next line,
                // leaving m_MyGender unchanged.
                Gender gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.m_MyGender = gen_value;
            } catch(Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
