/*
 * Drives a shop window that trades fragment items for exchange-shop entries of the current
 * constellation, with three tabs: the current shop with one featured entry, a server-chosen random
 * list, and a preview grid of suits tried on a role model. OnOpen builds the UI and sends an info
 * request, and OnConstellationInfoRes fills the lists from config data filtered by the shown
 * gender and type. OnSwithTog then draws whichever toggle is on. Buying goes from OnClickExchange
 * through a confirmation box to OnEnsureBuy, and OnExchangeRes deducts the cost locally. Gender
 * buttons, suit clicks and the featured item all change parts on RoleManager.Instance.Extra and
 * then pick an idle animation.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using Common;

using System.IO;
using ProtoBuf;


/// <summary>
/// Window state lives in fields shared by the tab handlers and the three server responses; try-on
/// code only ever changes the Extra model, while SelfData is read to restore parts.
/// </summary>
public class ConstellationShopWindow : UIWindow
{
    #region Init
    /// <summary>
    /// These labels show the bag counts held in starDreamCardNum, starLightCardNum and
    /// sparkleCardNum, written in InitElement and again after each successful exchange.
    /// </summary>
    private UILabel labStarDream;
    private UILabel labStarLight;
    private UILabel labSparkle;

    private UILabel labConstellCName;
    private UILabel labConstellEName;

    private UILabel labRemainTime;
    private UILabel labRefresh;

    private UILabel labNextConstellationName;

    private UILabel labPreviewFg;

    private UISprite sprConstellationName;
    private UISprite sprConstellationBoxName;

    /// <summary>
    /// Cached bag counts of items 100047, 100048 and 100046 in that order; OnClickExchange reads
    /// the bag directly rather than these fields.
    /// </summary>
    private int starDreamCardNum;
    private int starLightCardNum;
    private int sparkleCardNum;

    // button
    private UIButton refreshRandom;
    private UIButton male;
    private UIButton female;
    private UIButton refresh;
    private UIButton returnbtn;

    private UIButton starDreamBtn;
    private UIButton starLightBtn;
    private UIButton starSparkleBtn;

    private UIButton bag;

    // toggle
    private UIToggle previewToggle;
    private UIToggle randomTog;
    private UIToggle curTog;

    // item
    private UIScrollView scrollView;
    private UIGrid grid;

    private GameObject shopItemsRoot;
    private UIScrollViewLoop loopSrollView;
    private UIScrollViewLoop randomLoopScrollView;

    /// <summary>
    /// Entry last handed to OnBuy; OnExchangeRes deducts its fragid and fragcnt from the bag, so it
    /// must be set before the exchange response arrives.
    /// </summary>
    private ExchangeShopInfo buyItem;

    // common
    private Gender _Gender;
    /// <summary>
    /// Row prefab loaded in InitElement and passed to both loop scroll views, which call
    /// OnRefreshItem to bind each row.
    /// </summary>
    private GameObject _ConstellationShopItemInfo;

    private GameObject NextTimeGo;
    private GameObject RandomTimeGo;
    private GameObject Board;
    private GameObject BoardPreview;
    private GameObject BoardRandom;

    private GameObject previewItemPfb;
    private GameObject bestSelect;
    private GameObject preSelect;

    private GameObject bgCommon;
    private GameObject bgRandom;

    /// <summary>
    /// Entry flagged overhead for the current type and gender, chosen by UpdateItems and shown in
    /// the featured panel; bestItem is its item record, looked up in UpdateBestItem.
    /// </summary>
    private ExchangeShopInfo bestExchangeItem;
    /// <summary>
    /// Suit last applied from the preview grid, or null; TakeOffPreSuit uses it to restore the
    /// sites it covered.
    /// </summary>
    private RewardDetail putOnSuit;
    private Item bestItem;

    /// <summary>
    /// _ExchangeShopInfoLst holds current-type entries without the overhead flag and is pruned of
    /// unsold ones when shown; _RandomShopLst holds the server's random picks in id order;
    /// _PreviewItemLst holds preview suits.
    /// </summary>
    private List<ExchangeShopInfo> _ExchangeShopInfoLst = new List<ExchangeShopInfo>();
    private List<ExchangeShopInfo> _RandomShopLst = new List<ExchangeShopInfo>();
    private List<RewardDetail> _PreviewItemLst = new List<RewardDetail>();
    /// <summary>
    /// Preview rows created on demand and reused by index; rows past the current list are
    /// deactivated instead of destroyed.
    /// </summary>
    private List<GameObject> ItemGoPool = new List<GameObject>();

    private int nextType;
    /// <summary>
    /// Seconds until the next constellation, from the info response; it is formatted once when the
    /// response arrives and not counted down here.
    /// </summary>
    private int remianTime;
    /// <summary>
    /// One-based type from the server; constellationType - 1 indexes the four 12-entry arrays
    /// below, so it has to be 1 to 12.
    /// </summary>
    private int constellationType;
    private int refreshCost;

    /// <summary>
    /// Set by the first info response; until then the current tab has no type to filter by, so
    /// OnSwithTog does not rebuild it.
    /// </summary>
    private bool isInfoRes = false;

    /// <summary>
    /// The four arrays are parallel, entry k belonging to type k + 1; constellationCName holds
    /// language text ids, the others literal names and sprite names.
    /// </summary>
    int[] constellationCName = { 2226, 2227, 2228, 2229, 2230, 2231, 2232, 2233, 2234, 2235, 2236, 2237 };
    string[] constellationEName = { "The Aquarius", "The Pisces", "The Aries", "The Taurus", "The Gemini", "The Cancer",
                                    "The Leonis", "The Virgo", "The Libra", "The Scorpio", "The Sagittarius", "The Capricorn"};
    string[] constellationSprName = {"pic_xingzuo_shuiping","pic_xingzuo_shuangyu","pic_xingzuo_baiyang",
        "pic_xingzuo_jinniu","pic_xingzuo_shuangzi","pic_xingzuo_juxie","pic_xingzuo_shizi","pic_xingzuo_chunv","pic_xingzuo_tiancheng",
        "pic_xingzuo_tianxie","pic_xingzuo_sheshou","pic_xingzuo_mojie"};
    string[] constellationSprBoxName = {"pic_xingzuo_shuiping1","pic_xingzuo_shuangyu1","pic_xingzuo_baiyang1",
        "pic_xingzuo_jinniu1","pic_xingzuo_shuangzi1","pic_xingzuo_juxie1","pic_xingzuo_shizi1","pic_xingzuo_chunv1","pic_xingzuo_tiancheng1",
        "pic_xingzuo_tianxie1","pic_xingzuo_sheshou1","pic_xingzuo_mojie1" };
    
    /// <summary>
    /// Counts item selections in OnSelectItem; reset to 0 at 10 when unused assets are unloaded.
    /// </summary>
    private int times = 0;

    /// <summary>
    /// True when the gender picked by OnMale or OnFemale equals the player's own; only used there
    /// to show or hide the name board.
    /// </summary>
    private bool _isSelfGender;
    
    /// <summary>
    /// Registers the handlers for the three item-protocol responses; OnDestroy removes the same
    /// three pairs.
    /// </summary>
    protected override void OnInit()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE_SHOP_INFO, OnConstellationInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE, OnExchangeRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE_SHOP_RESET, OnResetRandomList);
        
        base.OnInit();
    }

    /// <summary>
    /// Unregisters with the same protocol ids and callbacks as OnInit, so the dispatcher no longer
    /// calls into this window once it is destroyed.
    /// </summary>
    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE_SHOP_INFO, OnConstellationInfoRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE, OnExchangeRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE_SHOP_RESET, OnResetRandomList);

        base.OnDestroy();

    }

    /// <summary>
    /// InitElement runs before the request so the labels written by OnConstellationInfoRes already
    /// exist; RoleBoardWindow is opened for the role model and the main camera hidden, both undone
    /// in OnClose.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        InitElement();
        
        UIManager.OpenWindow("RoleBoardWindow");
        TopUI.Instance.HideAll();

        RequestConstellationInfo();

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[] { true });
        TopUI.Instance.Show(TopName.Riches);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Riches, MsgAction.MA_Hide);
    }

    /// <summary>
    /// Looks up every widget by path under _root, reads the starting bag counts, loads the row
    /// prefab and wires the click and toggle handlers.
    /// </summary>
    private void InitElement()
    {
        
        NextTimeGo = Helper.GetGo(_root, "Mask/BottomRight/Others/TimeSpr");
        RandomTimeGo = Helper.GetGo(_root, "Mask/BottomRight/Others/TimeRandom");

        bgCommon = Helper.GetGo(_root, "Mask/BottomRight/Others/SprBg");
        Board = Helper.GetGo(_root, "Mask/BottomRight/Background/Board");
        BoardPreview = Helper.GetGo(_root, "Mask/BottomRight/Background/PreviewBoard");
        BoardRandom = Helper.GetGo(_root, "Mask/BottomRight/Background/BoardRandom");

        male = Helper.GetElement<UIButton>(_root, "Mask/Left/Male");
        female = Helper.GetElement<UIButton>(_root, "Mask/Left/Female");
        refresh = Helper.GetElement<UIButton>(_root, "Mask/Left/Refresh");
        refreshRandom = Helper.GetElement<UIButton>(_root, "Mask/BottomRight/Background/BoardRandom/btnRefresh");

        returnbtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");

        starDreamBtn = Helper.GetElement<UIButton>(_root, "Mask/Riches/Riches/StarDream/Button");
        starLightBtn = Helper.GetElement<UIButton>(_root, "Mask/Riches/Riches/StarLight/Button");
        starSparkleBtn = Helper.GetElement<UIButton>(_root, "Mask/Riches/Riches/Sparkle/Button");

        bag = Helper.GetElement<UIButton>(_root, "Mask/BottomRight/Bag");

        scrollView = Helper.GetElement<UIScrollView>(_root, "Mask/BottomRight/Background/Board/DragablePanel");
        shopItemsRoot = Helper.GetGo(_root, "Mask/BottomRight/Background/Board");
        loopSrollView = Helper.GetElement<UIScrollViewLoop>(_root, "Mask/BottomRight/Background/Board/DragablePanel");
        randomLoopScrollView = Helper.GetElement<UIScrollViewLoop>(_root, "Mask/BottomRight/Background/BoardRandom/DragablePanel");

        labNextConstellationName = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Others/TimeSpr/LabName");
        labRefresh = Helper.GetElement<UILabel>(refreshRandom.gameObject, "Label_jing");
        labStarDream = Helper.GetElement<UILabel>(_root, "Mask/Riches/Riches/StarDream/Label");
        labStarLight = Helper.GetElement<UILabel>(_root, "Mask/Riches/Riches/StarLight/Label");
        labSparkle = Helper.GetElement<UILabel>(_root, "Mask/Riches/Riches/Sparkle/Label");
        labRemainTime = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Others/TimeSpr/labTime");
        labConstellCName = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Others/Constellation/labChinise");
        labConstellEName = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Others/Constellation/labEnglish");
        sprConstellationName = Helper.GetElement<UISprite>(_root, "Mask/BottomRight/Others/Constellation/constellationSpr");
        sprConstellationBoxName= Helper.GetElement<UISprite>(_root, "Mask/BottomRight/Others/Constellation/boxSpr");
        previewToggle = Helper.GetElement<UIToggle>(_root, "Mask/BottomRight/Background/TogglePreview");
        randomTog = Helper.GetElement<UIToggle>(_root, "Mask/BottomRight/Background/ToggleRandom");
        curTog = Helper.GetElement<UIToggle>(_root, "Mask/BottomRight/Background/ToggleCur");
        // Preview rows are cloned from previewItemPfb, a template row that already sits inside the
        // grid.
        grid = Helper.GetElement<UIGrid>(BoardPreview, "Scroll View/Grid");
        previewItemPfb = Helper.GetGo(BoardPreview, "Scroll View/Grid/Item");

        bestSelect = Helper.GetGo(Board, "DragablePanel/WingInfo/Select");

        // The same three item ids are reread by OnExchangeRes after a purchase.
        starDreamCardNum = BagDataManager.Instance.GetItemNum(100047);
        starLightCardNum = BagDataManager.Instance.GetItemNum(100048);
        sparkleCardNum = BagDataManager.Instance.GetItemNum(100046);

        _ConstellationShopItemInfo= ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ConstellationShopItemInfo") + ".prefab");
        // Starts on the current-shop board; OnSwithTog sets the final boards once data is drawn.
        Board.SetActive(true);
        BoardPreview.SetActive(false);

        labStarDream.text = starDreamCardNum.ToString();
        labStarLight.text = starLightCardNum.ToString();
        labSparkle.text = sparkleCardNum.ToString();


        // The shown gender starts as the player's own, so lists and try-ons match the player until
        // a gender button is pressed.
        _Gender = RoleManager.Instance.SelfData.Gender;

        EventDelegate.Add(returnbtn.onClick, OnReturn);
        EventDelegate.Add(male.onClick, OnMale);
        EventDelegate.Add(female.onClick, OnFemale);
        EventDelegate.Add(refresh.onClick, OnRefresh);
        EventDelegate.Add(refreshRandom.onClick, OnClickRefreshRandomShop);
        EventDelegate.Add(bag.onClick, OnBag);
        EventDelegate.Add(starDreamBtn.onClick, OnShowStarDreamCardTip);
        EventDelegate.Add(starLightBtn.onClick, OnShowStarLightCardTip);
        EventDelegate.Add(starSparkleBtn.onClick, OnShowSparkleCardTip);
        // All three toggles share OnSwithTog, which reads every toggle's value itself rather than
        // which one changed.
        EventDelegate.Add(previewToggle.onChange, OnSwithTog);
        EventDelegate.Add(curTog.onChange, OnSwithTog);
        EventDelegate.Add(randomTog.onChange, OnSwithTog);
        
        // Sets the gender buttons for the player's own gender.
        OnEnable();
    }

    /// <summary>
    /// Shows only the button for the gender not currently shown: a Boy sees the female button, a
    /// Girl the male one.
    /// </summary>
    private void OnEnable()
    {
        _Gender = RoleManager.Instance.SelfData.Gender;
        male.gameObject.SetActive(_Gender != Gender.Boy);
        female.gameObject.SetActive(_Gender != Gender.Girl);
    }
    #endregion

    #region Shop
    /// <summary>
    /// Removes entries whose sale flag is false from the passed list itself, walking backwards so
    /// RemoveAt does not shift entries not yet visited. The loop view gets the remaining references
    /// as objects and binds rows through OnRefreshItem. UpdateBestItem runs last and needs
    /// bestExchangeItem already set by UpdateItems.
    /// </summary>
    private void ShowShopItems(List<ExchangeShopInfo> list, bool repos)
    {
        for(int i = list.Count - 1; i>=0; i--)
        {
            if(!list[i].sale)
            {
                list.RemoveAt(i);
            }
        }
        
        loopSrollView.Init(_ConstellationShopItemInfo, list.ConvertAll((data) => (object)data), OnRefreshItem);
        UpdateBestItem();
    }

    /// <summary>
    /// Builds a fresh list of random entries whose item gender is the shown gender or Both, leaving
    /// _RandomShopLst whole so a later gender switch can filter it again.
    /// </summary>
    private void ShowRandomItems()
    {
        List<ExchangeShopInfo> consylLst = new List<ExchangeShopInfo>();
        for (int i = 0; i < _RandomShopLst.Count; i++)
        {
            Item consReward = ItemDataManager.Instance.GetItem(_RandomShopLst[i].cid);
            if (consReward.Gender == _Gender || consReward.Gender == Gender.Both)
            {
                consylLst.Add(_RandomShopLst[i]);
            }
        }
        randomLoopScrollView.Init(_ConstellationShopItemInfo, consylLst.ConvertAll((data) => (object)data), OnRefreshItem);
    }

    #endregion

    #region Loop Scroll View

    /// <summary>
    /// Fills the featured panel from bestExchangeItem: name and charm from the item, the cost
    /// count, the cost item's picture and the item's large picture. Textures load from the
    /// ShopPreview path with matching alpha textures from ShopPreviewAlpha. A UITextureAlpha is
    /// added only when absent, so repeated calls reuse it.
    /// </summary>
    private void UpdateBestItem()
    {
        
        UITexture preview = Helper.GetElement<UITexture>(Board, "DragablePanel/WingInfo/Preview");
        UITexture costTexture = Helper.GetElement<UITexture>(Board, "DragablePanel/WingInfo/costTexture");
        UILabel labName = Helper.GetElement<UILabel>(Board, "DragablePanel/WingInfo/NameSpr/Label_fen");
        UILabel labCharm = Helper.GetElement<UILabel>(Board, "DragablePanel/WingInfo/meiliSpr/Label");
        UILabel cost = Helper.GetElement<UILabel>(Board, "DragablePanel/WingInfo/NameBoard/labCost");
        GameObject btn = Helper.GetGo(Board, "DragablePanel/WingInfo/Button");
        GameObject infoTog = Helper.GetGo(Board, "DragablePanel/WingInfo");

        bestItem = ItemDataManager.Instance.GetItem(bestExchangeItem.cid);
        cost.text = bestExchangeItem.fragcnt.ToString();
        labName.text = bestItem.Name;
        Item costItem=ItemDataManager.Instance.GetItem(bestExchangeItem.fragid);
        costTexture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + costItem.Avatar) + ".png");
        UITextureAlpha costTextureAlpha = costTexture.gameObject.GetComponent<UITextureAlpha>();
        if (costTextureAlpha == null)
        {
            costTextureAlpha = costTexture.gameObject.AddComponent<UITextureAlpha>();
        }
        costTextureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + costItem.Avatar+".png")));

        labCharm.text = bestItem.Charm.ToString();
        preview.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + bestItem.Avatar) + "_big.png");
        UITextureAlpha previewTextureAlpha = preview.gameObject.GetComponent<UITextureAlpha>();
        if (previewTextureAlpha == null)
        {
            previewTextureAlpha = preview.gameObject.AddComponent<UITextureAlpha>();
        }
        previewTextureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + bestItem.Avatar+"_big.png")));

        // The click handlers are assigned rather than added, so each call replaces the previous
        // ones instead of stacking them.
        UIEventListener.Get(btn).onClick = OnClickExchange;
        UIEventListener.Get(infoTog).onClick = OnChangeBestPart;
    }

    /// <summary>
    /// Called by the loop view for each row it shows; selection and buy callbacks come back to
    /// OnSelectItem and OnBuy.
    /// </summary>
    private void OnRefreshItem(GameObject go, object data)
    {
        go.GetComponent<ConstellationShopItemInfo>().SetData(data, OnSelectItem, OnBuy);
    }
    #endregion

    #region Preview
    /// <summary>
    /// Shows _PreviewItemLst in pooled rows: row i reuses ItemGoPool[i], or clones previewItemPfb
    /// when the pool is too short, and is named item_000, item_001 and so on. index ends on the
    /// last filled row, so with 3 suits and a pool of 5, rows 3 and 4 are hidden.
    /// </summary>
    private void ShowPreviewItems()
    {  
        GameObject item = null;
        bool isInit=false;
        int index = 0;
        for (int i = 0; i < _PreviewItemLst.Count; i++)
        {
            if (i >= ItemGoPool.Count)
            {
                item = PrefabManager.Instantiate(previewItemPfb, grid.transform);
                ItemGoPool.Add(item);
            }
            else
            {
                item = ItemGoPool[i];
            }
            item.SetActive(true);
            item.name = string.Format("item_{0}", i.ToString("000"));
            FillPrewitemInfo(item, _PreviewItemLst[i], true);
            index = i;
        }
        for (int i = index + 1; i < ItemGoPool.Count; i++)
        {
            ItemGoPool[i].SetActive(false);
        }
    }

    /// <summary>
    /// Sets the row's icon and name and stores the suit in its UIEventListener.parameter, which
    /// OnChangeSuit reads back on click.
    /// </summary>
    private void FillPrewitemInfo(GameObject go, RewardDetail data, bool init)
    {
        UISprite preview = Helper.GetElement<UISprite>(go, "Preview");
        UILabel labName = Helper.GetElement<UILabel>(go, "labName");
        preview.spriteName = data.icon;
        labName.text = data.name;

        UIEventListener con = UIEventListener.Get(go);
        con.onClick = OnChangeSuit;
        con.parameter = data;
    }

    /// <summary>
    /// Toggles the featured item on the Extra model, for cloth items only. If the model already
    /// wears it in that site, it comes off and the site gets back the player's own part (when the
    /// model has the player's gender) or that gender's default part. Otherwise it goes on, with a
    /// try-on animation chosen by site unless flight is involved. Either way an idle animation
    /// follows for a mount, a Baozuo or a change in flying.
    /// </summary>
    private void OnChangeBestPart(GameObject go)
    {
        if (bestItem.Type == ItemType.Cloth)
        {
            // Flight state before the change, compared with the state afterwards to choose between
            // the fly and daiji001 animations.
            bool preFly = RoleManager.Instance.Extra.Data.CanFly();
            
            if (RoleManager.Instance.Extra.Data.Avatar[bestItem.Site] == bestItem.ID)
            {
                bestSelect.SetActive(false);
                if (RoleManager.Instance.Cart.CartItems.Contains(bestItem.ID))
                {
                    RoleManager.Instance.Cart.CartItems.Remove(bestItem.ID);
                }
                Gender gender = RoleManager.Instance.Extra.Data.Gender;
                bool same = gender == RoleManager.Instance.SelfData.Gender;
                int site = ItemDataManager.Instance.GetItem(bestItem.ID).Site;
                int curID = same ? RoleManager.Instance.SelfData.Avatar[site] : RoleManager.Instance.GetDefaultItems(gender)[site];
                // A 0 from SelfData means nothing set there, so the player's default part is used;
                // default items of another gender are taken as they are.
                curID = (curID == 0 && same) ? RoleManager.Instance.SelfData.DefaultAvatar[site] : curID;
                // Nothing is changed when the part to restore is the featured item itself.
                if (curID != bestItem.ID)
                {
                    // Sites 0, 2 and 3 are linked here: an empty site 0 is filled from site 2
                    // instead, with site 3 put back too when it is set, and an empty site 2 or 3
                    // falls back to site 0. For example, removing a site 2 item whose restored
                    // part is 0 changes site 0 instead.
                    if (site == 0 && curID == 0)
                    {
                        site = 2;
                        curID = same ? RoleManager.Instance.SelfData.Avatar[2] : RoleManager.Instance.GetDefaultItems(gender)[2];
                        int cloth = same ? RoleManager.Instance.SelfData.Avatar[3] : RoleManager.Instance.GetDefaultItems(gender)[3];
                        if (cloth != 0)
                        {
                            RoleManager.Instance.Extra.ChangePart(3, cloth);
                        }
                    }
                    else if (site == 2 || site == 3)
                    {
                        if (curID == 0)
                        {
                            site = 0;
                            curID = same ? RoleManager.Instance.SelfData.Avatar[0] : RoleManager.Instance.GetDefaultItems(gender)[0];
                        }
                    }
                    RoleManager.Instance.Extra.ChangePart(site, curID);
                }
            }
            else
            {
                bestSelect.SetActive(true);
                // Plays a try-on animation only when neither the model nor the item can fly; sites
                // below 7 map through RolePart, site 16 uses head, and every other site uses
                // daiji010.
                if (!preFly && !bestItem.CanFly)
                {
                    if (bestItem.Site < 7)
                    {
                        RolePart site = (RolePart)bestItem.Site;

                        if (site == RolePart.Coat||site==RolePart.One)
                        {
                            RoleManager.Instance.Extra.PlayAnimation("daiji008");
                        }
                        else if (site == RolePart.Pant || site == RolePart.Shoes)
                        {
                            RoleManager.Instance.Extra.PlayAnimation("daiji009");
                        }
                        else if (site == RolePart.Hair || site == RolePart.Face)
                        {
                            RoleManager.Instance.Extra.PlayAnimation("head");
                        }
                    }
                    else if (bestItem.Site == 16)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("head");
                    }
                    else
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji010");
                    }
                }

                RoleManager.Instance.Extra.ChangePart(bestItem.Site, bestItem.ID);
            }

            // Mount and Baozuo take their idle animation from mount config by ID; otherwise fly or
            // daiji001 plays only when the flight state differs from before.
            if (RoleManager.Instance.Extra.Mount)
            {
                MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
                RoleManager.Instance.Extra.Mount.PlayAnimation(animation.MountAnimationIdle);

            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
            }
            else if (!preFly && RoleManager.Instance.Extra.Data.CanFly())
            {
                RoleManager.Instance.Extra.PlayAnimation("fly");
            }
            else if (preFly && !RoleManager.Instance.Extra.Data.CanFly())
            {
                RoleManager.Instance.Extra.PlayAnimation("daiji001");
            }
            
        }
    }

    /// <summary>
    /// Reverses putOnSuit on the Extra model. Each of the suit's sites gets the player's own part
    /// if _Gender is the player's gender, or else the default part of _Gender, with the same site
    /// 0, 2 and 3 fallback as OnChangeBestPart. Does nothing when no suit is on.
    /// </summary>
    private void TakeOffPreSuit()
    {
        if (putOnSuit != null)
        {
            foreach (int itemID in putOnSuit.itemcode)
            {
                bool same = _Gender == RoleManager.Instance.SelfData.Gender;
                Item item = ItemDataManager.Instance.GetItem(itemID);
                int site = item.Site;
                int preID = same ? RoleManager.Instance.SelfData.Avatar[site] : RoleManager.Instance.GetDefaultItems(_Gender)[site];
                if (site == 0 && preID == 0)
                {
                    site = 2;
                    preID = same ? RoleManager.Instance.SelfData.Avatar[2] : RoleManager.Instance.GetDefaultItems(_Gender)[2];
                    int cloth = same ? RoleManager.Instance.SelfData.Avatar[3] : RoleManager.Instance.GetDefaultItems(_Gender)[3];
                    if (cloth != 0)
                    {
                        RoleManager.Instance.Extra.ChangePart(3, cloth);
                    }
                }
                else if (site == 2 || site == 3)
                {
                    if (preID == 0)
                    {
                        site = 0;
                        preID = same ? RoleManager.Instance.SelfData.Avatar[0] : RoleManager.Instance.GetDefaultItems(_Gender)[0];
                    }
                }

                RoleManager.Instance.Extra.ChangePart(site, preID);

                // A site 8 item with nothing to restore plays daiji001; this check uses the item's
                // own site, not the one after fallback.
                if (item.Site == 8 && preID == 0)
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji001");
                }
                
            }

            // Final idle: mount or Baozuo animation from config, daiji001 on the ground, fly
            // otherwise.
            if (RoleManager.Instance.Extra.Mount)
            {
                MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
                RoleManager.Instance.Extra.Mount.PlayAnimation(animation.MountAnimationIdle);

            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
            }
            else if (!RoleManager.Instance.Extra.Data.CanFly())
            {
                RoleManager.Instance.Extra.PlayAnimation("daiji001");
            }
            else
            {
                RoleManager.Instance.Extra.PlayAnimation("fly");
            }
        }
    }

    /// <summary>
    /// Handles a preview row click. The previous row's marker is hidden and its suit taken off
    /// before the new suit's parts go on. Clicking the suit that is already on undoes it: suit A
    /// clicked twice puts A on, then on the second click takes A off, puts it on, sees selectSuit
    /// equal to putOnSuit, takes it off again and leaves putOnSuit null. A third click puts A on
    /// again.
    /// </summary>
    private void OnChangeSuit(GameObject go)
    {
        UIEventListener con = UIEventListener.Get(go);
        // The suit id comes from the parameter set in FillPrewitemInfo and is then looked up again
        // in _PreviewItemLst.
        int suitId = ((RewardDetail)con.parameter).id;

        GameObject tempGo;
        if (preSelect != null)
        {
            tempGo = Helper.GetGo(preSelect, "Select");
            tempGo.SetActive(false);

            TakeOffPreSuit();
        }
        tempGo = Helper.GetGo(go, "Select");
        tempGo.SetActive(true);
        preSelect = go;

        RewardDetail selectSuit = GetPreviewItem(suitId);
        foreach (int itemID in selectSuit.itemcode)
        {
            Item item = ItemDataManager.Instance.GetItem(itemID);
            RoleManager.Instance.Extra.ChangePart(item.Site, item.ID);
        }
        if (RoleManager.Instance.Extra.Mount)
        {
            MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
            RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
            RoleManager.Instance.Extra.Mount.PlayAnimation(animation.MountAnimationIdle);

        }
        else if (RoleManager.Instance.Extra.Baozuo)
        {
            MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
            RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
        }
        else if (!RoleManager.Instance.Extra.Data.CanFly())
        {
            RoleManager.Instance.Extra.PlayAnimation("daiji009");
        }
        else
        {
            RoleManager.Instance.Extra.PlayAnimation("fly");
        }

        if (putOnSuit != null)
        {
            bool sameSuit = false;
            // Compared by reference; putOnSuit was itself the selectSuit of an earlier click.
            if (selectSuit == putOnSuit)
            {
                selectSuit = null;
                sameSuit = true;
            }
            if (sameSuit)
            {
                TakeOffPreSuit();
            }
        }
        putOnSuit = selectSuit;
    }
    #endregion

    #region On Click
    /// <summary>
    /// Checks before the confirmation box. An owned item shows a tip and stops. Otherwise the cost
    /// count is checked against the bag count of fragment item 100046 or 100047, and any other
    /// fragid is checked against 100048, each with its own tip window.
    /// </summary>
    void OnClickExchange(GameObject go)
    {
        if (BagDataManager.Instance.CheckHasItem(bestItem.ID))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2247), 0.5f);
            return;
        }
        if (bestExchangeItem.fragid == 100046)
        {
            if (bestExchangeItem.fragcnt > BagDataManager.Instance.GetItemNum(100046))
            {
                UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), true, Helper.GetLanguage(2238));
                return;
            }
        }
        else if (bestExchangeItem.fragid == 100047)
        {
            if (bestExchangeItem.fragcnt > BagDataManager.Instance.GetItemNum(100047))
            {
                UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), true, Helper.GetLanguage(2239));
                return;
            }
        }
        else
        {
            if (bestExchangeItem.fragcnt > BagDataManager.Instance.GetItemNum(100048))
            {
                UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), true, Helper.GetLanguage(2240));
                return;
            }
        }

        // The purchase itself waits for OnEnsureBuy, which is called with the user's answer.
        UIManager.OpenWindow(
            "MessageBoxWindow",
            Helper.GetLanguage(2243),
            new OnBoolChange(this.OnEnsureBuy)
        );
    }

    /// <summary>
    /// On yes, sends the exchange request by shop id and records the featured entry as buyItem, so
    /// OnExchangeRes knows what to deduct; a no answer does nothing.
    /// </summary>
    private void OnEnsureBuy(bool b)
    {
        if (b)
        {
            CS_PacketItemExchangeReq req = new CS_PacketItemExchangeReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_EXCHANGE;
            req.exchangeshopid=bestExchangeItem.shopid;
            Client.Instance._tcpClient.Channel.Send(req);

            OnBuy(bestExchangeItem);
        }
    }

    /// <summary>
    /// Linear search for the first suit with this id; returns null when none matches.
    /// </summary>
    private RewardDetail GetPreviewItem(int id)
    {
        RewardDetail suit = null;
        for (int i = 0; i < _PreviewItemLst.Count; i++)
        {
            if (id == _PreviewItemLst[i].id)
            {
                suit = _PreviewItemLst[i];
                break;
            }
        }
        return suit;
    }

    /// <summary>
    /// Notifies listeners of a selection, and on every tenth call, such as calls 10, 20 and 30,
    /// unloads unused assets.
    /// </summary>
    private void OnSelectItem()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, 0);
        times++;
        if (times >= 10)
        {
            times = 0;
            ResourceManager.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// Only records the entry for OnExchangeRes to deduct.
    /// </summary>
    private void OnBuy(object data)
    {
        buyItem = (ExchangeShopInfo)data;
    }

    private void OnReturn()
    {
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Switches the shown gender to Boy. The name board shows only if this matches the player's own
    /// gender, the Extra model changes gender, and OnSwithTog rebuilds the active tab so its lists
    /// are filtered for the new gender before the idle animation plays.
    /// </summary>
    private void OnMale()
    {
        _Gender = Gender.Boy;
        _isSelfGender = RoleManager.Instance.SelfData.Gender == Gender.Boy ? true : false;
        if (_isSelfGender)
            NameBoradController2.Instance.Show();
        else
            NameBoradController2.Instance.Hide();
        male.gameObject.SetActive(false);
        female.gameObject.SetActive(true);

        RoleManager.Instance.Extra.ChangeGender(_Gender, false, true);
        OnSwithTog();
        if (RoleManager.Instance.Extra.Mount)
        {
            MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
            RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
            RoleManager.Instance.Extra.Mount.PlayAnimation(animation.MountAnimationIdle);

        }
        else if (RoleManager.Instance.Extra.Baozuo)
        {
            MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
            RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
        }
        else if (!RoleManager.Instance.Extra.Data.CanFly())
        {
            RoleManager.Instance.Extra.PlayAnimation("daiji001");
        }
        else
        {
            RoleManager.Instance.Extra.PlayAnimation("fly");
        }
    }

    /// <summary>
    /// Same steps as OnMale, for Girl.
    /// </summary>
    private void OnFemale()
    {
        _Gender = Gender.Girl;
        _isSelfGender = RoleManager.Instance.SelfData.Gender == Gender.Girl ? true : false;
        if (_isSelfGender)
            NameBoradController2.Instance.Show();
        else
            NameBoradController2.Instance.Hide();
        male.gameObject.SetActive(true);
        female.gameObject.SetActive(false);

        RoleManager.Instance.Extra.ChangeGender(_Gender, false, true);
        OnSwithTog();
        if (RoleManager.Instance.Extra.Mount)
        {
            MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
            RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
            RoleManager.Instance.Extra.Mount.PlayAnimation(animation.MountAnimationIdle);

        }
        else if (RoleManager.Instance.Extra.Baozuo)
        {
            MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
            RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
        }
        else if (!RoleManager.Instance.Extra.Data.CanFly())
        {
            RoleManager.Instance.Extra.PlayAnimation("daiji001");
        }
        else
        {
            RoleManager.Instance.Extra.PlayAnimation("fly");
        }
    }

    /// <summary>
    /// Asks the server for a new random list; the reply goes to OnResetRandomList.
    /// </summary>
    private void OnClickRefreshRandomShop()
    {
        CS_PacketExchangeShopResetReq req = new CS_PacketExchangeShopResetReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_EXCHANGE_SHOP_RESET;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Resets the Extra model from the player's own data when the shown gender is the player's.
    /// Otherwise it uses the default parts of the shown gender, which always idle with daiji001.
    /// </summary>
    private void OnRefresh()
    {
        if (_Gender == RoleManager.Instance.SelfData.Gender)
        {
            RoleManager.Instance.Extra.SetData(RoleData.CreateFormData(RoleManager.Instance.SelfData), false, true);
            // mount & flyer
            if (RoleManager.Instance.Extra.Mount)
            {
                MountAnimations animation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                RoleManager.Instance.Extra.PlayAnimation(animation.AnimationIdle);
                RoleManager.Instance.Extra.Mount.PlayAnimation(animation.MountAnimationIdle);
            }
            else if (!RoleManager.Instance.Extra.Data.CanFly())
            {
                RoleManager.Instance.Extra.PlayAnimation("daiji001");
            }
            else
            {
                RoleManager.Instance.Extra.PlayAnimation("fly");
            }
        }
        else
        {
            RoleManager.Instance.Extra.SetData(RoleData.CreateFormGender(_Gender, RoleManager.Instance.GetDefaultItems(_Gender)), false, true);
            RoleManager.Instance.Extra.PlayAnimation("daiji001");
        }
    }

    private void OnBag()
    {
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

    /// <summary>
    /// Undoes OnOpen: closes RoleBoardWindow and shows the main camera again.
    /// </summary>
    protected override void OnClose()
    {
        UIManager.CloseWindow("RoleBoardWindow", true);

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[] { false });
        TopUI.Instance.HideAll();
    }

    /// <summary>
    /// Toggles are checked in the order preview, current, random, and the first one on wins; each
    /// branch sets which timer, background and board are visible. The preview branch reloads suits
    /// from config every time. The current branch rebuilds only after isInfoRes, running
    /// UpdateItems first so bestExchangeItem and the list match the present gender.
    /// </summary>
    private void OnSwithTog()
    {
        if (previewToggle.value)
        {
            RandomTimeGo.SetActive(false);
            NextTimeGo.SetActive(true);
            bgCommon.SetActive(true);
            Board.SetActive(false);
            BoardRandom.SetActive(false);
            BoardPreview.SetActive(true);
            GetPreviwItems();
            ShowPreviewItems();
            return;
        }
        if (curTog.value)
        {
            RandomTimeGo.SetActive(false);
            NextTimeGo.SetActive(true);
            bgCommon.SetActive(true);
            Board.SetActive(true);
            BoardRandom.SetActive(false);
            BoardPreview.SetActive(false);

            if (isInfoRes)
            {
                UpdateItems();
                ShowShopItems(_ExchangeShopInfoLst,true);
            }

            return;
        }
        if (randomTog.value)
        {
            RandomTimeGo.SetActive(true);
            NextTimeGo.SetActive(false);
            bgCommon.SetActive(false);
            Board.SetActive(false);
            BoardPreview.SetActive(false);
            BoardRandom.SetActive(true);
            ShowRandomItems();
        }
    }

    /// <summary>
    /// Tip windows for the three bag counts; texts 2239, 2240 and 2238 are the same ones
    /// OnClickExchange shows for a shortage of 100047, 100048 and 100046.
    /// </summary>
    private void OnShowStarDreamCardTip()
    {
        UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), Helper.GetLanguage(2239));
    }

    private void OnShowStarLightCardTip()
    {
        UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), Helper.GetLanguage(2240));
    }

    private void OnShowSparkleCardTip()
    {
        UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(),Helper.GetLanguage(2238));
    }

    #endregion

    #region Request

    /// <summary>
    /// Sent on each open; the reply is handled by OnConstellationInfoRes.
    /// </summary>
    private void RequestConstellationInfo()
    {
        CS_PacketExchangeShopInfoReq req = new CS_PacketExchangeShopInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_EXCHANGE_SHOP_INFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Resets the stream position before deserializing, stores the time and types, rebuilds the
    /// current list and the random list from res.rdshopid, and draws the active tab before writing
    /// the labels. constellationType picks from the arrays, so type 3 reads entry 2 of each. The
    /// refresh label shows res.mcash followed by text 9074.
    /// </summary>
    private void OnConstellationInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketExchangeShopInfoRes res=Serializer.Deserialize<CS_PacketExchangeShopInfoRes>(ms);
        isInfoRes = true;
        remianTime = res.remainsec;
        constellationType = res.type;
        nextType = res.nexttype;
        UpdateItems();
        // Cleared first because UpdateRandomItems only appends.
        _RandomShopLst.Clear();
        UpdateRandomItems(res.rdshopid);
        OnSwithTog();
        labRemainTime.text = GetTimeText(remianTime);
        labConstellCName.text = Helper.GetLanguage(constellationCName[constellationType - 1]);
        labConstellEName.text = constellationEName[constellationType - 1];
        sprConstellationName.spriteName = constellationSprName[constellationType - 1];
        sprConstellationBoxName.spriteName = constellationSprBoxName[constellationType - 1];
        labRefresh.text = res.mcash.ToString() + Helper.GetLanguage(9074);
        labNextConstellationName.text = GetNextConstellationName(nextType) + Helper.GetLanguage(9075);
    }

    /// <summary>
    /// Scans constellation config for an entry with this id; returns an empty string when none is
    /// found, so the label then shows only the suffix text.
    /// </summary>
    private string GetNextConstellationName(int type)
    {
        string name = string.Empty;
        foreach(var item in Singleton<DataManager>.Instance._constellDatas.GetUnits().Values)
        {
            if (item.id == type)
            {
                name = item.name;
                break;
            }
        }
        return name;
    }

    /// <summary>
    /// On a success code, replaces the random list with the ids in res.pid, redraws the random tab
    /// and updates the refresh price label; on failure nothing changes here.
    /// </summary>
    private void OnResetRandomList(MemoryStream ms)
    {
        CS_PacketExchangeShopResetRes res = Serializer.Deserialize<CS_PacketExchangeShopResetRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            _RandomShopLst.Clear();
            UpdateRandomItems(res.pid);
            ShowRandomItems();
            labRefresh.text = res.mcash.ToString() + Helper.GetLanguage(9074);
        }
    }

    /// <summary>
    /// On success, shows a tip, deducts buyItem's cost from the local bag, rereads all three counts
    /// into fields and labels, and reports the consumption with the shop id from the reply.
    /// </summary>
    private void OnExchangeRes(MemoryStream ms)
    {
        CS_PacketItemExchangeRes res = Serializer.Deserialize<CS_PacketItemExchangeRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2242), 0.5f);

            // The amount deducted comes from buyItem, not from the reply.
            BagDataManager.Instance.UseItem(buyItem.fragid, (uint)buyItem.fragcnt);
            starDreamCardNum = BagDataManager.Instance.GetItemNum(100047);
            starLightCardNum = BagDataManager.Instance.GetItemNum(100048);
            sparkleCardNum = BagDataManager.Instance.GetItemNum(100046);
            labStarDream.text = starDreamCardNum.ToString();
            labStarLight.text = starLightCardNum.ToString();
            labSparkle.text = sparkleCardNum.ToString();

            AliCollection.consumeForItems(Helper.GetLanguage(9076), res.exchangeshopid, 1);
        }
    }
    #endregion

    #region Update Items

    /// <summary>
    /// Refills _PreviewItemLst from gift config entries with ids 640001 to 640024 inclusive whose
    /// gender is the shown gender or GENDER_BOTH; _Gender is cast through int, so the two enum
    /// types are compared by their numbers.
    /// </summary>
    private void GetPreviwItems()
    {
        _PreviewItemLst.Clear();
        foreach (RewardDetail item in Singleton<DataManager>.Instance._giftDatas.GetUnits().Values)
        {
            if (item.id >= 640001 && item.id <= 640024)
            {
                if ((item.gender == (GENDER)(int)_Gender) || item.gender == GENDER.GENDER_BOTH)
                {
                    _PreviewItemLst.Add(item);
                }
            }
        }
    }

    /// <summary>
    /// For each id in order, appends every shop entry with that shopid; callers clear
    /// _RandomShopLst first, and a repeated id adds its entry again.
    /// </summary>
    void UpdateRandomItems(List<int> _randomIds)
    {
        for (int i = 0; i < _randomIds.Count; i++)
        {
            int tid = _randomIds[i];
            foreach (ExchangeShopInfo data in Singleton<DataManager>.Instance._exchangeShopDatas.GetUnits().Values)
            {
                if (data.shopid == tid)
                {
                    _RandomShopLst.Add(data);
                }
            }
        }
    }

    /// <summary>
    /// Makes two passes over shop config, each keeping only entries whose item exists, matches the
    /// shown gender or Both, and has the current type. The first pass collects entries without the
    /// overhead flag. The second sets bestExchangeItem to an overhead entry, the last one met if
    /// there are several. If none matches, bestExchangeItem keeps its earlier value.
    /// </summary>
    void UpdateItems()
    {
        _ExchangeShopInfoLst.Clear();
        Item item;
        foreach (ExchangeShopInfo data in Singleton<DataManager>.Instance._exchangeShopDatas.GetUnits().Values)
        {
            item = ItemDataManager.Instance.GetItem(data.cid);
            if (item != null)
            {
                if (item.Gender == _Gender || item.Gender == Gender.Both)
                {
                    if (data.type == constellationType)
                    {
                        if (!data.overhead)
                        {
                            _ExchangeShopInfoLst.Add(data);
                        }
                    }
                }
            }
        }

        foreach (ExchangeShopInfo data in Singleton<DataManager>.Instance._exchangeShopDatas.GetUnits().Values)
        {
            item = ItemDataManager.Instance.GetItem(data.cid);
            if (item != null)
            {
                if (item.Gender == _Gender || item.Gender == Gender.Both)
                {
                    if (data.type == constellationType)
                    {
                        if (data.overhead)
                        {
                            bestExchangeItem = data;
                        }
                    }
                }
            }
        }
    }
    #endregion

    /// <summary>
    /// Shows only the largest nonzero unit: 90061 seconds gives 1 day, and 3700 gives 1 hour. Under
    /// an hour, minutes plus one are shown, so 125 seconds gives om 2 and shows 3, and 30 seconds
    /// shows 1.
    /// </summary>
    private string GetTimeText(int seconds)
    {
        int day = seconds / 60 / 60 / 24;
        int oh = seconds / 60 / 60 % 24;
        int om = seconds / 60 % 60;
        if (day != 0)
        {
            return day+ Helper.GetLanguage(9077);
        }
        else if (oh != 0)
        {
            return oh+ Helper.GetLanguage(9078);
        }
        return (om+1)+ Helper.GetLanguage(9079);
    }
}
