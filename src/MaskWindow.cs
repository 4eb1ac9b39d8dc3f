/*
 * Declares a window that adds nothing to the UIWindow behaviour it inherits.
 */
using UnityEngine;
using BELROREN;

[XLua.Hotfix]
public class MaskWindow : UIWindow
{
}
