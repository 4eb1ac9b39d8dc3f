/*
 * Keeps the client's shop table and its discount sale list, and answers the shop windows' lookups,
 * tab lists and sort orders from them. The single instance is made on first use of Instance, and
 * its constructor registers the buy and discount-info packet handlers with the TCP dispatcher, so
 * Client.Instance and its TCP client must exist before then. Rows come in through AddItem and
 * leave only with Clear, while the discount list is replaced whole by each server reply.
 * GetClassifications filters the rows with IsClassification and the window's choices, then orders
 * them with one of three comparers picked by tab. ShopItem is the row type, filled from a
 * ShopDetail.
 */
using BELROREN;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using ResManager = Common.ResourceLoader;
public class ShopDataManager
{
    /// <summary>
    /// Discount sale rows from the server; onZhekouInfoRes swaps in a new list rather than merging
    /// into this one.
    /// </summary>
    private List<BELROREN.ZhekouShopItem> _zhekouItems = new List<BELROREN.ZhekouShopItem>();
    /// <summary>
    /// Shop table rows. One item ID may have several rows (see GetItemShops), while GetItem treats
    /// ShopID as unique and takes the first match.
    /// </summary>
    private List<ShopItem> _shopItems = new List<ShopItem>();
    private ShopDataManager()
    {
        // Created once here and exposed through SelectShopItemNums; nothing in this class adds to
        // it.
        _SelectShopItemNums = new Dictionary<int, uint>();
        // Nothing here unregisters these handlers, so they stay for the life of the singleton.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onShopBuyRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_ZHEKOU_INFO, onZhekouInfoRes);
    }

