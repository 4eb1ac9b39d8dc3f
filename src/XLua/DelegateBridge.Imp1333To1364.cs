/*
 * Lets Lua functions stand in for C# delegates: each method calls the Lua function held by
 * luaReference with its C# arguments and hands any result back as a C# value. Every method follows
 * the same sequence under the environment lock: push the error handler, push the function, push
 * the arguments in parameter order, run lua_pcall with a fixed argument count, turn an error
 * status into an exception, read at most one result, then cut the stack back. The methods share
 * only luaEnv, errorFuncRef and luaReference, and do not depend on each other. The handler has to
 * be pushed before the function because the result slot and the final stack height are both worked
 * out from its index.
 */
using System;
using System.Collections.Generic;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        /// <summary>
        /// Calls the Lua function with a table, an integer and two floats and discards any return
        /// value, since lua_pcall asks for zero results.
        /// </summary>
        public void __Gen_Delegate_Imp1333(XLua.LuaTable p0,int p1,float p2,float p3)
        {
            // Every step that touches the shared Lua state happens inside this lock, so two
            // threads cannot interleave pushes on the same stack. C# lock is reentrant, so the
            // same thread can take it again if Lua calls back into C# and that code invokes
            // another bridged delegate.
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            // Pushes the error handler and returns its stack index. For example, if the stack held
            // 3 values before the call, the handler lands at 4 and errFunc is 4, which is later
            // passed to lua_pcall as the message handler.
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            // Pushes the Lua function that this bridge wraps. It sits at errFunc + 1, directly
            // above the handler, and the arguments are pushed above it.
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            // An int goes in as a Lua integer, not a float number, so Lua code receives it with
            // integer subtype.
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            // lua_pushnumber widens the float to a Lua number, which is a double in standard Lua
            // builds.
            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            // The 4 must equal the number of values pushed after the function (p0 to p3).
            // Continuing the example, the function is at 5 and the arguments at 6 to 9; pcall pops
            // all five, and with 0 results nothing is left above the handler.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
            // A nonzero status means the Lua function raised an error; the index just below the
            // handler is passed so the environment can find its stack base.
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Setting the top to errFunc - 1 removes the handler along with anything above it,
            // returning the stack to the height it had before this call (3 in the example).
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Passes eight values of mixed kinds; the pcall count below has to stay in step with this
        /// parameter list if a parameter is added or removed.
        /// </summary>
        public void __Gen_Delegate_Imp1334(XLua.LuaTable p0,object p1,float p2,float p3,object p4,float p5,Spine.MixPose p6,Spine.MixDirection p7)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            // Parameters typed as object go through PushAny, which chooses the Lua representation
            // from the runtime type of the value rather than from the declared type.
            translator.PushAny(L, p1);
            
            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            translator.PushAny(L, p4);
            
            XLua.LuaDLL.Lua.lua_pushnumber(L, p5);

            // The two enum parameters are pushed with dedicated translator methods for their types
            // rather than PushAny, and they keep their position as the 7th and 8th arguments.
            translator.PushSpineMixPose(L, p6);
            translator.PushSpineMixDirection(L, p7);

            // 8 matches the eight pushes above: table, object, two floats, object, float and the
            // two enum values.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same shape as the four-argument variant with one more float, giving five arguments and
        /// no result.
        /// </summary>
        public void __Gen_Delegate_Imp1335(XLua.LuaTable p0,int p1,float p2,float p3,float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p4);

            // Five arguments: the table, the integer and three floats.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// A table, an integer and five floats, passed in that order; Lua sees them as seven
        /// positional parameters.
        /// </summary>
        public void __Gen_Delegate_Imp1336(XLua.LuaTable p0,int p1,float p2,float p3,float p4,float p5,float p6)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p4);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p5);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p6);

            // 7 counts p0 through p6; a mismatch would shift which values Lua treats as arguments.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// The widest signature here: a table, an integer and eight floats, all pushed in
        /// declaration order.
        /// </summary>
        public void __Gen_Delegate_Imp1337(XLua.LuaTable p0,int p1,float p2,float p3,float p4,float p5,float p6,float p7,float p8,float p9)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p4);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p5);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p6);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p7);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p8);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p9);

            // 10 covers p0 through p9. Each pushed value takes a stack slot, so this call grows
            // the stack by 12 above its starting height before pcall consumes the function and
            // arguments.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 10, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls the Lua function with only the table and converts its single return value to a
        /// jagged float array.
        /// </summary>
        public float[][] __Gen_Delegate_Imp1338(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            // Asking for exactly 1 result makes Lua pad with nil or drop extras, so one value is
            // always present at the function's old slot.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Results replace the function and its arguments starting at the function's slot, so
            // with the handler at errFunc the value is read from errFunc + 1. In the earlier
            // example, the handler at 4 puts the result at 5.
            float[][] __gen_ret = (float[][])translator.GetObject(L, errFunc + 1, typeof(float[][]));
            // The result is converted before the stack is cut back, because settop would discard
            // the slot it was read from.
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// One-argument call whose result is converted to a Spine.VertexAttachment; the explicit
        /// cast throws InvalidCastException if GetObject returns an object of an unrelated type.
        /// </summary>
        public Spine.VertexAttachment __Gen_Delegate_Imp1339(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject is given the target type, so the translator can convert the Lua value
            // before the cast is applied.
            Spine.VertexAttachment __gen_ret = (Spine.VertexAttachment)translator.GetObject(L, errFunc + 1, typeof(Spine.VertexAttachment));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result converted to an array of Spine.Event.
        /// </summary>
        public Spine.Event[] __Gen_Delegate_Imp1340(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The requested array type is passed to GetObject, which performs the conversion
            // before the cast to Spine.Event[].
            Spine.Event[] __gen_ret = (Spine.Event[])translator.GetObject(L, errFunc + 1, typeof(Spine.Event[]));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Like the float[][] variant, but the single result is converted to a jagged int array.
        /// </summary>
        public int[][] __Gen_Delegate_Imp1341(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read at errFunc + 1 for the same stack-layout reason as in the other
            // single-result methods.
            int[][] __gen_ret = (int[][])translator.GetObject(L, errFunc + 1, typeof(int[][]));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Two integer parameters surround two floats here, so each one is pushed with the integer
        /// pusher at its own position.
        /// </summary>
        public void __Gen_Delegate_Imp1342(XLua.LuaTable p0,int p1,float p2,float p3,int p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            // p4 is the second integer and the fifth argument overall.
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p4);

            // Five arguments and zero results; any values the Lua function returns are dropped by
            // pcall.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Converts the single Lua result to a Spine.AnimationStateData.
        /// </summary>
        public Spine.AnimationStateData __Gen_Delegate_Imp1343(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The cast is to the exact type given to GetObject, so the two must be changed
            // together if the return type changes.
            Spine.AnimationStateData __gen_ret = (Spine.AnimationStateData)translator.GetObject(L, errFunc + 1, typeof(Spine.AnimationStateData));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// The return type is a closed generic, and the same constructed type is passed to typeof
        /// so the translator converts to exactly that instantiation.
        /// </summary>
        public Spine.ExposedList<Spine.TrackEntry> __Gen_Delegate_Imp1344(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject runs before settop so that the returned reference is taken while the value
            // is still on the stack.
            Spine.ExposedList<Spine.TrackEntry> __gen_ret = (Spine.ExposedList<Spine.TrackEntry>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.TrackEntry>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table, any object and a float, and returns the Lua result as a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp1345(XLua.LuaTable p0,object p1,float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            
            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_toboolean follows Lua truthiness: nil and false give false, and any other value,
            // including 0 and an empty string, gives true.
            bool __gen_ret = XLua.LuaDLL.Lua.lua_toboolean(L, errFunc + 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table, two objects and a MixPose, and returns a float computed by the Lua
        /// function.
        /// </summary>
        public float __Gen_Delegate_Imp1346(XLua.LuaTable p0,object p1,object p2,Spine.MixPose p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            // The enum is the fourth and last argument, pushed with its dedicated pusher.
            translator.PushSpineMixPose(L, p3);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // lua_tonumber yields 0 when the result is not a number or numeric string, and the
            // double it returns is narrowed to float, so precision beyond single precision is
            // lost.
            float __gen_ret = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Differs from its neighbours in that the first argument is an object pushed with PushAny
        /// instead of a LuaTable pushed with Push.
        /// </summary>
        public void __Gen_Delegate_Imp1347(object p0,object p1,float p2,float p3,Spine.MixPose p4,object p5,int p6,bool p7)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            // Both leading parameters are pushed by runtime type, so they may arrive in Lua as any
            // kind of value.
            translator.PushAny(L, p0);
            translator.PushAny(L, p1);
            
            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            translator.PushSpineMixPose(L, p4);
            translator.PushAny(L, p5);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p6);

            // A C# bool becomes a Lua boolean, not the number 0 or 1.
            XLua.LuaDLL.Lua.lua_pushboolean(L, p7);

            // Eight arguments covering objects, floats, an enum, an int and a bool, with no
            // results requested.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 8, 0, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Calls with a table, an integer, an object and a bool, and converts the result to a
        /// Spine.TrackEntry.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1348(XLua.LuaTable p0,int p1,object p2,bool p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            // The object argument goes through PushAny, so its Lua form depends on its runtime
            // type.
            translator.PushAny(L, p2);
            
            XLua.LuaDLL.Lua.lua_pushboolean(L, p3);

            // Four arguments and one requested result.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The single result sits at errFunc + 1 and is converted to TrackEntry before the
            // stack is trimmed.
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Same as the four-argument TrackEntry variant with an extra float as the fifth argument.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1349(XLua.LuaTable p0,int p1,object p2,bool p3,float p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            
            XLua.LuaDLL.Lua.lua_pushboolean(L, p3);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p4);

            // 5 counts the table, integer, object, bool and float pushed above.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Three-argument TrackEntry variant: a table, an integer and a float.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1350(XLua.LuaTable p0,int p1,float p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            // Three arguments pushed, one result requested.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Adds a second float to the three-argument TrackEntry form, giving four arguments.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1351(XLua.LuaTable p0,int p1,float p2,float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p2);

            XLua.LuaDLL.Lua.lua_pushnumber(L, p3);

            // 4 counts p0 through p3.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Shortest TrackEntry form: the table and one integer.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1352(XLua.LuaTable p0,int p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);

            // Two arguments and one result; the result is read from the function's old slot as in
            // the other methods.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Five arguments ending with a second object after the bool, returning a TrackEntry.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1353(XLua.LuaTable p0,int p1,object p2,bool p3,object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            XLua.LuaDLL.Lua.xlua_pushinteger(L, p1);
            translator.PushAny(L, p2);
            
            XLua.LuaDLL.Lua.lua_pushboolean(L, p3);

            // p4 is pushed after the bool so that it arrives as the fifth Lua argument.
            translator.PushAny(L, p4);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and three objects, each object pushed by runtime type, and returns a
        /// TrackEntry.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1354(XLua.LuaTable p0,object p1,object p2,object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);

            // Four arguments, one result.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Converts the single Lua result to a Spine.Animation.
        /// </summary>
        public Spine.Animation __Gen_Delegate_Imp1355(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The translator converts to Spine.Animation before the explicit cast is applied.
            Spine.Animation __gen_ret = (Spine.Animation)translator.GetObject(L, errFunc + 1, typeof(Spine.Animation));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Table-only call whose result is converted to a Spine.TrackEntry.
        /// </summary>
        public Spine.TrackEntry __Gen_Delegate_Imp1356(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The read comes before settop, which would otherwise discard the result slot.
            Spine.TrackEntry __gen_ret = (Spine.TrackEntry)translator.GetObject(L, errFunc + 1, typeof(Spine.TrackEntry));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Table-only call returning a Spine.SkeletonData.
        /// </summary>
        public Spine.SkeletonData __Gen_Delegate_Imp1357(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // GetObject and the cast use the same type, keeping the conversion and the cast in
            // agreement.
            Spine.SkeletonData __gen_ret = (Spine.SkeletonData)translator.GetObject(L, errFunc + 1, typeof(Spine.SkeletonData));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table and two objects and returns the numeric Lua result as a float.
        /// </summary>
        public float __Gen_Delegate_Imp1358(XLua.LuaTable p0,object p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Like the other float-returning method, a non-numeric result gives 0 and the double
            // is narrowed to float.
            float __gen_ret = (float)XLua.LuaDLL.Lua.lua_tonumber(L, errFunc + 1);
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Returns the Lua result converted to a generic enumerator of Spine.AtlasRegion.
        /// </summary>
        public System.Collections.Generic.IEnumerator<Spine.AtlasRegion> __Gen_Delegate_Imp1359(XLua.LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
                
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The closed generic interface type is passed to GetObject so that the translator can
            // produce a value of that interface type for the cast.
            System.Collections.Generic.IEnumerator<Spine.AtlasRegion> __gen_ret = (System.Collections.Generic.IEnumerator<Spine.AtlasRegion>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.IEnumerator<Spine.AtlasRegion>));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument call with a table and an object, returning a Spine.AtlasRegion.
        /// </summary>
        public Spine.AtlasRegion __Gen_Delegate_Imp1360(XLua.LuaTable p0,object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is taken from errFunc + 1, where the function value sat before pcall
            // replaced it.
            Spine.AtlasRegion __gen_ret = (Spine.AtlasRegion)translator.GetObject(L, errFunc + 1, typeof(Spine.AtlasRegion));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes the table and three objects and converts the result to a Spine.RegionAttachment.
        /// </summary>
        public Spine.RegionAttachment __Gen_Delegate_Imp1361(XLua.LuaTable p0,object p1,object p2,object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The explicit cast throws InvalidCastException if the converted value is not a
            // RegionAttachment.
            Spine.RegionAttachment __gen_ret = (Spine.RegionAttachment)translator.GetObject(L, errFunc + 1, typeof(Spine.RegionAttachment));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Same argument shape as the RegionAttachment method, with the result converted to a
        /// Spine.MeshAttachment instead.
        /// </summary>
        public Spine.MeshAttachment __Gen_Delegate_Imp1362(XLua.LuaTable p0,object p1,object p2,object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);
            translator.PushAny(L, p3);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // Converted to MeshAttachment while the result is still on the stack.
            Spine.MeshAttachment __gen_ret = (Spine.MeshAttachment)translator.GetObject(L, errFunc + 1, typeof(Spine.MeshAttachment));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Takes a table and two objects and returns a Spine.BoundingBoxAttachment.
        /// </summary>
        public Spine.BoundingBoxAttachment __Gen_Delegate_Imp1363(XLua.LuaTable p0,object p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);

            // Three arguments and one result.
            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            Spine.BoundingBoxAttachment __gen_ret = (Spine.BoundingBoxAttachment)translator.GetObject(L, errFunc + 1, typeof(Spine.BoundingBoxAttachment));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
        /// <summary>
        /// Same three-argument shape as the BoundingBoxAttachment method, returning a
        /// Spine.PathAttachment.
        /// </summary>
        public Spine.PathAttachment __Gen_Delegate_Imp1364(XLua.LuaTable p0,object p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
            System.IntPtr L = luaEnv.rawL;
            int errFunc = XLua.LuaDLL.Lua.load_error_func(L, errorFuncRef);
            ObjectTranslator translator = luaEnv.translator;
            XLua.LuaDLL.Lua.lua_getref(L, luaReference);
            translator.Push(L, p0);
            translator.PushAny(L, p1);
            translator.PushAny(L, p2);

            int __gen_error = XLua.LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
            if (__gen_error != 0)
                luaEnv.ThrowExceptionFromError(errFunc - 1);
            // The result is read at errFunc + 1 and converted to PathAttachment, and the stack is
            // then cut back to its height from before the call.
            Spine.PathAttachment __gen_ret = (Spine.PathAttachment)translator.GetObject(L, errFunc + 1, typeof(Spine.PathAttachment));
            XLua.LuaDLL.Lua.lua_settop(L, errFunc - 1);
            return  __gen_ret;
            }
        }
        
    }
}
