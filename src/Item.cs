/*
 * Holds one item's data, built from either an item table row or a reward row, and exposes it
 * through read-only properties. The item-row constructor copies the row's fields and derives the
 * wear slot and the lover flag. It then parses the binding and effect strings into key-to-value
 * dictionaries through SetBinding and SetEffectInfo. The reward constructor fills only the bundle
 * fields. Once built, an item changes only through SetTip, SetBinding, SetEffectInfo or the
 * dictionaries its properties return.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using XLua;

[Hotfix]
public class Item
{
    int _id;
    bool _heel;
    int _type;
    int _subType;
    uint _level;
    string _name;
    string _avatar;
    int _site;
    Gender _gender;
    string _tip;
    int[] _subItems;
    int[] _subItemNums;
    string _halo;
    uint _bagType;
    bool _canDelete;
    int _activeOpen;
    int _quality; // 1 绿 2 蓝 3 紫 4 橙 
    int _value; // 如果是道具，对应就是玩家对应的等级
    int _value2; // 如果是道具，对应就是道具的使用头顶消耗时间
    int _effectItem;
    int _charm; // 魅力值购买时能获得魅力值
    bool _fromBtnBuy;
    string _useTip; // 宠物道具的使用提示语
    bool _canFly; // 是否可以飞，与防盗门的头像遮罩有关系
    bool _isLoverCoat;
    int _loverCoat;
    int _swimsuit;
    int _group;
    /// <summary>
    /// Maps each key parsed from the binding string to its bound value; a binding string without
    /// '|' is stored whole under the avatar as key.
    /// </summary>
    Dictionary<string, string> _bindingInfo = new Dictionary<string, string>();
    /// <summary>
    /// Key-to-value pairs parsed from the effect string by SetEffectInfo.
    /// </summary>
    Dictionary<string, string> _EffectInfo = new Dictionary<string, string>();

    /// <summary>
    /// Leaves every field at its default (ID 0, null strings, empty dictionaries);
    /// ItemDataManager.GetItem hands one back for unknown ids.
    /// </summary>
    public Item()
    {
    }

    /// <summary>
    /// An item table row. The row's small type also names the slot it is worn in: 1 to 6 are the
    /// dress parts (RolePart), 2xx and 9xx the independent parts (IndependentPart), so the slot is
    /// the small type modulo 100 (201 wing, 207 ring, 911 mount).
    /// </summary>
    public Item(BELROREN.ItemDetail detail)
    {
        _id = detail.itemcode;
        _name = detail.name;
        _type = (int)detail.bigtype;
        _subType = (int)detail.smalltype;
        _site = _subType % 100;
        // Any non-zero lovers value marks a lover coat, while the raw value is kept in _loverCoat.
        _isLoverCoat = detail.lovers != 0;
        _loverCoat = detail.lovers;
        _swimsuit = detail.swim;
        _level = (uint)detail.minlevel;
        _avatar = detail.modelid;
        _charm = detail.charm;
        _activeOpen = detail.active_open;
        _gender = (Gender)detail.gender;
        _heel = detail.high_heeled_shoes;
        _canDelete = detail.delete;
        _bagType = (uint)detail.numtype;
        // Must come after the _avatar assignment: a binding string without '|' is keyed by
        // _avatar, which would still be null before it and make Add throw.
        SetBinding(detail.binding, detail.halo);
        SetEffectInfo(detail.effect);
        _effectItem = detail.effect_item;
        _canFly = detail.fly;
        _value = detail.value;
        _value2 = detail.value2;
        _quality = detail.quality;
        SetTip(detail.tips);
        _useTip = detail.usetips;
        _group = detail.group;
    }

    /// <summary>
    /// A reward row is a bundle (type 2): its items and their counts, read by index.
    /// </summary>
    public Item(BELROREN.RewardDetail reward)
    {
        _id = reward.id;
        _name = reward.name;
        _avatar = reward.icon;
        // Reward items set no site, level, binding or effect data, so Site is 0 and both
        // dictionaries stay empty.
        _type = 2;
        _gender = (Gender)reward.gender;
        // SubItems[i] pairs with SubItemNums[i]; both arrays keep whatever lengths the row
        // supplies.
        _subItems = reward.itemcode.ToArray();
        _subItemNums = reward.itemcnt.ToArray();
    }

    public void SetTip(string tip)
    {
        _tip = tip;
    }

    public void SetBinding(string binding, string halo)
    {
        // 支持一件衣服多个性别   
        if (!string.IsNullOrEmpty(binding))
        {
            // Only a string containing '|' is split into key*value pairs; a lone pair such as
            // "x*y" takes the else branch and is stored whole under the avatar.
            if (binding.Contains('|'))
            {
                string[] objs = binding.Split('|');
                foreach (string str in objs)
                {
                    // Each entry needs a '*' or strings[1] is out of range, and a repeated key
                    // makes Add throw; for example "a*1|b*2" yields {a: 1, b: 2}.
                    string[] strings = str.Split('*');
                    _bindingInfo.Add(strings[0], strings[1]);
                }
            }
            else
            {
                _bindingInfo.Add(_avatar, binding);
            }
        }

        // An empty halo leaves the earlier value in place, which is null on a new item.
        if (!string.IsNullOrEmpty(halo))
        {
            _halo = halo;
        }
    }

    public void SetEffectInfo(string effect)
    {
        if (string.IsNullOrEmpty(effect))
        {
            return;
        }
        // Unlike SetBinding, this always splits on '|', so "a*1" alone still gives {a: 1}; the
        // same '*' and duplicate-key rules apply.
        string[] objs = effect.Split('|');
        foreach (string str in objs)
        {
            string[] strings = str.Split('*');
            _EffectInfo.Add(strings[0], strings[1]);
        }
    }

    public int Site
    {
        get { return _site; }
    }

    public int ID
    {
        get { return _id; }
    }

    public bool Heel
    {
        get { return _heel; }
    }

    public int Type
    {
        get { return _type; }
    }

    public uint Level
    {
        get { return _level; }
    }

    public int SubType
    {
        get { return _subType; }
    }

    public Gender Gender
    {
        get { return _gender; }
    }

    public string Name
    {
        get { return _name; }
    }

    public string Avatar
    {
        get { return _avatar; }
    }

    public string Tip
    {
        get { return _tip; }
    }

    public int[] SubItems
    {
        get { return _subItems; }
    }

    public int[] SubItemNums
    {
        get { return _subItemNums; }
    }

    public string Halo
    {
        get { return _halo; }
    }

    /// <summary>
    /// Returns the live dictionary, so a caller's edits change this item.
    /// </summary>
    public Dictionary<string, string> BindingInfo
    {
        get { return _bindingInfo; }
    }

    public Dictionary<string, string> EffectInfo
    {
        get { return _EffectInfo; }
    }

    public uint BagType
    {
        get { return _bagType; }
    }

    public bool CanDelete
    {
        get { return _canDelete; }
    }

    public int ActiveOpen
    {
        get { return _activeOpen; }
    }

    public int Value
    {
        get { return _value; }
    }

    public int Value2
    {
        get { return _value2; }
    }

    public int EffectItem
    {
        get { return _effectItem; }
    }

    public int Quality
    {
        get { return _quality; }
    }

    public int Charm
    {
        get { return _charm; }
    }

    public bool IsLoverCoat
    {
        get { return _isLoverCoat; }
    }

    public string UseTips
    {
        get { return _useTip; }
    }

    public bool CanFly
    {
        get { return _canFly; }
    }

    public int LoverCoat
    {
        get { return _loverCoat; }
    }

    public int SwimSuit
    {
        get { return _swimsuit; }
    }

    public int Group
    {
        get { return _group; }
    }
}
