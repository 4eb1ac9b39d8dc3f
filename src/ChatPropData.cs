/*
 * Holds one chat item's data: its ID, name, cost and CostType, icon, LastTime, item type and a
 * value whose form depends on that type. All of it is set once in the constructor and read-only
 * afterwards.
 */
using System;
using UnityEngine;

/// <summary>
/// 聊天元素信息结构体
/// </summary>
public struct ChatPropData
{
    #region Properties

    public uint ID { get; private set; }
    public uint Cost { get; private set; }
    public string Name { get; private set; }
    public string Icon { get; private set; }    //元素图片资源地址
    public string Value { get; private set; }
    public uint LastTime { get; private set; }
    public CostType CostType { get; private set; }
    public ChatPropType Type { get; private set; }
    #endregion

    /// <summary>
    /// A Background value is only trimmed. For any other type the first character is dropped before
    /// trimming, so "xab " gives "ab". A null value throws, and for non-Background types an empty
    /// one throws too, because Substring(1) needs at least one character.
    /// </summary>
    public ChatPropData(uint id, string name, ChatPropType type, string value, uint lastTime, CostType costType, uint cost, string icon)
    {
        this.ID = id;
        this.Name = name;
        this.Cost = cost;
        this.Type = type;
        this.Icon = icon;
        this.CostType = costType;
        this.LastTime = lastTime;
        if (type == ChatPropType.Background)
        {
            this.Value = value.Trim();
        }
        else
        {
            this.Value = value.Substring(1).Trim();
        }
    }
}
