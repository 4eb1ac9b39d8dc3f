/*
 * Serializable pair of a font index and a language string.
 */
using System;

[Serializable]
public class MultiLanguage
{
    public int fontIndex;
    public string language;
}
