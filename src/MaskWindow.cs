using UnityEngine;
using BELROREN;

/// <summary>
/// This type adds no behaviour of its own and relies entirely on UIWindow.
/// </summary>
[Hotfix]
public class MaskWindow : UIWindow
{
}
