/*
 * Keeps the player's bag as two dictionaries keyed by item id, one for ordinary items and one for
 * items whose definition type is FRAGMENT, each entry a BagData holding an id and a long Number.
 * ResetBag rebuilds both dictionaries from a server packet list. UpdateBagItem, UseItem and
 * RemoveItem then change only the ordinary dictionary, and UseItem dispatches client messages so
 * views can refresh. The query methods look up each entry's definition through
 * ItemDataManager.Instance.GetItem and filter on Type and SubType. Many of them order their result
 * with CompareByUse, which reads the worn avatar, mount and Baozuo ids from RoleManager so that
 * items in use come first.
 */
using System;
using System.Collections.Generic;
using XLua;

// 背包数据
public class BagDataManager
{
	// 普通背包数据 
    private Dictionary<int,BagData> _BagItems;
    // 碎片背包数据
	 private Dictionary<int,BagData> _FragmentBagItems;

    /// <summary>
    /// Created by the first read of Instance and reused after that.
    /// </summary>
    private static BagDataManager _Instance;

    /// <summary>
    /// Capacity of the ordinary dictionary only, checked by UpdateBagItem and CheckBagExtends;
    /// fragments are not counted against it. It starts at 0, so UpdateBagItem adds nothing until
    /// some caller assigns it.
    /// </summary>
    public int BagLimit;

    public BagDataManager()
    {
        _BagItems = new Dictionary<int, BagData>();
        _FragmentBagItems = new Dictionary<int, BagData>();
    }

    /// <summary>
    /// Lazily creates the shared instance on first access. Because the constructor is public, other
    /// instances can still exist beside this one.
    /// </summary>
    public static BagDataManager Instance
    {
        get
        {
            if(_Instance == null)
            {
                _Instance = new BagDataManager();
            }


            return _Instance;
        }
    }

    /// <summary>
    /// 普通背包的大小
    /// </summary>
    public int Size
    {
        get
        {
            // Counts distinct item ids in the ordinary dictionary, not the total quantity held.
            return _BagItems.Count;
        }
    }

    /// <summary>
    /// 碎片背包的大小
    /// </summary>
    public int FragmentSize
    {
        get
        {
            // Counts distinct fragment ids, not the total number of fragments.
            return _FragmentBagItems.Count;
        }
    }

    /// <summary>
    /// Replaces the whole bag. Both dictionaries are cleared first, then each packet entry is
    /// routed by its item definition. Dictionary.Add throws on a duplicate itemcode, which leaves
    /// the bag only partly filled. BagLimit is not checked here, so the server list can hold more
    /// entries than the limit allows.
    /// </summary>
    public void ResetBag(List<BELROREN.PacketItemInfo> items)
    {
        _BagItems.Clear();
        _FragmentBagItems.Clear();
        foreach(BELROREN.PacketItemInfo info in items)
        {
            Item item = ItemDataManager.Instance.GetItem(info.itemcode);
            // Items with BagType 2 store the packet's expireddate in Number instead of a count.
            // For example, an entry with BagType 2, itemcnt 1 and expireddate 5000 is stored with
            // Number 5000.
            long number = (long)(item.BagType == 2 ? info.expireddate : info.itemcnt);
            // Only items whose definition Type is FRAGMENT go to the fragment dictionary; every
            // other type goes to the ordinary one.
            if(item.Type != ItemType.FRAGMENT) 
                _BagItems.Add(info.itemcode,new BagData(info.itemcode,number));
            else
                _FragmentBagItems.Add(info.itemcode,new BagData(info.itemcode,number));
        }
    }

    public bool IsContainsThisItemById(int id)
    {
        // Checks the ordinary dictionary only, so a fragment id returns false.
        return _BagItems.ContainsKey(id);
    }

