using UnityEngine;
using BELROREN;


/// <summary>
/// 队伍成员或者玩家信息的基本显示控制类
/// </summary>
public class UserInfo : LuaBehaviour
{

    /// <summary>数据</summary>
    protected RoleData mData;
    public RoleData Data
    {
        get
        {
            return mData;
        }
    }

    /// <summary>
    /// 数据的实际设置回调
    /// </summary>
    /// <param name="data">数据</param>
    public virtual void SetData(RoleData data)
    {
        mData = data;
    }

    /// <summary>
    /// 点击的逻辑回调
    /// </summary>
    public virtual void OnClick()
    {
    }
}
