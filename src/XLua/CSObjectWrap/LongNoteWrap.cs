/*
 * Exposes the LongNote class to Lua scripts through xLua. __Register fills the Lua-side tables for
 * LongNote in one Lua state: 18 instance methods, 26 readable members, 4 writable members, and a
 * constructor that Lua reaches by calling the class. Every callback follows the same path. It
 * finds the ObjectTranslator for the Lua state it receives, takes the LongNote from stack slot 1,
 * converts any further slots to C# values, calls the C# member, pushes any result, and returns how
 * many values it pushed. C# exceptions are caught and reported back to Lua as Lua errors.
 * __Register must run for a state before Lua code in that state touches LongNote.
 */
using System;
using XLua;
using UnityEngine;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and no fields. Each callback finds its translator from the state
    /// pointer it receives, so the same functions serve every Lua state that has been registered in
    /// the pool.
    /// </summary>
    public class LongNoteWrap
    {
        /// <summary>
        /// Registration has two parts. The Begin/End object calls first fill the table used when
        /// Lua indexes a LongNote instance. The Begin/End class calls then fill the table behind
        /// the name LongNote itself. Each Begin is closed by its matching End before the next part
        /// starts, and every name below is registered into the part that is currently open.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up per Lua state. Any object pushed or converted during
            // registration is bound to this state's translator and not to another state's.
            XLua.ObjectTranslator ojt = ObjectTranslatorPool.Instance.Find(L);
            // The counts 18, 26 and 4 equal the METHOD_IDX, GETTER_IDX and SETTER_IDX
            // registrations that follow, and 0 equals the number of metamethods added. Keep these
            // numbers in step whenever a registration line is added or removed.
            XLua.Utils.BeginObjectRegister(typeof(LongNote), L, ojt, 0, 18, 26, 4, -1);
            // Methods are keyed by their exact string. Lua calls them as obj:SetNextNote(other),
            // and the colon form puts obj in slot 1 and other in slot 2, which is where the
            // wrapper reads them.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetNextNote", _m_SetNextNote);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetLastNote", _m_SetLastNote);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetNoteObj", _m_SetNoteObj);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetLineObj1", _m_SetLineObj1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetLineObj2", _m_SetLineObj2);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetPointObj1", _m_SetPointObj1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetPointObj2", _m_SetPointObj2);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetArrowObj", _m_SetArrowObj);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetJudgeObj", _m_SetJudgeObj);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetHoldObj", _m_SetHoldObj);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetPointObjs", _m_SetPointObjs);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetLineObjs", _m_SetLineObjs);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetEndObj", _m_SetEndObj);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetStartObj", _m_SetStartObj);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetFinger", _m_SetFinger);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "SetFinger2", _m_SetFinger2);
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "OnMiss", _m_OnMiss);
            // This key is lower-case, and Lua table lookups are case-sensitive.
            // obj:setVisible(true) finds this wrapper, but obj:SetVisible(true) does not find it
            // in this table.
            XLua.Utils.RegisterFunc(L, XLua.Utils.METHOD_IDX, "setVisible", _m_setVisible);
            // Getter entries run when Lua reads a field, so obj.NoteObject runs _g_get_NoteObject
            // with obj in slot 1. Only four of these 26 names also appear under SETTER_IDX, so
            // assigning obj.NoteObject = x from Lua finds no setter in this table.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NoteObject", _g_get_NoteObject);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LineObject1", _g_get_LineObject1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LineObject2", _g_get_LineObject2);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PointObject1", _g_get_PointObject1);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PointObject2", _g_get_PointObject2);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "ArrowObject", _g_get_ArrowObject);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "JudgeObject", _g_get_JudgeObject);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "HoldBarObject", _g_get_HoldBarObject);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "PointObjects", _g_get_PointObjects);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LineObjects", _g_get_LineObjects);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "EndObject", _g_get_EndObject);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StartObject", _g_get_StartObject);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "FingerObject", _g_get_FingerObject);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "FingerObject2", _g_get_FingerObject2);
            // NotePos is the only getter here that uses the Vector2-specific push. LongPos, on the
            // next line, is a Vector2 array and is pushed as an ordinary object.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NotePos", _g_get_NotePos);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LongPos", _g_get_LongPos);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "TouchID", _g_get_TouchID);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "JudgeNum", _g_get_JudgeNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "KeyIndex", _g_get_KeyIndex);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NoteNum", _g_get_NoteNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "StartLine", _g_get_StartLine);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "EndLine", _g_get_EndLine);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "NextNote", _g_get_NextNote);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "LastNote", _g_get_LastNote);
            // notestate and judgedLine keep their lower-case spelling in Lua. They are also two of
            // the four names that Lua can assign.
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "notestate", _g_get_notestate);
            XLua.Utils.RegisterFunc(L, XLua.Utils.GETTER_IDX, "judgedLine", _g_get_judgedLine);

            // Setter entries run when Lua assigns a field. obj.TouchID = 3 calls _s_set_TouchID
            // with obj in slot 1 and 3 in slot 2.
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "TouchID", _s_set_TouchID);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "JudgeNum", _s_set_JudgeNum);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "notestate", _s_set_notestate);
            XLua.Utils.RegisterFunc(L, XLua.Utils.SETTER_IDX, "judgedLine", _s_set_judgedLine);
            // Closes the object part. The five nulls give this call no further handlers, so
            // instance access from Lua uses only the functions registered above.
            XLua.Utils.EndObjectRegister(typeof(LongNote), L, ojt, null, null,
                null, null, null);

            // __CreateInstance becomes the function that runs when Lua calls the class, for
            // example LongNote(key, 10, 4, 2). The 1 equals the single class field registered on
            // the next line. The two zeros equal the number of static getters and static setters,
            // which is none.
            XLua.Utils.BeginClassRegister(typeof(LongNote), L, __CreateInstance, 1, 0, 0);
            // Lua reading LongNote.UnderlyingSystemType receives the System.Type object for
            // LongNote.
            XLua.Utils.RegisterObject(L, ojt, XLua.Utils.CLS_IDX, "UnderlyingSystemType", typeof(LongNote));

            // After this call, the class table for this Lua state holds the constructor and
            // UnderlyingSystemType.
            XLua.Utils.EndClassRegister(typeof(LongNote), L, ojt);
        }

        /// <summary>
        /// Marks a static method that is handed to native Lua as a function pointer. Ahead-of-time
        /// builds such as IL2CPP need this attribute to produce a callable entry point. Every
        /// callback in this class carries it for the same reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            // The translator is fetched first because every check and conversion below goes
            // through it, including Assignable, Get, GetObject and Push.
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            // The try covers argument conversion and the constructor call, so an exception from
            // either one reaches the catch below.
            try
            {
                // Overloads are picked by exact stack size. The arguments start at slot 2, so a
                // top of 8 means seven arguments. Because each branch demands a different top, at
                // most one branch can match. Slots 3 to 7 must have Lua type number. A numeric
                // string such as "3" reports string type, fails here, and falls through to the
                // invalid-arguments error.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 8 && ojt.Assignable<DanceKeyIndex>(L, 2) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 4) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 5) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 6) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 7) && ojt.Assignable<UnityEngine.Vector2[]>(L, 8))
                {
                    // The key index is read through the translator rather than as a plain number.
                    // Assignable has already confirmed that slot 2 converts to DanceKeyIndex.
                    DanceKeyIndex _keyIndex;ojt.Get(L, 2, out _keyIndex);
                    // The id, count and track slots become int values. The type check above
                    // accepts any Lua number, so a value like 2.5 passes it and is converted here
                    // by xlua_tointeger.
                    int _noteId = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _noteNum = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    int _track = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                    // Lua numbers arrive as double values and are narrowed to float for both
                    // judgedLine and judgeTime. For example, 0.1 from Lua is stored as the nearest
                    // float.
                    float _judgedLine = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 6);
                    float _judgeTime = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 7);
                    // The array is fetched as an object and cast. Assignable has already checked
                    // that slot 8 can become a Vector2 array.
                    UnityEngine.Vector2[] _longPos = (UnityEngine.Vector2[])ojt.GetObject(L, 8, typeof(UnityEngine.Vector2[]));
                    
                    // Traced example: the Lua call LongNote(key, 10, 4, 2, 1.5, 3.0, pts) gives a
                    // stack top of 8, matches this branch, and calls the constructor with all
                    // seven values.
                    var gen_ret = new LongNote(_keyIndex, _noteId, _noteNum, _track, _judgedLine, _judgeTime, _longPos);
                    // The new object goes onto the Lua stack through this state's translator. The
                    // return value of 1 tells Lua that one result is waiting there.
                    ojt.Push(L, gen_ret);
                    
                    return 1;
                }
                // Six-argument form, the same as the branch above but without the Vector2 array.
                // LongNote(key, 10, 4, 2, 1.5, 3.0) gives a top of 7 and lands here.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 7 && ojt.Assignable<DanceKeyIndex>(L, 2) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 4) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 5) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 6) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 7))
                {
                    DanceKeyIndex _keyIndex;ojt.Get(L, 2, out _keyIndex);
                    int _noteId = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _noteNum = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    int _track = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                    float _judgedLine = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 6);
                    float _judgeTime = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 7);
                    
                    // Calls the constructor with six values. No long-position array is passed from
                    // this branch.
                    var gen_ret = new LongNote(_keyIndex, _noteId, _noteNum, _track, _judgedLine, _judgeTime);
                    ojt.Push(L, gen_ret);
                    
                    return 1;
                }
                // Five-argument form, with a top of 6. The last number, in slot 6, is read as
                // judgedLine and narrowed to float like the forms above.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 6 && ojt.Assignable<DanceKeyIndex>(L, 2) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 4) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 5) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 6))
                {
                    DanceKeyIndex _keyIndex;ojt.Get(L, 2, out _keyIndex);
                    int _noteId = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _noteNum = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    int _track = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                    float _judgedLine = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 6);
                    
                    // Calls the constructor with five values, passing neither judgeTime nor the
                    // position array.
                    var gen_ret = new LongNote(_keyIndex, _noteId, _noteNum, _track, _judgedLine);
                    ojt.Push(L, gen_ret);
                    
                    return 1;
                }
                // Four-argument form, which takes the key index plus three numbers and is the
                // shortest form accepted. LongNote(key, 10, 4, 2) lands here. A call with three
                // arguments, with eight arguments, or with a non-number in any numeric slot
                // matches no branch.
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 5 && ojt.Assignable<DanceKeyIndex>(L, 2) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 3) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 4) && LuaTypes.LUA_TNUMBER == XLua.LuaDLL.Lua.lua_type(L, 5))
                {
                    DanceKeyIndex _keyIndex;ojt.Get(L, 2, out _keyIndex);
                    int _noteId = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                    int _noteNum = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    int _track = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                    
                    // Only the key index, id, count and track reach the constructor on this path.
                    var gen_ret = new LongNote(_keyIndex, _noteId, _noteNum, _track);
                    ojt.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // Any exception raised while converting slots or constructing the object is
                // reported to Lua as an error. Its text is "c# exception:" followed by the
                // exception's ToString output.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when no branch matched the argument count and types. No object is
            // created, and Lua receives this fixed message.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to LongNote constructor!");
            
        }
        
        
        /// <summary>
        /// Handles obj:SetNextNote(other). Slot 2 goes straight to GetObject with no Assignable
        /// check first, so what a value of the wrong type produces depends on GetObject and the
        /// cast that follows.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetNextNote(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            // Slot 1 holds the receiver under colon-call syntax. FastGetCSObj returns the C#
            // object that Lua holds there, and the cast names it as a LongNote.
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    LongNote _next = (LongNote)ojt.GetObject(L, 2, typeof(LongNote));
                    gen_to_be_invoked.SetNextNote( _next );
                    
                    // Returning 0 means no value goes back to Lua from this call.
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetLastNote(other). It has the same shape as the SetNextNote wrapper, and
        /// only the invoked method differs. Setting one link from Lua does nothing to the other in
        /// this wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLastNote(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // The other note is converted through GetObject without a prior type check,
                    // just as in the SetNextNote wrapper.
                    LongNote _last = (LongNote)ojt.GetObject(L, 2, typeof(LongNote));
                    gen_to_be_invoked.SetLastNote( _last );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetNoteObj(go). This is the pattern shared by the single-GameObject setters
        /// that follow: convert slot 2 to GameObject, pass it on, and push nothing back.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetNoteObj(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // The GameObject comes through GetObject and a cast. No Assignable check
                    // guards this slot, unlike the constructor's arguments.
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetNoteObj( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetLineObj1(go) with the single-GameObject pattern. Only the called method
        /// differs from _m_SetNoteObj.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLineObj1(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetLineObj1( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetLineObj2(go). It is identical in shape to the SetLineObj1 wrapper apart
        /// from the method it calls.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLineObj2(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetLineObj2( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetPointObj1(go) with the single-GameObject pattern. It is separate from
        /// SetPointObjs, which takes an array.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetPointObj1(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetPointObj1( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetPointObj2(go). It has the same shape as the SetPointObj1 wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetPointObj2(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetPointObj2( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetArrowObj(go) with the single-GameObject pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetArrowObj(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetArrowObj( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetJudgeObj(go) with the single-GameObject pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetJudgeObj(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetJudgeObj( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetHoldObj(go). The matching read name registered above is HoldBarObject,
        /// not HoldObject, so Lua code must use the names exactly as registered.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetHoldObj(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetHoldObj( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetPointObjs(arr). Slot 2 is converted as a whole GameObject array rather
        /// than a single GameObject, and the result is passed to SetPointObjs without checking its
        /// length.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetPointObjs(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // GetObject is asked for the array type itself, and the cast fixes the element
                    // type as GameObject.
                    UnityEngine.GameObject[] _go = (UnityEngine.GameObject[])ojt.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
                    gen_to_be_invoked.SetPointObjs( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetLineObjs(arr) with the same array conversion as the SetPointObjs wrapper.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetLineObjs(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject[] _go = (UnityEngine.GameObject[])ojt.GetObject(L, 2, typeof(UnityEngine.GameObject[]));
                    gen_to_be_invoked.SetLineObjs( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetEndObj(go) with the single-GameObject pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetEndObj(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetEndObj( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetStartObj(go) with the single-GameObject pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetStartObj(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetStartObj( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetFinger(go). The matching read name registered above is FingerObject.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetFinger(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetFinger( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:SetFinger2(go), which is the second finger slot. Its read name is
        /// FingerObject2.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SetFinger2(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    UnityEngine.GameObject _go = (UnityEngine.GameObject)ojt.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    gen_to_be_invoked.SetFinger2( _go );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:OnMiss(). Only the receiver in slot 1 is read, and any extra arguments
        /// passed from Lua are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OnMiss(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                // No inner block or conversions are needed because OnMiss takes no parameters.
                gen_to_be_invoked.OnMiss(  );
                
                return 0;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Handles obj:setVisible(flag). The flag follows Lua truth rules rather than C# rules, so
        /// the argument is read as a boolean rather than converted as an object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setVisible(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            
            LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
            
            try {
                
                {
                    // Under lua_toboolean, nil and false give false and every other value gives
                    // true. So obj:setVisible(0) passes true, and obj:setVisible() with no
                    // argument reads nil and passes false.
                    bool _bShow = LuaAPI.lua_toboolean(L, 2);
                    gen_to_be_invoked.setVisible( _bShow );
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Getter pattern used down to _g_get_judgedLine. Reading obj.NoteObject puts obj in slot
        /// 1, the property value is pushed, and 1 is returned. Unlike the method wrappers, the
        /// receiver lookup sits inside the try.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NoteObject(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // The generic Push is used for reference values such as GameObject. The
                    // translator decides how each one is represented in Lua.
                    ojt.Push(L, gen_to_be_invoked.NoteObject);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // One result is always reported after a successful push. An exception leaves through
            // the catch instead.
            return 1;
        }
        
        /// <summary>
        /// Reads LineObject1 using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LineObject1(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.LineObject1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads LineObject2 using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LineObject2(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.LineObject2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads PointObject1 using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PointObject1(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.PointObject1);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads PointObject2 using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PointObject2(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.PointObject2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads ArrowObject using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ArrowObject(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.ArrowObject);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads JudgeObject using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JudgeObject(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.JudgeObject);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads HoldBarObject. This name differs from the SetHoldObj method, which Lua calls to
        /// pass a GameObject in.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_HoldBarObject(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.HoldBarObject);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads PointObjects, which is pushed as a single array value and not spread into several
        /// Lua results.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_PointObjects(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.PointObjects);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads LineObjects, which is pushed as one array value in the same way as PointObjects.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LineObjects(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.LineObjects);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads EndObject using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EndObject(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.EndObject);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads StartObject using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StartObject(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.StartObject);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads FingerObject using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FingerObject(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.FingerObject);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Reads FingerObject2 using the getter pattern.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FingerObject2(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    ojt.Push(L, gen_to_be_invoked.FingerObject2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NotePos(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // NotePos is a Vector2, so it goes through the translator's Vector2-specific
                    // push instead of the generic Push used for objects.
                    ojt.PushUnityEngineVector2(L, gen_to_be_invoked.NotePos);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LongPos(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // LongPos is an array of Vector2 and uses the generic Push, unlike the single
                    // Vector2 read by the NotePos getter.
                    ojt.Push(L, gen_to_be_invoked.LongPos);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_TouchID(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // TouchID is pushed as a Lua integer. The setter below reads it back with
                    // xlua_tointeger.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.TouchID);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_JudgeNum(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // JudgeNum is pushed as a Lua integer and can also be written from Lua through
                    // _s_set_JudgeNum.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.JudgeNum);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_KeyIndex(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // KeyIndex uses a translator push made for DanceKeyIndex rather than the
                    // generic Push. This matches how the constructor reads the same type from slot
                    // 2 with Get.
                    ojt.PushDanceKeyIndex(L, gen_to_be_invoked.KeyIndex);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NoteNum(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // NoteNum is pushed as an integer. It is read-only from Lua because no setter
                    // is registered for it.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.NoteNum);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_StartLine(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // StartLine is pushed as an integer and is read-only from Lua.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.StartLine);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_EndLine(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // EndLine is pushed as an integer and is read-only from Lua.
                    LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.EndLine);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_NextNote(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // NextNote is pushed as a LongNote, so Lua can chain reads such as
                    // obj.NextNote.NoteNum. Setting the link from Lua goes through the SetNextNote
                    // method.
                    ojt.Push(L, gen_to_be_invoked.NextNote);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_LastNote(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // LastNote is pushed the same way as NextNote. Lua changes it through
                    // SetLastNote, not by assignment.
                    ojt.Push(L, gen_to_be_invoked.LastNote);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_notestate(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // notestate uses the translator's push made for NOTESTATE. The setter below
                    // reads it with the matching Get.
                    ojt.PushNOTESTATE(L, gen_to_be_invoked.notestate);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_judgedLine(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // The float is widened to double for Lua, and that widening is exact. If Lua
                    // stores 0.1, the setter keeps the nearest float, and reading it back gives
                    // about 0.10000000149 rather than 0.1.
                    LuaAPI.lua_pushnumber(L, gen_to_be_invoked.judgedLine);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        /// <summary>
        /// Setter pattern: the receiver is in slot 1 and the assigned value in slot 2. Returning 0
        /// pushes nothing back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_TouchID(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // The Lua value is converted with xlua_tointeger with no type check first, so
                    // there is no Assignable-style guard on this path.
                    gen_to_be_invoked.TouchID = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_JudgeNum(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // JudgeNum is written the same way as TouchID, from slot 2 with
                    // xlua_tointeger.
                    gen_to_be_invoked.JudgeNum = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_notestate(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // The state value comes through the translator's Get for NOTESTATE and is then
                    // stored on the note.
                    NOTESTATE gen_value; ojt.Get(L, 2, out gen_value);
				gen_to_be_invoked.notestate = gen_value;
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_judgedLine(System.IntPtr L)
        {
            XLua.ObjectTranslator ojt = XLua.ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    LongNote gen_to_be_invoked = (LongNote)ojt.FastGetCSObj(L, 1);
                    // The Lua double is narrowed to float on assignment. A float read back through
                    // the getter returns to Lua unchanged, because float to double to float is
                    // exact.
                    gen_to_be_invoked.judgedLine = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
    }
}
