/*
 * Declares a window type that adds nothing to what UIWindow supplies.
 */
using UnityEngine;
using BELROREN;

public class EmptyWindow : UIWindow
{
}
