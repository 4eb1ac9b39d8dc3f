/*
 * Keeps the client's role state in one lazily created RoleManager: spawned Role objects and
 * RoleData records keyed by user id, the local player's ids, a shared cart and channel settings.
 * The constructor creates a root GameObject that survives scene loads and loads a head mask
 * material. It also registers handlers: a reset message wipes the role maps, cart and self id, and
 * a level-up message opens a window. RoleData enters through CheckRoleData, AddRoleData,
 * SetSelfData and CheckRoleName. Self and SelfData look up whatever id SetSelf stored, and
 * GetDefaultItems builds on GetInitialItems to turn starting wardrobe rows into a per-slot item
 * array.
 */
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

using BELROREN;
using Common;

/// <summary>
/// Pairs a face name with a texture array, both held exactly as passed in.
/// </summary>
public class Expression
{
    public Expression(string face, string[] textures)
    {
        mFace = face;
        mTextures = textures;
    }

    public string Face { get { return mFace; } }
    public string[] Textures { get { return mTextures; } }
    string mFace;
    string[] mTextures;
}

public class RoleManager
{
    /// <summary>
    /// Private, so the only instance comes from Instance; DontDestroyOnLoad keeps the root object
    /// alive across scene loads.
    /// </summary>
    RoleManager()
    {
        mRoot = PrefabManager.CreateEmptyGameObject("Role Root", Vector3.zero);
        Object.DontDestroyOnLoad(mRoot);
        mCartData = new CartData();
        mHeadMask = ResourceLoader.Load<Material>(@"UI/HeadMask.mat");

        // 注册消息
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, onRoleLevelUp);
    }

    /// <summary>
    /// Key used by Self, SelfData and SetSelfData; AppReset sets it back to 0.
    /// </summary>
    int mSelfUID;
    string mSelfOID;
    int mChannelId = 0;
    public List<int> newerChannels = new List<int>();
    public int newerLevel;
    public Dictionary<int, string> channelNames = new Dictionary<int, string>();

    Role mExtra;
    GameObject mRoot = null;
    Dictionary<int, Role> mRoles = new Dictionary<int, Role>();
    Dictionary<int, RoleData> mRoleData = new Dictionary<int, RoleData>();
    CartData mCartData;

    public int Channel { set { mChannelId = value; } get { return mChannelId; } }
    public bool InNewerChannel
    {
        get
        {
            return newerChannels.Contains(mChannelId);
        }
    }

    /// <summary>
    /// Uses the dictionary indexer, so it throws KeyNotFoundException when the current channel has
    /// no entry in channelNames.
    /// </summary>
    public string ChannelName { get { return channelNames[mChannelId]; } }

    Material mHeadMask;

    /// <summary>
    /// Length of the array returned by GetDefaultItems; every RolePart value and item site written
    /// there must be below it, or the write throws IndexOutOfRangeException.
    /// </summary>
    public static int TOTAL_PARTS_COUNT = 61;

    #region 公开方法

    public bool isLevelUp;

    public AnchorInfo mMyAnchorInfo;
    public bool isBindPhoneNumber = false;
    public string inviteMask;
    static RoleManager mInstance;
    public static RoleManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new RoleManager();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// Replaces the role maps and cart with new empty ones and clears the self id and extra role;
    /// channel settings, the OID and the other public fields keep their values.
    /// </summary>
    public void AppReset(object[] a)
    {
        mRoles = new Dictionary<int, Role>();
        mRoleData = new Dictionary<int, RoleData>();
        mCartData = new CartData();
        mSelfUID = 0;
        mExtra = null;
    }

    // 提取数据
    public RoleData CheckRoleData(PacketUserInfo pkt)
    {
        // The first packet for a uid builds a new RoleData, and later ones update that same object
        // in place, so callers holding the returned instance see the updates.
        int uid = pkt.baseinfo.usersn;
        if (!mRoleData.ContainsKey(uid))
        {
            mRoleData.Add(uid, RoleData.GetRoleData(pkt));
        }
        else
        {
            mRoleData[uid].UpdateUserInfo(pkt);
        }

        return mRoleData[uid];
    }

    /// <summary>
    /// 初始衣橱
    /// </summary>
    public Dictionary<RolePart, List<RoleInitialItem>> GetInitialItems(Gender gender)
    {
        Dictionary<RolePart, List<RoleInitialItem>> dic = new Dictionary<RolePart, List<RoleInitialItem>>();

        // Every configured row is turned into a RoleInitialItem, which parses its model string.
        // Only rows matching the gender are kept, grouped by part, so parts with no row for that
        // gender are absent from the result.
        foreach (var init in Singleton<DataManager>.Instance._roleInitialDatas.GetUnits().Values)
        {
            RoleInitialItem item = new RoleInitialItem((Gender)init.sex, (RolePart)init.type, init.name, init.model);           
            if (gender == item.Gender)
            {
                if (!dic.ContainsKey(item.Site))
                {
                    dic.Add(item.Site, new List<RoleInitialItem>());
                }
                dic[item.Site].Add(item);
            }
        }
        return dic;
    }

    /// <summary>
    /// 初始
    /// </summary>
    public int[] GetDefaultItems(Gender gender)
    {
        // Starts zero-filled, so any slot without a default stays 0.
        int[] items = new int[TOTAL_PARTS_COUNT];
        Dictionary<RolePart, List<RoleInitialItem>> dic = GetInitialItems(gender);
        foreach (var site in dic)
        {
            if (site.Key == RolePart.One)
            {
                // For RolePart.One, each model of the first entry is placed at its own item's
                // site. For example, models "101|205" put 101 at the site of item 101 and 205 at
                // the site of item 205, so one entry can fill several slots.
                foreach (int itemId in site.Value[0].Models)
                {
                    int sitePart = ItemDataManager.Instance.GetItem(itemId).Site;
                    items[sitePart] = itemId;
                }
            }
            else
            {
                // Other parts use only the first model of their first entry, stored at the index
                // equal to the part's enum value.
                items[(int)site.Key] = site.Value[0].Models[0];
            }

        }
        return items;
    }

    /// <summary>
    /// The extra role is held apart from mRoles, so GetRole and DestroyRole never reach it.
    /// </summary>
    public void SetExtra(Role role)
    {
        mExtra = role;
    }

    public void AddRole(int uid, Role role)
    {
        // Overwrites any role already stored for the uid without destroying that role's
        // GameObject.
        mRoles[uid] = role;
    }

    public Role GetRole(int uid)
    {
        return mRoles.ContainsKey(uid) ? mRoles[uid] : null;
    }

    public void SetSelf(int uid, string oid)
    {
        mSelfUID = uid;
        mSelfOID = oid;
    }

    public void SetSelfData(RoleData data)
    {
        // Keyed by the id currently in mSelfUID, so SetSelf must run first; otherwise the data
        // lands under 0 or under a previous player's id.
        mRoleData[mSelfUID] = data;
    }

    public void AddRoleData(RoleData role)
    {
        // First record per id wins and later ones are ignored, unlike CheckRoleData, which updates
        // an existing record.
        if (!mRoleData.ContainsKey(role.ID))
        {
            mRoleData.Add(role.ID, role);
        }
    }

    public RoleData GetRoleData(int id)
    {
        return mRoleData.ContainsKey(id) ? mRoleData[id] : null;
    }

    public RoleData GetRoleData(string name)
    {
        // Enumerable.First throws InvalidOperationException when no name matches, unlike the id
        // overload, which returns null.
        return mRoleData.Values.First(data=> data.Name == name);
    }

    public void CheckRoleName(int id, string name)
    {
        if (!mRoleData.ContainsKey(id))
        {
            // Adds a record built from only the id and name when none exists; an existing record
            // is never renamed.
            mRoleData.Add(id, RoleData.CreateFormID(id, name));
        }
    }

    public void DestroyRole(int uid)
    {
        if (mRoles.ContainsKey(uid))
        {
            // Destroys the role's GameObject before dropping its entry; an unknown uid does
            // nothing.
            Object.Destroy(mRoles[uid].gameObject);
            mRoles.Remove(uid);
        }
    }

    #endregion 公开方法 结束

    /// <summary>
    /// 打开换衣换肤窗口
    /// </summary>
    public void OpenRoleDressing(Item item)
    {
        UIManager.OpenWindow("RoleDressingWindow", item);
    }

    #region Getter

    public int UID { get { return mSelfUID; } }
    public string OID { get { return mSelfOID; } }
    public Role Self { get { return mRoles.ContainsKey(mSelfUID) ? mRoles[mSelfUID] : null; } }
    public Role Extra { get { return mExtra; } }
    public RoleData SelfData { get { return mRoleData.ContainsKey(mSelfUID) ? mRoleData[mSelfUID] : null; } }
    public GameObject RoleRoot { get { return mRoot; } }
    public CartData Cart { get { return mCartData; } }
    public Material HeadMask { get { return mHeadMask; } }

    #endregion Getter 结束
    void onRoleLevelUp(object[] pars)
    {
        // The first argument must be a boxed int, or the unboxing cast throws.
        int level = (int)pars[0];
        UIManager.OpenWindow("RoleLevelUpWindow", level, null);
    }

}

