/*
 * Pairs a TokenType with its text in a Chunk whose properties are set once in the constructor, and
 * defines a message-carrying exception for template format errors.
 */
using System;

namespace XLua.TemplateEngine
{
    public class Chunk
    {
        public TokenType Type { get; private set; }
        public string Text { get; private set; }

        public Chunk(TokenType type, string text)
        {
            Type = type;
            Text = text;
        }
    }

    internal class TemplateFormatException : Exception
    {
        public TemplateFormatException(string message) : base(message)
        {
        }
    }
}
