/*
 * Clicking opens the window whose name is the text of windowName.
 */
using UnityEngine;

/// <summary>
/// 打开窗口角标
/// </summary>
public class OpenWindowButton : LuaBehaviour
{
    // 窗口名字
    public UINames windowName;

    private void OnClick()
    {
        BELROREN.UIManager.OpenWindow(windowName.ToString());
    }
}