#region 辅助类
/// <summary>
/// 初始衣橱模型
/// </summary>
public class RoleInitialItem
{
    public RoleInitialItem()
    {
        mModels = new List<int>();
    }

    public RoleInitialItem(Gender gender, RolePart site, string name, string models)
    {
        mModels = new List<int>();
        mSite = site;
        mName = name;
        mGender = gender;

        // The models string is a '|'-separated list of ints; int.Parse throws FormatException on
        // any empty or non-numeric piece, so a trailing '|' as in "101|" fails.
        string[] strs = models.Split('|');
        foreach (string str in strs)
        {
            mModels.Add(int.Parse(str));
        }
    }

    RolePart mSite;
    Gender mGender;
    string mName;
    List<int> mModels;

    public string Name { get { return mName; } }
    /// <summary>
    /// Returns a new array on each call, so callers cannot change the stored list.
    /// </summary>
    public int[] Models { get { return mModels.ToArray(); } }
    public RolePart Site { get { return mSite; } }
    public Gender Gender { get { return mGender; } }
}
#endregion 辅助类 结束

/// <summary>
/// 陈列柜 & 换装装备
/// </summary>
public class CartData
{
    /// <summary>
    /// Items added to the cart, capped at 50 distinct ids by AddCartItem.
    /// </summary>
    List<int> mCarItems = new List<int>();
    bool mSaveLook;
    List<int> mSaveItems = new List<int>();

