using UnityEngine;

/// <summary>
/// 道路牌上提示语界面
/// </summary>
public class NameBoard : LuaBehaviour
{
    // 显示文本组件
    public UILabel label;

    // 文本按钮
    public UIButton button;

    // 点击行为
    private string mAction;

    // 对应建筑物
    private GameObject mBuilding;

	private void Awake ()
    {
        EventDelegate.Add(button.onClick, OnClicked);
	}

    /// <summary>
    /// 初始化文本提示
    /// </summary>
    public void SetName(string name, GameObject building, string action)
    {
        mAction = action;
        label.text = name;
        // The building is kept only so the Building property can return it.
        mBuilding = building;
    }

    /// <summary>
    /// 点击进入特定内容界面
    /// </summary>
    private void OnClicked()
    {
    }

    /// <summary>
    /// 取得关联建筑
    /// </summary>
    public GameObject Building
    {
        get
        {
            return mBuilding;
        }
    }
}
