/*
 * Declares ClassicsDanceWindow, a class with no fields or methods of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using FairyGUI;

public class ClassicsDanceWindow 
{

}
