/*
 * Lists the kinds a template token can take: code, evaluated expression or literal text.
 */
namespace XLua
{
    namespace TemplateEngine
    {

        public enum TokenType
        {
            Code = 0,

            Eval = 1,

            Text = 2
        }
    }
}