    /// <summary>
    /// 获取普通背包的Item
    /// </summary>
    /// <returns></returns>
    public BagData GetBagItem(int id)
    {
        // On a miss this returns a fresh BagData(0, 0) rather than null, so callers receive a
        // placeholder instead of an exception.
        if (_BagItems.ContainsKey(id))
        {
            return _BagItems[id];
        }
        else
        {
            return new BagData(0, 0);
        }
    }

    /// <summary>
    /// 获取碎片背包的item
    /// </summary>
    /// <returns></returns>
    public BagData GetBagFragmentItem(int id)
    {
        // Same lookup as GetBagItem, but against the fragment dictionary, with the same BagData(0,
        // 0) placeholder on a miss.
        if (_FragmentBagItems.ContainsKey(id))
        {
            return _FragmentBagItems[id];
        }
        else
        {
            return new BagData(0, 0);
        }
    }


    public bool CheckHasItem(int id)
    {
        // A missing id is never looked up in the item table.
        if(!_BagItems.ContainsKey(id))
        {
            return false;
        }
        else if(ItemDataManager.Instance.GetItem(id).BagType == 2)
        {
            // For BagType 2 any nonzero Number counts, negatives included. A Number of -1 gives
            // true here, while a BagType 1 item with Number -1 falls through to the positive-only
            // test and gives false.
            return _BagItems[id].Number != 0;
        }
        return _BagItems[id].Number > 0;
    }

    public int GetItemNum(int id)
    {
        if (!_BagItems.ContainsKey(id))
        {
            return 0;
        }
        BagData info = _BagItems[id];
        Item item = ItemDataManager.Instance.GetItem(id);
        // Any bag type other than 1 yields 0 even when the item is present, because Number does
        // not hold a count for those types.
        if(item.BagType != 1)
        {
            return 0;
        }
        // Number is a long, so a value outside the int range wraps when cast here in the default
        // unchecked context.
        return (int)info.Number;
    }

    public int GetFragmentItemNum(int id)
    {
        if (!_FragmentBagItems.ContainsKey(id))
        {
            return 0;
        }

        BagData info = _FragmentBagItems[id];
        Item item = ItemDataManager.Instance.GetItem(id);
        // Uses the same BagType 1 rule as GetItemNum, applied to the fragment dictionary.
        if (item.BagType != 1)
        {
            return 0;
        }
        return (int)info.Number;
    }


    /// <summary>
    /// Applies the same rules as GetItemNum but returns text. It formats the long directly, so
    /// there is no int truncation.
    /// </summary>
    public string CountItem(int id)
    {
        if (!_BagItems.ContainsKey(id))
        {
            return "0";
        }
        BagData info = _BagItems[id];
        Item item = ItemDataManager.Instance.GetItem(id);
        if (item.BagType != 1)
        {
            return "0";
        }
        return info.Number.ToString();
    }

    /// <summary>
    /// 检测背包是否可以继续增加道具
    /// </summary>
    /// <param name="addCount"></param>
    /// <returns></returns>
    public bool CheckBagExtends(int addCount)
    {
        // Returns true when the addition would go past the limit. For example, with Size 48 and
        // BagLimit 50, addCount 3 gives 51 > 50, which is true, while addCount 2 gives 50, which
        // is false.
        return Size + addCount > BagLimit;
    }

    public void RemoveItem(int id)
    {
        // Removes silently from the ordinary dictionary only. Unlike UseItem, no refresh message
        // is dispatched.
        if(_BagItems.ContainsKey(id))
        {
            _BagItems.Remove(id);
        }
    }

