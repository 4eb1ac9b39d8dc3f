/*
 * Declares part of a partial wrapper class holding one static Lua-callable delegate.
 */
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public partial class CWret_error_codeWrap
    {
        /// <summary>
        /// Static, so all instances share this one delegate.
        /// </summary>
        static LuaDLL.lua_CSFunction iki;
        
        public CWret_error_codeWrap()
        {
        }
    }
}
