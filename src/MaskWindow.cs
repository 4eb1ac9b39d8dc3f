using UnityEngine;
using XLua;

/// <summary>
/// This type adds no behaviour of its own and relies entirely on UIWindow.
/// </summary>
[Hotfix]
public class MaskWindow : UIWindow
{
}