    public void UseItem(int id, uint num)
    {
        if (_BagItems.ContainsKey(id))
        {
            BagData info = _BagItems[id];
            // Consumes num from a positive remainder. Number 5 with num 2 leaves 3, and the equip
            // message carries {id, 3}. With num 5 or more the equality falls into the else branch,
            // so the entry is deleted and a full bag refresh is sent instead. An id not in the bag
            // does nothing and dispatches nothing.
            if (info.Number > num)
            {
                info.Number -= num;
                // Stores the changed entry back under its id so the dictionary holds the reduced
                // Number.
                _BagItems[id] = info;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip,new object[]{id,info.Number});
            }
            else
            {
                _BagItems.Remove(id);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BagRefresh, MsgAction.MA_BagRefresh, null);
            }
        }
    }

    /// <summary>
    /// 更新背包信息
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public bool UpdateBagItem(BagData data)
    {
        // ID 0 and IDs 70000 through 70004 inclusive are refused and never stored.
        if (data.ID == 0 || (data.ID >= 70000 && data.ID <= 70004)) 
        {
            return false;
        }

        // An existing id has its entry replaced outright, and Number is overwritten rather than
        // added to. It returns false, so true means only that a new id took a slot.
        if (_BagItems.ContainsKey(data.ID))
        {
            _BagItems[data.ID] = data;
            return false;
        }
        // The item's type is not checked, so any id, even one that ResetBag would file as a
        // fragment, lands in the ordinary dictionary once there is room.
        if (Size < BagLimit)
        {
            _BagItems.Add(data.ID, data);
            return true;
        }
        else
        {
            // When the bag is full, the entry is dropped and only language text 9001 is logged,
            // with no message dispatched to the client.
            Debugger.Log(Helper.GetLanguage(9001));
        }
        return false;
    }

    /// <summary>
    /// 排序
    /// 1、判断物品当前是否穿戴 
    /// 2、穿戴对比权重，从高到低排序
    /// </summary>
    /// <returns></returns>
    private int CompareByUse(BagData left, BagData right)
    {
        // An item counts as in use when its ID matches a nonzero Avatar slot, the MountID or the
        // BaozuoID. Each side is resolved the same way before the weights are compared.
        bool leftIsUsed = false;
        bool rightIsUsed = false;
        int leftValue, rightValue;
        int itemid = 0;
        // Both avatar loops stop at the first match, because one hit is enough to mark that side
        // as used.
        for (int i = 0; i < RoleManager.Instance.SelfData.Avatar.Length; i++)
        {
            itemid = RoleManager.Instance.SelfData.Avatar[i];
            if (itemid != 0 && itemid == left.ID)
            {
                leftIsUsed = true;
                break;
            }
        }
        if (RoleManager.Instance.SelfData.MountID == left.ID)
        {
            leftIsUsed = true;
        }
        if (RoleManager.Instance.SelfData.BaozuoID == left.ID)
        {
            leftIsUsed = true;
        }
        for (int i = 0; i < RoleManager.Instance.SelfData.Avatar.Length; i++)
        {
            itemid = RoleManager.Instance.SelfData.Avatar[i];
            if (itemid != 0 && itemid == right.ID)
            {
                rightIsUsed = true;
                break;
            }
        }
        if (RoleManager.Instance.SelfData.MountID == right.ID)
        {
            rightIsUsed = true;
        }
        if (RoleManager.Instance.SelfData.BaozuoID == right.ID)
        {
            rightIsUsed = true;
        }

        // There are only two weights, so the comparison reduces to in use versus not in use.
        leftValue = leftIsUsed ? 1 << 24 : 1 << 16;
        rightValue = rightIsUsed ? 1 << 24 : 1 << 16;

        // Returning 1 when left weighs less puts heavier items first, so worn items come to the
        // front. Ties return 0, and List.Sort is not stable, so the order among equal items is not
        // preserved.
        if (leftValue < rightValue)
        {
            return 1;
        }
        else if (leftValue > rightValue)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }


    public List<BagData> GetAllBagItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            // Leaves out ids from 700000 up to but not including 800000. All other ids are kept
            // and sorted by use.
            if (info.ID < 700000 || info.ID >= 800000)
                result.Add(info);
        }
        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 获取穿衣时，所有展示的物品
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetAllDressItems()
    {
        List<BagData> result = new List<BagData>();
        foreach(BagData bag in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(bag.ID);
            // Keeps Cloth items with SubType 0 through 4, the same subtypes served one by one by
            // GetSuitItems, GetHairItems, GetCoatItems, GetPantItems and GetShoesItems.
            if(item.Type == ItemType.Cloth)
            {
                if(item.SubType == 1 || item.SubType == 2 || item.SubType == 3 || item.SubType == 4 || item.SubType == 0)
                {
                    result.Add(bag);
                }
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 获取穿衣时，装饰品
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetAllDecorationItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData bag in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(bag.ID);
            // Combines the subtypes served by GetFaceItems, GetBodyItems, GetRingItems and
            // GetWingItems with 501 and with every horse-type item, whatever its subtype.
            if (item.SubType == 5 || item.SubType == 209 || item.SubType == 202 || item.SubType == 203 || item.SubType == 204 || item.SubType == 205
                || item.SubType == 206 || item.SubType == 6 || item.SubType == 207 || item.SubType == 201 || item.SubType == 501 || item.Type == ItemType.ITEM_TYPE_HORSE)
            {
                result.Add(bag);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 获取背包中的所有道具
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetAllItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            //判断衣服道具过滤
            Item it = ItemDataManager.Instance.GetItem(info.ID);
            // Keeps Type 1 except SubType 336, plus Types 2, 3, 4 and 19 in full, compared against
            // raw numbers.
            if ((it.Type ==  1 && it.SubType != 336)|| it.Type == 4 || it.Type == 2 || it.Type == 3 || it.Type == 19)
            {
                result.Add(info);
            }
        }
        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 所有的头发
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetHairItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 1)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 获取所有刘海
    /// </summary>
    /// <returns></returns>
    public List<Item> GetCutoffItems()
    {
        // Returns Item definitions rather than BagData, unsorted. Each bag entry is matched by id
        // against the list from GetItems(1, 304), which is a linear scan per entry, so the cost
        // grows with bag size times list length.
        List<Item> result = new List<Item>();
        List<Item> items = ItemDataManager.Instance.GetItems(1,304);
        foreach(BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            for(int i=0;i<items.Count;i++)
            {
                if(item.ID == items[i].ID)
                {
                    result.Add(item);
                    break;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// 所有的上衣
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetCoatItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 2)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 所有的裤子
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetPantItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 3)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 所有的鞋子
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetShoesItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 4)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }


    public List<BagData> GetSuitItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // The FRAGMENT check matters because UpdateBagItem can put fragment ids into the
            // ordinary dictionary.
            if (item.Type != ItemType.FRAGMENT && item.SubType == 0)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 获取所有的面饰装饰
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetFaceItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 5 || item.SubType == 209)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 所有身体装饰
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetBodyItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Type 3 items pass whatever their subtype, in addition to the listed subtypes.
            if (item.SubType == 202 || item.SubType == 203 || item.SubType == 204 || item.SubType == 205 || item.SubType == 206 || item.SubType == 6 ||item.Type == 3)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 徽章
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetBadgeItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 208)
            {
                result.Add(info);
            }
        }

        // This result is returned unsorted, unlike most of the wearable lists.
        return result;
    }

    /// <summary>
    /// 所有戒指
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetRingItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 207)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 所有翅膀
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetWingItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 201)
            {
                result.Add(info);
            }
        }

        result.Sort(CompareByUse);
        return result;
    }

    /// <summary>
    /// 获取所有碎片
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetAllFragmentItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _FragmentBagItems.Values)
        {
            result.Add(info);
        }

        // Fragments go through the same worn-first ordering, since CompareByUse looks only at IDs.
        result.Sort(CompareByUse);
        return result;
    }

	/// <summary>
    /// 获取永久翅膀的个数
    /// </summary>
    /// <returns></returns>
    public int GetForeverWingCount()
    {
        int counint = 0;
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Only SubType 201 entries whose Number is exactly -1 are counted.
            if (item.SubType == 201 && info.Number == -1)
            {
                counint++;
            }
        }

        return counint;
    }

    /// <summary>
    /// 获取同一类型物品的数量
    /// </summary>
    /// <param name="subType"></param>
    /// <returns></returns>
    public int GetItemsCountBySubType(int subType)
    {
        int count = 0;
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == subType)
            {
                // Counts distinct entries of the subtype, not their quantities.
                count++;
            }
        }

        return count;
    }


    /// <summary>
    /// 功能道具
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetFunctionItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
			Item item = ItemDataManager.Instance.GetItem(info.ID);
            // The Props subtypes left out here are the ones returned by GetPackageItems (302, 307,
            // 308), GetSkinColorItems (330) and GetPersonalBoardItems (336).
            if (item.Type == ItemType.Props && item.SubType != 302 && item.SubType != 307 && item.SubType != 308 && item.SubType != 330 && item.SubType != 336)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 获取所有肌肤
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetSkinColorItems()
    {

        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.SubType == 330)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 所有特效
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetEffectItems()
    {
        List<BagData> result = new List<BagData>();

        return result;
    }

    /// <summary>
    /// 所有动作
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetActionItems()
    {
        List<BagData> result = new List<BagData>();

        return result;
    }

    /// <summary>
    /// 宠物类型
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetPetsItems()
    {
        List<BagData> result = new List<BagData>();

        return result;
    }
    /// <summary>
    /// 获取所有礼物
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetGiftItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Type 4 is matched against a raw number; the result is unsorted.
            if (item.Type == 4)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 所有娃娃
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetWawaItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Type 20 is matched against a raw number; the result is unsorted.
            if (item.Type == 20)
            {
                result.Add(info);
            }
        }

        return result;
    }


    /// <summary>
    /// 所有功能道具，传送卷、改名卡、重新限制卡
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetPackageItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.Type == ItemType.Props)
            {
                // Only Props with SubType 302, 307 or 308 are taken from that type.
                if (item.SubType == 302 || item.SubType == 307 || item.SubType == 308 )
                {
                    result.Add(info);
                }
            }
            // This check is separate from the Props check above, so every Type 19 entry is added
            // regardless of subtype.
            if(item.Type == 19)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 所有房间道具
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetRoomPresentItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Keeps SubType 602 only, unsorted.
            if (item.SubType == 602)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 所有其他类型道具
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetOtherPresentItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Keeps SubType 603 only, unsorted.
            if (item.SubType == 603)
            {
                result.Add(info);
            }
        }

        return result;
    }

    public List<BagData> GetInterativeItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Keeps SubType 323 only, unsorted.
            if (item.SubType == 323)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 所有坐骑
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetMountItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Requires both the horse type and SubType 911; GetBaozuoItems uses 912 with the same
            // type.
            if (item.Type == ItemType.ITEM_TYPE_HORSE && item.SubType == 911)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 所有抱坐
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetBaozuoItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // Requires both the horse type and SubType 912, the counterpart of GetMountItems.
            if (item.Type == ItemType.ITEM_TYPE_HORSE && item.SubType == 912)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// 所有宣传板
    /// </summary>
    /// <returns></returns>
    public List<BagData> GetPersonalBoardItems()
    {
        List<BagData> result = new List<BagData>();
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            // SubType 336 is the subtype left out of GetAllItems and GetFunctionItems.
            if (item.SubType == 336)
            {
                result.Add(info);
            }
        }

        return result;
    }

    /// <summary>
    /// Checks the has item type.
    /// </summary>
    /// <returns><c>true</c>, if has item type was checked, <c>false</c> otherwise.</returns>
    /// <param name="type">Type.</param>
    public bool CheckHasItemType(int type)
	{
        // Returns at the first ordinary entry whose Type matches and whose Number is nonzero, so
        // negative Numbers also count. Fragments are not searched, and an empty bag returns false.
        foreach (BagData info in _BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(info.ID);
            if (item.Type == type && info.Number != 0)
            {
				return true;
            }
        }

		return false;
	}

}