    public static ShopDataManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new ShopDataManager();
            }
            return _Instance;
        }
    }
    public int GoldCutoffCost
    {
        get
        {
            return _GoldCost;
        }
        set
        {
            _GoldCost = value;
        }
    }
    public int GermCutoffCost
    {
        get
        {
            return _GermCost;
        }
        set
        {
            _GermCost = value;
        }
    }

    /// <summary>
    /// The dictionary itself is returned, so callers edit the shared map in place.
    /// </summary>
    public Dictionary<int, uint> SelectShopItemNums
    {
        get
        {
            return _SelectShopItemNums;
        }
    }
    public bool HasShowCutOffTips
    {
        get
        {
            return hasShowCutOffTips;
        }
        set
        {
            hasShowCutOffTips = value;
        }
    }
    public ShopItem GetItem(int shopID)
    {
        // Never returns null: an unknown shopID gives a fresh placeholder with ID 0 and every
        // other field at its default, so callers test ID rather than null.
        return _shopItems.Find(a => a.ShopID == shopID) ?? new ShopItem { ID = 0 };
    }
    public ShopItem GetItemByItemId(int itemId)
    {
        // Same placeholder rule; if an item has several rows, the first one added wins.
        return _shopItems.Find(a => a.ID == itemId) ?? new ShopItem { ID = 0 };
    }

    // A row of the shop table, as DataShopLoader reads it.
    public void AddItem(ShopItem item)
    {
        _shopItems.Add(item);
    }


    public List<ShopItem> GetClassifications(int shoptype, Gender gender, ShopClassification sc, bool _isSelfGender = false, int moneytype = 0, int ordertype = 0, int tagtype = 0, string searchkey = "")
    {
        List<ShopItem> array = new System.Collections.Generic.List<ShopItem>();

        // The money, tag and order are the search window's choices, 0 for any: gold or diamonds, new, hot or effect,
        // price rising or falling. The gender counts in the player's own shop; presents and actions are for anyone.
        foreach (ShopItem shop in _shopItems)
        {
            Item item = ItemDataManager.Instance.GetItem(shop.ID);
            // Money choice 1 matches CostType value 0, 2 matches value 1, and so on, while the tag
            // choice is cast straight to SaleStatus. The search is a case-sensitive substring test
            // on the item's name.
            if (shop.ShopType == shoptype && IsClassification(sc, shop, item)
                && (!_isSelfGender || item.Gender == gender || item.Gender == Gender.Both)
                && (moneytype == 0 || shop.CostType == (CostType)(moneytype - 1))
                && (tagtype == 0 || shop.Status == (SaleStatus)tagtype)
                && (string.IsNullOrEmpty(searchkey) || item.Name.Contains(searchkey)))
            {
                array.Add(shop);
            }
        }
        // The tab picks the comparer: no-sale rows by Order, lovers' rows by pair and part, all
        // others by Comepare. List.Sort is not stable, so rows that compare equal may come out in
        // any order.
        array.Sort(sc == ShopClassification.SC_NoSale ? ComepareNosale : sc == ShopClassification.SC_Lovers ? ComepareLovers : (System.Comparison<ShopItem>)Comepare);
        if (ordertype != 0)
        {
            // OrderBy is stable, so a price choice re-sorts by Cost (1 rising, any other non-zero
            // value falling) and keeps the tab order among rows of equal price.
            array = array.OrderBy(a => ordertype == 1 ? a.Cost : -a.Cost).ToList();
        }
        return array;
    }

    /// <summary>
    /// Whether a row's item is in the tab: the types and small types the bag's lists read (BagDataManager), the
    /// baby's parts and the effects by their type names; a row not on sale is in the no-sale tab. The fine goods and
    /// the screen presents have no type the code names, so their tabs stay empty.
    /// </summary>
    private static bool IsClassification(ShopClassification sc, ShopItem shop, Item item)
    {
        int t = item.Type;
        int s = item.SubType;
        switch (sc)
        {
            case ShopClassification.SC_Hair: return s == (int)SMALLTYPE.SMALLTYPE_HAIR;
            case ShopClassification.SC_Coat: return s == (int)SMALLTYPE.SMALLTYPE_COAT;
            case ShopClassification.SC_Pant: return s == (int)SMALLTYPE.SMALLTYPE_PANT;
            // Any non-fragment item with small type 0 counts as a suit.
            case ShopClassification.SC_Suit: return t != (int)BIGTYPE.BIGTYPE_FRAG && s == 0;
            case ShopClassification.SC_Shoes: return s == (int)SMALLTYPE.SMALLTYPE_SHOES;
            case ShopClassification.SC_Cloth: return t == 0 && s >= 0 && s <= 4;
            // Package and function split the type 1 rows: 302, 307 and 308 are packages, and
            // function also leaves out 330 and 336, which have their own skin-colour and
            // personal-board tabs.
            case ShopClassification.SC_Package: return (t == 1 && (s == 302 || s == 307 || s == 308)) || t == 19;
            case ShopClassification.SC_Function: return t == 1 && s != 302 && s != 307 && s != 308 && s != 330 && s != 336;
            case ShopClassification.SC_SKINCOLOR: return s == 330;
            case ShopClassification.SC_Gift: return t == (int)BIGTYPE.BIGTYPE_LIWU;
            case ShopClassification.SC_Wing: return s == 201;
            case ShopClassification.SC_Mounts: return t == (int)BIGTYPE.BIGTYPE_QICHONG && s == 911;
            case ShopClassification.SC_Baozuo: return t == (int)BIGTYPE.BIGTYPE_QICHONG && s == 912;
            case ShopClassification.SC_Body: return (s >= 202 && s <= 206) || s == 6 || t == 3;
            case ShopClassification.SC_Face: return s == (int)SMALLTYPE.SMALLTYPE_FACE || s == 209;
            case ShopClassification.SC_Ring: return s == 207;
            // Tabs overlap: small type 201 is in both wing and decorations, 207 in ring and
            // decorations, 209 in face and decorations, so one row can show under several tabs.
            case ShopClassification.SC_Decorations: return s == 5 || s == 6 || (s >= 201 && s <= 207) || s == 209 || s == 501 || t == 13;
            case ShopClassification.SC_NoSale: return !shop.Sale;
            case ShopClassification.SC_Lovers: return item.IsLoverCoat;
            case ShopClassification.SC_Room_Present: return s == 602;
            case ShopClassification.SC_Other_Present: return s == 603;
            case ShopClassification.SC_Interact: return s == (int)SMALLTYPE.SMALLTYPE_JIAOHU;
            case ShopClassification.SC_Effect: return t == (int)BIGTYPE.BIGTYPE_EFFECT;
            case ShopClassification.SC_PersonalBoard: return s == 336;
            case ShopClassification.SC_BabyHair: return s == (int)SMALLTYPE.SMALLTYPE_BABY_HEAD;
            case ShopClassification.SC_BabyBody: return s == (int)SMALLTYPE.SMALLTYPE_BABY_BODY;
            case ShopClassification.SC_BabyFace: return s == (int)SMALLTYPE.SMALLTYPE_BABY_FACE;
            case ShopClassification.SC_BabyWing: return s == (int)SMALLTYPE.SMALLTYPE_BABY_WING;
            default: return false;
        }
    }

    // Adds what count of a shop row costs to the diamonds, or else the gold, it is paid in.
    public void AddCost(int shopID, int count, ref int gold, ref int diamond)
    {
        // An unknown shopID yields the placeholder, whose Cost is 0, so nothing is added.
        ShopItem shop = GetItem(shopID);
        if (shop.CostType == CostType.Diamond)
        {
            diamond += shop.Cost * count;
        }
        else
        {
            gold += shop.Cost * count;
        }
    }

    /// <summary>
    /// Sorts by Order, highest first: returning 1 when left scores lower moves left later.
    /// </summary>
    private int ComepareNosale(ShopItem left, ShopItem right)
    {
        int lv = 0;
        int rv = 0;
        lv = (left.Order << 4);
        rv = (right.Order << 4);
        if (lv < rv)
        {
            return 1;
        }
        else
        {
            if (lv > rv)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }

    private int Comepare(ShopItem left, ShopItem right)
    {
        int lv = 0;
        int rv = 0;
        bool lhasnew = left.Status == SaleStatus.New;
        bool rhasnew = right.Status == SaleStatus.New;
        bool lhashot = left.Status == SaleStatus.Hot;
        bool rhashot = right.Status == SaleStatus.Hot;
        bool lhaseffect = left.Status == SaleStatus.Effect;
        bool rhaseffect = right.Status == SaleStatus.Effect;
        bool lhasnewuser = left.Status == SaleStatus.NewUser;
        bool rhasnewuser = right.Status == SaleStatus.NewUser;
        // During a forced guide, status outranks Order: new-user rows get 1<<28, new or hot 1<<24,
        // effect 1<<20, and (1<<18) minus ID puts lower IDs first within a status. E.g. a new-user
        // row with ID 100 scores 268435456 + 262044 = 268697500, above any hot row.
        if (GuideManager.Instance.IsForceGuiding)
        {
            lv = (lhasnewuser ? (1 << 28) : 0) + (lhasnew ? (1 << 24) : 0) + (lhashot ? (1 << 24) : 0) + (lhaseffect ? (1 << 20) : 0) + (((1 << 18)) - left.ID);
            rv = (rhasnewuser ? (1 << 28) : 0) + (rhasnew ? (1 << 24) : 0) + (rhashot ? (1 << 24) : 0) + (rhaseffect ? (1 << 20) : 0) + (((1 << 18)) - right.ID);
        }
        else
        {
            // Otherwise Order dominates, since the status bits (new 8, hot 4, effect 2) stay below
            // 16 and only break ties within one Order. E.g. Order 4 plain is 64, Order 3 new is
            // 56, Order 3 hot is 52, so they sort in that order.
            lv = (left.Order << 4) + (lhasnew ? (1 << 3) : 0) + (lhashot ? (1 << 2) : 0) + (lhaseffect ? (1 << 1) : 0);
            rv = (right.Order << 4) + (rhasnew ? (1 << 3) : 0) + (rhashot ? (1 << 2) : 0) + (rhaseffect ? (1 << 1) : 0);
        }

        if (lv < rv)
        {
            return 1;
        }
        else
        {
            if (lv > rv)
            {
                return -1;
            }
            else
            {
                return 0;
            }
        }
    }

    /// <summary>
    /// Sorts rising: rows group by the item's LoverCoat, then within a group by the weight from
    /// GetSortValueBySubType.
    /// </summary>
    private int ComepareLovers(ShopItem left, ShopItem right)
    {
        int lv = 0;
        int rv = 0;

        Item itemLV = ItemDataManager.Instance.GetItem(left.ID);
        Item itemRV = ItemDataManager.Instance.GetItem(right.ID);

        lv = (itemLV.LoverCoat << 24) + GetSortValueBySubType(itemLV.SubType);
        rv = (itemRV.LoverCoat << 24) + GetSortValueBySubType(itemRV.SubType);

        if (lv < rv)
        {
            return -1;
        }
        else if (lv > rv)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Weights parts within a lovers' group: small type 1 (16), then 0 (64), 2, 3, 4 and 6; any
    /// other small type weighs 0 and sorts before them all.
    /// </summary>
    private int GetSortValueBySubType(int subType)
    {
        int sortValue = 0;

        switch (subType)
        {
            case 1:
                sortValue += (1 << 4);
                break;
            case 0:
                sortValue += (1 << 6);
                break;
            case 2:
                sortValue += (1 << 8);
                break;
            case 3:
                sortValue += (1 << 10);
                break;
            case 4:
                sortValue += 1 << 12;
                break;
            case 6:
                sortValue += 1 << 14;
                break;
        }

        return sortValue;
    }

    public void Clear()
    {
        _shopItems.Clear();
    }

    // Every sale of one item (its time limits, its prices), in the table's order.
    public List<ShopItem> GetItemShops(int itemId)
    {
        return _shopItems.FindAll(a => a.ID == itemId);
    }

    public BELROREN.ZhekouShopItem GetZhekouItem(int id)
    {
        // Returns null when no sale has this id, unlike GetItem's placeholder.
        return _zhekouItems.Find(a => a.id == id);
    }

    // The sale list the server answers with replaces the cache; the sale cards read it after.
    private void onZhekouInfoRes(MemoryStream ms)
    {
        CS_PacketShopZhekouInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketShopZhekouInfoRes>(ms);
        _zhekouItems = res.shopinfo;
    }

    // The sale items of one tab, running ones first (ComepareZheKou); the sale list is the shop's own cache.
    public List<BELROREN.ZhekouShopItem> GetZhekouItems(ZHEKOU_SHOPTYPE type, Gender gender)
    {
        List<BELROREN.ZhekouShopItem> items = _zhekouItems.FindAll(a => a.type == type);
        items.Sort(ComepareZheKou);
        return items;
    }

    /// <summary>
    /// Scores each sale 100 if it has started and 10 if it has not ended, by server time, and sorts
    /// highest first: running (110), then ended (100), then not yet started (10).
    /// </summary>
    private int ComepareZheKou(BELROREN.ZhekouShopItem left, BELROREN.ZhekouShopItem right)
    {
        int lv = 0;
        int rv = 0;
        lv = (left.startsec <= (long)Client.Instance.ServerTime ? 100 : 0) + (left.endsec > (long)Client.Instance.ServerTime ? 10 : 0);
        rv = (right.startsec <= (long)Client.Instance.ServerTime ? 100 : 0) + (right.endsec > (long)Client.Instance.ServerTime ? 10 : 0);

        if (lv < rv)
        {
            return 1;
        }
        else
        {
            if (lv > rv)
            {
                return -1;
            }
        }
        // Equal scores mean both sales are in the same phase, so only left's phase is tested
        // below.
        if (lv == rv)
        {
            if (left.startsec <= (long)Client.Instance.ServerTime && left.endsec > (long)Client.Instance.ServerTime)
            {
                // For a running ZHEKOU_QIANGGOU sale, the one whose nowcnt is under limitcnt comes
                // first; for ZHEKOU_XIANGOU, the one whose mycnt is under it. Other types keep 110
                // each and go on to the end time.
                if (left.type == ZHEKOU_SHOPTYPE.ZHEKOU_QIANGGOU)
                {
                    lv = left.nowcnt < left.limitcnt ? 100 : 0;
                    rv = right.nowcnt < right.limitcnt ? 100 : 0;
                }
                else if (left.type == ZHEKOU_SHOPTYPE.ZHEKOU_XIANGOU)
                {
                    lv = left.mycnt < left.limitcnt ? 100 : 0;
                    rv = right.mycnt < right.limitcnt ? 100 : 0;
                }
                if (lv < rv)
                {
                    return 1;
                }
                else
                {
                    if (lv > rv)
                    {
                        return -1;
                    }
                }

                if (lv == rv)
                {
                    // Among running sales that tie so far, the one ending sooner comes first.
                    if (left.endsec > right.endsec)
                    {
                        return 1;
                    }
                    else if (left.endsec < right.endsec)
                    {
                        return -1;
                    }
                }
            }
            else if (left.startsec > (long)Client.Instance.ServerTime)
            {
                // Sales not yet started are ordered by start time, soonest first; ended sales with
                // equal scores compare as equal.
                if (left.startsec > right.startsec)
                {
                    return 1;
                }
                else if (left.startsec < right.startsec)
                {
                    return -1;
                }
            }
        }

        return 0;
    }

    private void onShopBuyRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization reads the packet from its start.
        ms.Position = 0;
        CS_PacketItemShopBuyRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            {
                // Only personal boards (small type 336) get follow-up; other bought rows need
                // nothing here.
                var enumerator = res.shopbatch.shopid.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var id = enumerator.Current;
                    var shop = Instance.GetItem(id);
                    Item item = ItemDataManager.Instance.GetItem(shop.ID);
                    if (item.SubType == 336)
                    {
                        // When the selection window has needsave set, the board is stored on the
                        // player's own data, an equip request is sent and the window is closed;
                        // otherwise only a tip is shown.
                        if (PersonalBoardSelect.needsave)
                        {
                            RoleManager.Instance.SelfData.PersonalBoardID = item.ID;
                            var req = new CS_PacketItemEquipReq
                            {
                                id1 = PacketID.ITEM_PROTOCOL,
                                id2 = PacketID2.ITEM_EQUIP,
                                itemcode = item.ID,
                                inuse = true
                            };
                            Client.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req);
                            UIManager.CloseWindow("PersonalBoardSelect", true);

                        }
                        else
                        {
                            TopUI.Instance.ShowTip(1146, 0.5f, null);
                        }
                    }

                }
                // Success returns here, so the error check below runs only on a failed buy.
                return;
            }

        }

        Helper.CheckServerErrorCode(res.res);
    }

    private int _GoldCost;
    private int _GermCost;
    private Dictionary<int, uint> _SelectShopItemNums;
    private bool hasShowCutOffTips;
    private static ShopDataManager _Instance = null;
}
/// <summary>
/// One shop row: an item ID with its price, currency, status and order. The empty constructor makes
/// the ID 0 placeholder that GetItem hands back, and only ID can change after construction.
/// </summary>
public class ShopItem
{
    public ShopItem()
    {
    }

