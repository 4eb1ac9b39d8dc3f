public enum Scene
{
    Community,
    SingHall,
    DanceHall,
    SingRoom,
    DanceWait,
    DanceGame,
    WeddingRoom,
    /// <summary>
    /// None comes last, so adding a scene before it shifts its integer value.
    /// </summary>
    None
}

public struct CommonRewardInfo
{
    public int id;
    public int num;
}

/// <summary>
/// BC_Num follows the last category and serves as the count of categories; add new members before
/// it.
/// </summary>
public enum BagClassification
{
    /// <summary>
    /// The *_All members group the specific categories listed after them.
    /// </summary>
    BC_All,// 默认值 代表全部
    BC_Dress_All,
    BC_Hair,// 头发
    BC_Coat,// 上衣
    BC_Pant,// 裤子
    BC_Suit,// 套装
    BC_Shoes,// 鞋子
    BC_Decoration_All,
    BC_Wing,// 翅膀
    BC_Mount,// 坐骑
    BC_Baozuo,
    BC_Body,// 身体
    BC_Face,
    BC_Ring,
    BC_Item_All,
    BC_Package,
    BC_Function,
    BC_Gift,// 礼物
    BC_SKINCOLOR,        // 肤色
    BC_Wawa,
    BC_Num
}
