/*
 * Keeps a process-wide catalogue of Item objects, reached through the lazily created Instance, and
 * answers lookups by id, by big and small type, by group and by prop rules. AddItem writes each
 * item into two indexes: mItems by id, and mClassify by type and then subtype. In both indexes it
 * replaces an entry that has the same id. GetItem falls back to a blank Item for unknown ids, so
 * CheckGender, IsPropItem and showNormalPresentEff work on that blank item rather than null. The
 * class also holds a shared use count and static colour and default-id helpers.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
[Hotfix]
public class ItemDataManager
{
    static int Microphone_Boy = 169;
    static int Microphone_Girl = 170;
    public static int GetMicrophone(Gender gender)
    {
        return gender == Gender.Boy ? Microphone_Boy : Microphone_Girl;
    }

    static int Face_Boy = 1000;
    static int Face_Girl = 1500;
    public static int GetDefulatFace(Gender gender)
    {
        return gender == Gender.Boy ? Face_Boy : Face_Girl;
    }

    /// <summary>
    /// Id index, holding the item from the most recent AddItem for each id.
    /// </summary>
    Dictionary<int, Item> mItems = new Dictionary<int, Item>();
    /// <summary>
    /// Big type, then small type, then the items with those types, in the order they were first
    /// added.
    /// </summary>
    Dictionary<int, Dictionary<int, List<Item>>> mClassify = new Dictionary<int, Dictionary<int, List<Item>>>();

    int useItemCount = 1;//默认使用1个道具

    ItemDataManager() { }

    static ItemDataManager mInstance;
    public static ItemDataManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ItemDataManager();
            }

            return mInstance;
        }
    }

    public static string GetPlayerNameColorStr()
    {
        return "04faf1";
    }
    /// <summary>
    /// Maps quality 1 to 4 to a six-digit hex colour string without '#'; any other quality gives an
    /// empty string.
    /// </summary>
    public static string GetQualityColorStr(int quality)
    {
        string colorStr = string.Empty;
        switch (quality)
        {
            case 1:
                colorStr = "51d451";
                break;
            case 2:
                colorStr = "01a2ff";
                break;
            case 3:
                colorStr = "f905b7";
                break;
            case 4:
                colorStr = "ff7200";
                break;
        }
        return colorStr;
    }
    //添加道具
    public void AddItem(Item item)
    {
        // An id that is already present is overwritten, so the latest AddItem wins.
        if (!mItems.ContainsKey(item.ID))
        {
            mItems.Add(item.ID, item);
        }
        else
        {
            mItems[item.ID] = item;
        }

        // Creates the type bucket and the subtype list the first time they are needed.
        if (!mClassify.ContainsKey(item.Type))
        {
            Dictionary<int, List<Item>> classifyDic = new Dictionary<int, List<Item>>();
            mClassify.Add(item.Type, classifyDic);
        }

        if (!mClassify[item.Type].ContainsKey(item.SubType))
        {
            List<Item> items = new List<Item>();
            mClassify[item.Type].Add(item.SubType, items);
        }
        int index = -1;
        // When an id comes in again with the same type and subtype, it replaces the old entry in
        // place and keeps its list position.
        if ((index = mClassify[item.Type][item.SubType].FindIndex(a => { return a.ID == item.ID; })) != -1)
        {
            mClassify[item.Type][item.SubType][index] = item;
        }
        else
        {
            mClassify[item.Type][item.SubType].Add(item);
        }

    }
    public void SetUseItemCount(int count)
    {
        // Stored as given; nothing here checks the count's range.
        useItemCount = count;
    }
    public int GetUseItemCount()
    {
        return useItemCount;
    }

    public Item GetItem(int id)
    {
        if (mItems.ContainsKey(id))
        {
            return mItems[id];
        }
        Debug.LogError("The item : " + id + " is null");
        // An unknown id logs an error and returns a fresh blank Item (ID 0, ActiveOpen 0,
        // EffectItem 0) instead of null.
        return new Item();
    }

    public List<Item> GetItems(int bigType, int smallType)
    {
        if (mClassify.ContainsKey(bigType) && mClassify[bigType].ContainsKey(smallType))
        {
            // Returns the stored list itself, so a caller's changes alter the index; returns null
            // when either type is missing.
            return mClassify[bigType][smallType];
        }
        else
        {
            return null;
        }
    }

    public static Gender CheckGender(int id)
    {
        // An unknown id yields the blank Item's gender, which is the enum's default value.
        return ItemDataManager.Instance.GetItem(id).Gender;
    }
    public void Clear()
    {
        mItems.Clear();
    }
    //获得所有可显示使用的道具
    public List<Item> GetPropItems()
    {
        List<Item> propList = new List<Item>();
        foreach (Item i in mItems.Values)
        {
            //必须要有使用效果或是 彩虹气泡或是champanglass
            if (i.ActiveOpen == 2 || i.ID == 100063 || i.ID == 100064)
            {
                propList.Add(i);
            }
        }
        return propList;
    }

    public bool IsPropItem(int itemCode)
    {
        Item item = GetItem(itemCode);
        // Same test as GetPropItems; an unknown id fails it because the blank item has ActiveOpen
        // 0 and ID 0.
        return item.ActiveOpen == 2 || item.ID == 100063 || item.ID == 100064;
    }

    public List<Item> GetPetFoodItems()
    {
        List<Item> propList = new List<Item>();
        foreach (Item i in mItems.Values)
        {
            //宠物零食
            if (i.Type == ItemType.Props && i.SubType == 324)
            {
                propList.Add(i);
            }
        }
        return propList;
    }

    /// <summary>
    /// Scans every item; the result follows the id dictionary's enumeration order.
    /// </summary>
    public List<Item> GetGroupItems(int group)
    {
        List<Item> groupItems = new List<Item>();
        foreach (Item i in mItems.Values)
        {
            if (i.Group == group)
            {
                groupItems.Add(i);
            }
        }
        return groupItems;
    }

    public void showNormalPresentEff(int itemCode, int itemCnt, EffectWindow effWindow)
    {
        // The item's effect plays for the time its row in the effect table gives.
        Item item = GetItem(itemCode);
        // An item with no effect reference, including the blank item for an unknown id, adds
        // nothing.
        if (item.EffectItem > 0)
        {
            BELROREN.Effects cfg = Singleton<DataManager>.Instance._effectDatas.GetUnit(item.EffectItem);
            effWindow.addEffect(new EffectWindow.EffThing(item.EffectItem, itemCnt, cfg.time));
        }
    }

}
