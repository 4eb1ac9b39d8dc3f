// Stand-in for xLua (GenAttributes): the marks the code generator and hotfix injector read; nothing reads them here.
using System;

namespace XLua
{
    public enum GenFlag
    {
        No = 0
    }

    public class LuaCallCSharpAttribute : Attribute
    {
        private GenFlag flag;

        public LuaCallCSharpAttribute(GenFlag flag = GenFlag.No)
        {
            this.flag = flag;
        }
    }

    public class CSharpCallLuaAttribute : Attribute
    {
    }

    public class GCOptimizeAttribute : Attribute
    {
    }

    public class ReflectionUseAttribute : Attribute
    {
    }

    public class HotfixAttribute : Attribute
    {
        // Set false to keep a type out of the hotfix injection.
        public bool IsHotfix { get; set; } = true;
    }

    public class HotfixDelegateAttribute : Attribute
    {
    }

    // The ToLua mark some hotfixed cells still carry on members kept from Lua.
    public class DoNotToLuaAttribute : Attribute
    {
    }
}
