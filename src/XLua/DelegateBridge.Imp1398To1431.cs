/*
 * Forwards C# delegate calls to a single Lua function held by this bridge. Every method takes the
 * same route: it locks the environment, pushes an error handler, then the function under
 * luaReference, then its arguments, runs lua_pcall, converts the results back to C# and resets the
 * stack to its earlier height. The methods share the environment's raw state, translator and lock,
 * and the bridge's luaReference and errorFuncRef. They differ only in how arguments are pushed and
 * results are read. Most take a LuaTable first and exchange Spine enum modes, ExposedList
 * collections, attachments, constraints or plain numbers.
 */
using Spine;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with one table and returns a Spine.PositionMode. The steps below
        /// are the template that every other method in this class repeats, so the stack arithmetic
        /// described here applies to all of them.
        /// </summary>
        public Spine.PositionMode __Gen_Delegate_Imp1398(XLua.LuaTable p0)
        {
            // Every method here takes this lock before touching rawL, so two threads never push
            // onto the one shared Lua stack at once. The index arithmetic below assumes nothing
            // else is pushed between load_error_func and settop.
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                // Pushes the handler stored under errorFuncRef; the returned index is its slot and
                // anchors every later index. Example: with 3 values already on the stack, errFunc
                // is 4, the Lua function goes to 5 and p0 to 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // Pushes the function itself. It must sit directly above the handler, because
                // lua_pcall looks for the function just below its arguments, and the results then
                // take its place starting at errFunc + 1.
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                // One argument in, one result out. lua_pcall pops the function and p0 and leaves
                // exactly one value, padding with nil if Lua returned nothing and dropping extra
                // returns. With errFunc 4, the result lands at slot 5.
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                // A non-zero status means the Lua call raised an error. errFunc - 1 is the stack
                // height before this method pushed anything, and no result slot is read on this
                // path.
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.PositionMode __gen_ret;
                // The enum is converted through the translator's typed Get from the single result
                // slot, not cast from a raw integer.
                translator.Get(L, errFunc + 1, out __gen_ret);
                // Drops the handler and the result in one step, which returns the stack to its
                // height before the call: with errFunc 4, the top goes back to 3. The enum was
                // already copied into __gen_ret, so popping it here loses nothing.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends the table and a PositionMode and expects no result, so nothing is read back after
        /// the call.
        /// </summary>
        public void __Gen_Delegate_Imp1399(XLua.LuaTable p0, Spine.PositionMode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // The enum goes through a push method dedicated to Spine.PositionMode instead of
                // PushAny, so Lua receives it through that type's own conversion.
                translator.PushSpinePositionMode(L, p1);
                
                
                // nresults is 0, so any values the Lua function returns are discarded. After
                // success only the handler remains at errFunc, and settop removes it.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the PositionMode getter, but the single result is read as a
        /// Spine.SpacingMode through the translator's typed Get.
        /// </summary>
        public Spine.SpacingMode __Gen_Delegate_Imp1400(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.SpacingMode __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and a SpacingMode, pushed by its dedicated translator method, and reads
        /// nothing back.
        /// </summary>
        public void __Gen_Delegate_Imp1401(XLua.LuaTable p0, Spine.SpacingMode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushSpineSpacingMode(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a Spine.RotateMode converted from the one result slot at errFunc + 1.
        /// </summary>
        public Spine.RotateMode __Gen_Delegate_Imp1402(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.RotateMode __gen_ret;
                translator.Get(L, errFunc + 1, out __gen_ret);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and a RotateMode with two arguments and zero results; only the handler
        /// is left to clear afterwards.
        /// </summary>
        public void __Gen_Delegate_Imp1403(XLua.LuaTable p0, Spine.RotateMode p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushSpineRotateMode(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a Spine.ExposedList&lt;Spine.IUpdatable&gt;. Reference-type results go through
        /// GetObject with the expected Type and then a direct cast, so an object of any other type
        /// coming back makes the cast throw InvalidCastException.
        /// </summary>
        public Spine.ExposedList<Spine.IUpdatable> __Gen_Delegate_Imp1404(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The conversion happens while the result is still on the stack; it must come
                // before settop, which discards that slot.
                Spine.ExposedList<Spine.IUpdatable> __gen_ret = (Spine.ExposedList<Spine.IUpdatable>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.IUpdatable>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same pattern as the IUpdatable list getter, returning a
        /// Spine.ExposedList&lt;Spine.Slot&gt; taken from slot errFunc + 1.
        /// </summary>
        public Spine.ExposedList<Spine.Slot> __Gen_Delegate_Imp1405(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.ExposedList<Spine.Slot> __gen_ret = (Spine.ExposedList<Spine.Slot>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.Slot>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.ExposedList&lt;Spine.IkConstraint&gt; obtained through GetObject and a
        /// cast from the single result.
        /// </summary>
        public Spine.ExposedList<Spine.IkConstraint> __Gen_Delegate_Imp1406(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.ExposedList<Spine.IkConstraint> __gen_ret = (Spine.ExposedList<Spine.IkConstraint>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.IkConstraint>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.ExposedList&lt;Spine.PathConstraint&gt;; one argument, one result, read
        /// before the stack is reset.
        /// </summary>
        public Spine.ExposedList<Spine.PathConstraint> __Gen_Delegate_Imp1407(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.ExposedList<Spine.PathConstraint> __gen_ret = (Spine.ExposedList<Spine.PathConstraint>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.PathConstraint>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.ExposedList&lt;Spine.TransformConstraint&gt; in the same one-argument,
        /// one-result way.
        /// </summary>
        public Spine.ExposedList<Spine.TransformConstraint> __Gen_Delegate_Imp1408(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.ExposedList<Spine.TransformConstraint> __gen_ret = (Spine.ExposedList<Spine.TransformConstraint>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.TransformConstraint>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.Skin converted from the sole result of a call that receives only the
        /// table.
        /// </summary>
        public Spine.Skin __Gen_Delegate_Imp1409(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.Skin __gen_ret = (Spine.Skin)translator.GetObject(L, errFunc + 1, typeof(Spine.Skin));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Adds an untyped p1. PushAny picks the Lua representation from p1's runtime type, so the
        /// Lua side sees whatever p1 actually is. The result is read as a Spine.Bone.
        /// </summary>
        public Spine.Bone __Gen_Delegate_Imp1410(XLua.LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                // Two arguments, one result. With errFunc 4 the function sits at 5, p0 at 6 and p1
                // at 7; after the call the single result is at 5.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.Bone __gen_ret = (Spine.Bone)translator.GetObject(L, errFunc + 1, typeof(Spine.Bone));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the Bone lookup, but the result is cast to Spine.Slot.
        /// </summary>
        public Spine.Slot __Gen_Delegate_Imp1411(XLua.LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.Slot __gen_ret = (Spine.Slot)translator.GetObject(L, errFunc + 1, typeof(Spine.Slot));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Three arguments: the table and two untyped values, each pushed by runtime type. The
        /// result is cast to Spine.Attachment.
        /// </summary>
        public Spine.Attachment __Gen_Delegate_Imp1412(XLua.LuaTable p0, object p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                
                
                // With errFunc 4 the arguments occupy 6, 7 and 8, and only one value is kept, at
                // 5.
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.Attachment __gen_ret = (Spine.Attachment)translator.GetObject(L, errFunc + 1, typeof(Spine.Attachment));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the three-argument Attachment lookup, except the middle argument is a C# int.
        /// </summary>
        public Spine.Attachment __Gen_Delegate_Imp1413(XLua.LuaTable p0, int p1, object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // An int is pushed as a Lua integer directly, with no translator involved, so Lua
                // receives an integer and not a boxed object.
                LuaAPI.xlua_pushinteger(L, p1);
                translator.PushAny(L, p2);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.Attachment __gen_ret = (Spine.Attachment)translator.GetObject(L, errFunc + 1, typeof(Spine.Attachment));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.IkConstraint from a call with the table and one untyped argument.
        /// </summary>
        public Spine.IkConstraint __Gen_Delegate_Imp1414(XLua.LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.IkConstraint __gen_ret = (Spine.IkConstraint)translator.GetObject(L, errFunc + 1, typeof(Spine.IkConstraint));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.TransformConstraint, read via GetObject and a cast from the lone result.
        /// </summary>
        public Spine.TransformConstraint __Gen_Delegate_Imp1415(XLua.LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.TransformConstraint __gen_ret = (Spine.TransformConstraint)translator.GetObject(L, errFunc + 1, typeof(Spine.TransformConstraint));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.PathConstraint in the same two-argument, one-result pattern.
        /// </summary>
        public Spine.PathConstraint __Gen_Delegate_Imp1416(XLua.LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.PathConstraint __gen_ret = (Spine.PathConstraint)translator.GetObject(L, errFunc + 1, typeof(Spine.PathConstraint));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Brings back five values: four floats through out parameters and a float array through
        /// ref. p5 is sent as the second Lua argument and then overwritten by the fifth result, so
        /// the caller's array reference is replaced by whatever Lua returned.
        /// </summary>
        public void __Gen_Delegate_Imp1417(XLua.LuaTable p0, out float p1, out float p2, out float p3, out float p4, ref float[] p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                // Only p0 and p5 are pushed, because the out floats carry no incoming value; the
                // call therefore has two arguments.
                translator.Push(L, p5);
                
                
                // Asks for five results. With errFunc 4 they fill slots 5 through 9 in return
                // order, and lua_pcall pads with nil if Lua returned fewer.
                int __gen_error = LuaAPI.lua_pcall(L, 2, 5, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // lua_tonumber gives 0 for a value that is neither a number nor a numeric string,
                // so a missing return leaves p1 at 0 instead of raising. The double is then
                // narrowed to float.
                p1 = (float)LuaAPI.lua_tonumber(L, errFunc + 1);
                p2 = (float)LuaAPI.lua_tonumber(L, errFunc + 2);
                p3 = (float)LuaAPI.lua_tonumber(L, errFunc + 3);
                p4 = (float)LuaAPI.lua_tonumber(L, errFunc + 4);
                // The fifth result becomes the caller's array; the cast throws if GetObject yields
                // an object of another type.
                p5 = (float[])translator.GetObject(L, errFunc + 5, typeof(float[]));
                
                // All five slots are read before this reset; once the top drops to errFunc - 1,
                // those indices no longer hold the results.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a Spine.SkeletonData from the table plus one argument pushed by its runtime
        /// type.
        /// </summary>
        public Spine.SkeletonData __Gen_Delegate_Imp1418(XLua.LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.SkeletonData __gen_ret = (Spine.SkeletonData)translator.GetObject(L, errFunc + 1, typeof(Spine.SkeletonData));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments: the table, three untyped values and a bool. The result is cast to
        /// Spine.Skin.
        /// </summary>
        public Spine.Skin __Gen_Delegate_Imp1419(XLua.LuaTable p0, object p1, object p2, object p3, bool p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                // A C# bool becomes a Lua boolean, so the Lua side can test it directly without
                // conversion.
                LuaAPI.lua_pushboolean(L, p4);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.Skin __gen_ret = (Spine.Skin)translator.GetObject(L, errFunc + 1, typeof(Spine.Skin));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Seven arguments in a fixed order: the table, three untyped values, an int, another
        /// untyped value and a bool. The argument count passed to lua_pcall must match these pushes
        /// exactly.
        /// </summary>
        public Spine.Attachment __Gen_Delegate_Imp1420(XLua.LuaTable p0, object p1, object p2, object p3, int p4, object p5, bool p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.lua_pushboolean(L, p6);
                
                
                // With errFunc 4 the function is at 5 and the seven arguments at 6 through 12.
                // Afterwards one Attachment-bound value sits at 5.
                int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.Attachment __gen_ret = (Spine.Attachment)translator.GetObject(L, errFunc + 1, typeof(Spine.Attachment));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Mixes an untyped value, an int and a float after the table, and returns a float[] taken
        /// from the sole result.
        /// </summary>
        public float[] __Gen_Delegate_Imp1421(XLua.LuaTable p0, object p1, int p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                // The float is pushed as a Lua number, while the int above stays a Lua integer.
                LuaAPI.lua_pushnumber(L, p3);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                float[] __gen_ret = (float[])translator.GetObject(L, errFunc + 1, typeof(float[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns an int[] from the table plus one argument pushed by runtime type.
        /// </summary>
        public int[] __Gen_Delegate_Imp1422(XLua.LuaTable p0, object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                int[] __gen_ret = (int[])translator.GetObject(L, errFunc + 1, typeof(int[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes no table, only one untyped argument, and narrows the integer result to sbyte.
        /// </summary>
        public sbyte __Gen_Delegate_Imp1423(object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The explicit cast keeps only the low 8 bits in an unchecked context, so a Lua
                // return of 200 becomes -56 and 256 becomes 0.
                sbyte __gen_ret = (sbyte)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends an untyped value and a bool and returns the result as a C# int read from slot
        /// errFunc + 1.
        /// </summary>
        public int __Gen_Delegate_Imp1424(object p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushboolean(L, p1);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                int __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Four arguments (two untyped values and two ints) and no result, so only the handler is
        /// cleared on return.
        /// </summary>
        public void __Gen_Delegate_Imp1425(object p0, object p1, int p2, int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Returns a Spine.ExposedList&lt;Spine.BoundingBoxAttachment&gt; from a call that receives
        /// just the table.
        /// </summary>
        public Spine.ExposedList<Spine.BoundingBoxAttachment> __Gen_Delegate_Imp1426(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.ExposedList<Spine.BoundingBoxAttachment> __gen_ret = (Spine.ExposedList<Spine.BoundingBoxAttachment>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.BoundingBoxAttachment>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns a Spine.ExposedList&lt;Spine.Polygon&gt; in the same one-argument, one-result
        /// way.
        /// </summary>
        public Spine.ExposedList<Spine.Polygon> __Gen_Delegate_Imp1427(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.ExposedList<Spine.Polygon> __gen_ret = (Spine.ExposedList<Spine.Polygon>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.Polygon>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and four floats as Lua numbers and reads back a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp1428(XLua.LuaTable p0, float p1, float p2, float p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Under Lua truthiness only nil and false give false. A numeric 0 or an empty
                // string comes back as true, and a missing return (padded to nil) comes back as
                // false.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Sends the table, one untyped value and two floats, and returns a bool by the same
        /// truthiness rule.
        /// </summary>
        public bool __Gen_Delegate_Imp1429(XLua.LuaTable p0, object p1, float p2, float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes two floats after the table and casts the result to Spine.BoundingBoxAttachment.
        /// </summary>
        public Spine.BoundingBoxAttachment __Gen_Delegate_Imp1430(XLua.LuaTable p0, float p1, float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.BoundingBoxAttachment __gen_ret = (Spine.BoundingBoxAttachment)translator.GetObject(L, errFunc + 1, typeof(Spine.BoundingBoxAttachment));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the two-float BoundingBoxAttachment lookup, but with four floats, so lua_pcall
        /// is told five arguments.
        /// </summary>
        public Spine.BoundingBoxAttachment __Gen_Delegate_Imp1431(XLua.LuaTable p0, float p1, float p2, float p3, float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var translator = luaEnv.translator;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushnumber(L, p4);
                
                
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0) luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.BoundingBoxAttachment __gen_ret = (Spine.BoundingBoxAttachment)translator.GetObject(L, errFunc + 1, typeof(Spine.BoundingBoxAttachment));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
