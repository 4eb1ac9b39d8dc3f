/*
 * Declares ClearCacheWindow, a class with no fields or methods of its own.
 */
using FairyGUI;
using UnityEngine;

public class ClearCacheWindow
{

}
