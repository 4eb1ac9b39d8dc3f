/*
 * Returns to the previously opened window when the return button, wired up in Awake, is clicked.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 个人信息
/// </summary>
public class PersonalInformation :LuaBehaviour
{
    ///后退按钮
    public UIButton returnButton;

    void Awake()
    {
        EventDelegate.Add(returnButton.onClick, OnReturn);
    }

    /// <summary>
    ///  后退
    /// </summary>
    private void OnReturn()
    {
        BELROREN.UIManager.ReturnOpenWindow();
	}
}
