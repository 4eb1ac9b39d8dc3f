using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The expressions a chat label draws in its text: the atlas of their sprites and the symbol
/// (the text sequence and the sprite) of each.
/// </summary>
public class FontSymbols : MonoBehaviour
{
	public UIAtlas atlas;
	public List<BMSymbol> symbols = new List<BMSymbol>();
}
