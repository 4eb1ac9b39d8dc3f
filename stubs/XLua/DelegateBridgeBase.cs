// Stand-in for xLua (DelegateBridgeBase): the base of the generated DelegateBridge, holding the function reference and its LuaEnv.
namespace XLua
{
    public abstract class DelegateBridgeBase : LuaBase
    {
        protected int errorFuncRef;

        protected DelegateBridgeBase(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
            errorFuncRef = luaenv.errorFuncRef;
        }
    }
}