    public ShopItem(BELROREN.ShopDetail detail)
    {
        id = detail.itemcode;
        cost = detail.cost;
        sale = detail.sale;
        times = detail.times;
        shopID = detail.shopid;
        discount = detail.discount;
        name = detail.name;
        needVipLv = detail.viplevel;
        // Both casts keep any number, so a value with no enum name is kept as that raw number.
        costType = (CostType)detail.costtype;
        status = (SaleStatus)detail.status;
        isShow = detail.isshow;
        obtain = detail.obtain;
        shoptype = detail.shoptype;
        order = detail.order;
    }

    public int ID
    {
        set
        {
            id = value;
        }
        get
        {
            return id;
        }
    }

    public int Cost
    {
        get
        {
            return cost;
        }
    }

    public bool Sale
    {
        get
        {
            return sale;
        }
    }

    public long Times
    {
        get
        {
            return times;
        }
    }

    public int ShopID
    {
        get
        {
            return shopID;
        }
    }

    public int Discount
    {
        get
        {
            return discount;
        }
    }

    public string Name
    {
        get
        {
            return name;
        }
    }

    public int NeedVipLv
    {
        get
        {
            return needVipLv;
        }
    }

    public CostType CostType
    {
        get
        {
            return costType;
        }
    }

    public SaleStatus Status
    {
        get
        {
            return status;
        }
    }

    public bool IsShow
    {
        get
        {
            return isShow;
        }
    }

    public string Obtain
    {
        get
        {
            return obtain;
        }
    }

    public int ShopType
    {
        get
        {
            return shoptype;
        }
    }

    public int Order
    {
        get
        {
            return order;
        }
    }

    private int id;
    private int cost;
    private bool sale;
    private long times;
    private int shopID;
    private int discount;
    private string name;
    private int needVipLv;
    private CostType costType;
    private SaleStatus status;
    private bool isShow;
    private string obtain;
    private int shoptype;
    private int order;
}