    /// <summary>
    /// 试穿选中
    /// </summary>
    List<int> tryOnSelectItemIds = new List<int>();
    /// <summary>
    /// 试穿选中
    /// </summary>
    public List<int> TryOnSelectItemIds
    {
        get { return tryOnSelectItemIds; }
    }

    /// <summary>
    /// Returns true when the id is already present or gets added, and false only when 50 distinct
    /// ids are already held.
    /// </summary>
    public bool AddCartItem(int id)
    {
        if (mCarItems.Contains(id))
        {
            return true;
        }
        else if (mCarItems.Count >= 50)
        {
            return false;
        }

        mCarItems.Add(id);
        return true;
    }

    public void RemoveCartItem(int id)
    {
        if (mCarItems.Contains(id))
        {
            mCarItems.Remove(id);
        }
    }

    public void MarkSaveLook()
    {
        mSaveLook = true;
    }

    /// <summary>
    /// Also clears the SaveLook flag but leaves the saved items.
    /// </summary>
    public void ClearCart()
    {
        mSaveLook = false;
        mCarItems.Clear();
    }

    /// <summary>
    /// Exposes the live list; adding to it directly bypasses the 50-item cap and the duplicate
    /// check.
    /// </summary>
    public List<int> CartItems { get { return mCarItems; } }

    public bool SaveLook { get { return mSaveLook; } }

    public List<int> SaveItems { get { return mSaveItems; } }

    /// <summary>
    /// Same rules as AddCartItem: a duplicate counts as success, and a full list of 50 rejects new
    /// ids.
    /// </summary>
    public bool AddSaveItem(int id)
    {
        if (mSaveItems.Contains(id))
        {
            return true;
        }
        else if (mSaveItems.Count >= 50)
        {
            return false;
        }

        mSaveItems.Add(id);
        return true;
    }

    public void RemoveSaveItem(int id)
    {
        if (mSaveItems.Contains(id))
        {
            mSaveItems.Remove(id);
        }
    }

    public void ClearSave()
    {
        mSaveItems.Clear();
    }

    public bool SavedHasItem(int id)
    {
        return mSaveItems.Contains(id);
    }

    public int GetCartItemBagCount()
    {
        int result = 0;

        // Counts the cart items whose shop entry has a ShopType other than 3.
        foreach (int id in mCarItems)
        {
			ShopItem item = ShopDataManager.Instance.GetItemByItemId(id);   //先找到该id的商品信息
            if (item.ShopType != 3)
            {
                result++;
            }
        }

        return result;
    }
}
