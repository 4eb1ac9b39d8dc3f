/*
 * Runs the mystery shop window. On open it binds the UI elements, shows the riches bar and asks
 * the server for the shop list, then builds one grid cell per product ID from the reply. Cells are
 * pooled in itemGoLst and named by product ID, and that name is how the buy, tip and sold-status
 * lookups find the product again. Buy and refresh clicks check the player's funds locally and send
 * requests. The server replies arrive at handlers registered in OnInit and removed in OnDestroy;
 * they mark the bought cell sold, or trigger a fresh info request after a refresh.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace BELROREN
{
    public class MysteryShopWindow : UIWindow
    {
        #region 界面元素
        private UIButton backBtn;
        private GameObject refreshBtn;
        private UILabel refreshCostCoin;
        /// <summary>
        /// Cell of the product whose buy button was last clicked. OnBuyClick sets it and
        /// OnMysteryShopBuyRes reads it to show the sold-out marker, so it always reflects only the
        /// most recent click.
        /// </summary>
        private GameObject curBuyGo;
        /// <summary>
        /// Template cell from the layout. UpdateUI clones it under the grid whenever more products
        /// arrive than there are pooled cells.
        /// </summary>
        private GameObject oriPfbGo;
        private UILabel leftRefreshTime;
        private UILabel timeLab;
        private UIGrid grid;
        #endregion

        private int iLeftRefreshCount = 0;//神秘商店剩余刷新次数
        private List<int> ShopIds;//当前神秘商店所有商品ID
        private List<bool> BuyStatus;//当前商品的购买状态
        /// <summary>
        /// Pool of cells in grid order, where index i shows ShopIds[i]. Cells are added here but
        /// never removed.
        /// </summary>
        private List<GameObject> itemGoLst = new List<GameObject>();//格子GameObject列表
        private int RefreshCost;//刷新一次需多少元宝（服务端下发）

        #region framework
        /// <summary>
        /// Each handler is registered once per window instance and is matched one-to-one by the
        /// Unregister calls in OnDestroy.
        /// </summary>
        protected override void OnInit()
        {
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
                PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, OnMysteryShopInfoRes);
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
                PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, OnMysteryShopBuyRes);
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
                PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, OnMysteryShopRefresh);
            base.OnInit();
        }

        protected override void OnOpen(params object[] pars)
        {
            // Must run before RequestMysteryShopInfo, because the reply handler writes into the
            // labels bound here.
            InitElement();

            TopUI.Instance.HideAll();
            TopUI.Instance.Show(TopName.Riches);

            RequestMysteryShopInfo();
            base.OnOpen(pars);
        }
        #endregion

        #region UI事件
        /// <summary>
        /// 初始化UI元素 和事件监听
        /// </summary>
        private void InitElement()
        {
            //返回按钮
            backBtn = Helper.GetElement<UIButton>(this._root, "Mask/TopLeft/Return");
            //刷新按钮
            refreshBtn = Helper.GetGo(this._root, "Mask/BottomRight/Background/BtnRefresh");
            refreshCostCoin = Helper.GetElement<UILabel>(this._root, "Mask/BottomRight/Background/BtnRefresh/labCost");
            //格子
            oriPfbGo = Helper.GetGo(this._root, "Mask/BottomRight/Background/Board/DragablePanel/Grid/ItemInfo");
            //graid
            grid = Helper.GetElement<UIGrid>(this._root, "Mask/BottomRight/Background/Board/DragablePanel/Grid");
            //剩余刷新次数
            leftRefreshTime = Helper.GetElement<UILabel>(this._root, "Mask/BottomRight/Background/labRefreshCount");
            //刷新倒计时
            timeLab = Helper.GetElement<UILabel>(this._root, "Mask/BottomRight/Background/Others/timeSpr/Label");

            EventDelegate.Add(backBtn.onClick, OnCloseClick);
            UIEventListener.Get(refreshBtn).onClick = OnRefresh;
            // Before the first info reply, RefreshCost is still 0, or the value kept from an
            // earlier opening of this instance; OnMysteryShopInfoRes overwrites it.
            refreshCostCoin.text = RefreshCost.ToString();
        }

        /// <summary>
        /// 刷新显示
        /// </summary>
        private void UpdateUI()
        {
            GameObject itemGo;
            bool isNew = false;
            // Reuses pooled cells by index and instantiates only past the pool size. With 6 IDs
            // and 4 pooled cells, cells 0–3 are refilled with isNew false, and two clones are
            // added with isNew true.
            for (int i = 0; i < ShopIds.Count; i++)
            {
                if (i >= itemGoLst.Count)
                {
                    // Cloned under the grid's transform so that Reposition below lays it out with
                    // the other cells.
                    itemGo = PrefabManager.Instantiate(oriPfbGo, grid.transform);
                    isNew = true;
                    itemGoLst.Add(itemGo);
                }
                else
                {
                    itemGo = itemGoLst[i]; isNew = false;
                }
                // The cell name carries the product ID, and FillShopDetail, OnShowTips and
                // OnBuyClick parse it back. It must therefore be set before FillShopDetail runs.
                itemGo.name = ShopIds[i].ToString();
                itemGo.SetActive(true);
                ShenmiShopDetail data = GetItemDetailInfoById(ShopIds[i]);
                FillShopDetail(itemGo, data, isNew);
            }
            //重新对齐
            grid.Reposition();
        }
        #endregion

        #region 物品显示设置
        /// <summary>
        /// 填充单个物品外显
        /// </summary>
        /// <param name="go"></param>
        /// <param name="data"></param>
        private void FillShopDetail(GameObject go,ShenmiShopDetail data,bool init)
        {            
            UISprite sprFrame = Helper.GetElement<UISprite>(go, "spr_fragment"); ;                  //碎片图标
            UITexture texPreview = Helper.GetElement<UITexture>(go, "Preview"); ;                   //物品预览图
            GameObject goBtn = Helper.GetGo(go, "Button");                                          //购买按钮
            UILabel labCost = Helper.GetElement<UILabel>(go, "DiamondIcon/labCost");                //钻石消耗lab
            UILabel labCost1 = Helper.GetElement<UILabel>(go, "CoinIcon/labCost");                  //金币消耗lab
            UILabel labName = Helper.GetElement<UILabel>(go, "LabName");                            //物品名字
            UILabel labMeili = Helper.GetElement<UILabel>(go, "meiliSpr/Label");                    //魅力值
            UILabel labDisCountCost = Helper.GetElement<UILabel>(go, "disCountInfo/LabCost");       //折扣原价
            UISprite sprQuality = Helper.GetElement<UISprite>(go, "qualitySpr");                    //品质                     
            GameObject goSpinGold = Helper.GetGo(go, "CoinIcon");                                   //金币类型
            GameObject goSpinDiamond = Helper.GetGo(go, "DiamondIcon");                             //钻石类型
            GameObject goBought = Helper.GetGo(go, "sellOver");                                     //物品已售
            GameObject goCharm = Helper.GetGo(go, "meiliSpr");                                      //魅力之以及文字
            UILabel mLblGift = Helper.GetElement<UILabel>(go, "numLabel");                          //礼包数量
            //---------------------------------------------
            Item item = ItemDataManager.Instance.GetItem(data.itemcode), preItem = item;
            labDisCountCost.transform.parent.gameObject.SetActive(false);
            labName.text = item.Name;

            //魅力值
            goCharm.SetActive(item.Charm != 0);
            labMeili.text = item.Charm.ToString();

            //品质
            Helper.SetShopItemQuality(sprQuality, item.Quality);

            //钻石/金币类型
            goSpinDiamond.SetActive(data.moneytype == MONEYTYPE.MCASH);
            // Each money icon is shown only for its own type, so a type that is neither leaves
            // both icons hidden. Both cost labels always get the same amount.
            goSpinGold.SetActive(data.moneytype == MONEYTYPE.GCASH);

            labCost.text = data.moneycost.ToString();
            labCost1.text = data.moneycost.ToString();

            //礼包数量
            mLblGift.text = string.Format("×{0}",data.itemcnt);
            //--
            Texture preTex;
            // Both branches load the preview from ShopPreview/<Avatar>.png and its alpha mask from
            // ShopPreviewAlpha/<Avatar>.png, adding UITextureAlpha on first use. They differ only
            // in showing the fragment sprite for avatar frames.
            if (item.Type == (uint)UseType.AvatarFrame)
            {
                //偷个懒，直接碎片图标用系统的，fuck策划
                preTex = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + preItem.Avatar) + ".png");
                //设置贴图透明度
                UITextureAlpha pTextureAlpha = texPreview.gameObject.GetComponent<UITextureAlpha>();
                if (pTextureAlpha == null)
                {
                    pTextureAlpha = texPreview.gameObject.AddComponent<UITextureAlpha>();
                }
                pTextureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + preItem.Avatar + ".png")));
                sprFrame.gameObject.SetActive(true);
            }
            else
            {
                preTex = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
                //设置贴图透明度
                UITextureAlpha pTextureAlpha = texPreview.gameObject.GetComponent<UITextureAlpha>();
                if (pTextureAlpha == null)
                {
                    pTextureAlpha = texPreview.gameObject.AddComponent<UITextureAlpha>();
                }
                pTextureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                sprFrame.gameObject.SetActive(false);
            }
            texPreview.mainTexture = preTex;
            texPreview.MakePixelPerfect();
            //购买状态
            goBought.SetActive(BuyStatus[ShopIds.IndexOf(int.Parse(go.name))]);
            //事件
            UIEventListener.Get(goBtn).onClick = OnBuyClick;
            // The sold marker above comes from BuyStatus at the index of this cell's ID in
            // ShopIds; with duplicate IDs, the first match is used. Clicks on the button buy, and
            // clicks elsewhere on the cell show tips.
            UIEventListener.Get(go).onClick = OnShowTips;
        }
        #endregion

        #region UI点击快捷操作
        /// <summary>
        /// 显示物品详情
        /// </summary>
        /// <param name="go"></param>
        private void OnShowTips(GameObject go)
        {
            // The clicked cell's name is its product ID. Avatar frame items open nothing; other
            // items open the role dressing view, with a callback that shows the item tip window.
            ShenmiShopDetail item = GetItemDetailInfoById(int.Parse(go.name));
            Item _item = ItemDataManager.Instance.GetItem(item.itemcode);
            if (_item.Type != (uint)UseType.AvatarFrame)
            {
                Helper.OpenRoleDressing(_item, () => { UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null); });
            }
        }
        #endregion

        #region 服务器返回结果处理
        /// <summary>
        /// 神秘商店信息返回结果处理（下发数据源）
        /// </summary>
        /// <param name="res"></param>
        private void OnMysteryShopInfoRes(MemoryStream res)
        {
            // Replaces ShopIds and BuyStatus wholesale with the server lists, which are read index
            // by index as a pair. It then updates the remaining count, the refresh cost and the
            // grid.
            CS_PacketMysteryShopInfoRes data = Serializer.Deserialize<CS_PacketMysteryShopInfoRes>(res);
            iLeftRefreshCount = data.remaintimes;
            ShopIds = data.pid;
            BuyStatus = data.bought;
            leftRefreshTime.text = iLeftRefreshCount.ToString();
            refreshCostCoin.text = data.gcash.ToString();
            RefreshCost = data.gcash;
            UpdateUI();
        }
        /// <summary>
        /// 神秘商店商品购买结果
        /// </summary>
        /// <param name="res"></param>
        private void OnMysteryShopBuyRes(MemoryStream res)
        {
            CS_PacketMysteryShopBuyRes data = Serializer.Deserialize<CS_PacketMysteryShopBuyRes>(res);
            // On success it marks the last clicked cell sold out locally rather than re-requesting
            // the list. It also pops the "shenmishop" entry pushed in OnBuyClick.
            if (Helper.CheckServerErrorCode(data.res))
            {
                GameObject boughtSpr = Helper.GetGo(curBuyGo, "sellOver");
                boughtSpr.SetActive(true);
                TopUI.Instance.ShowTip(Helper.GetLanguage(9073));
                Singleton<AliCollection>.Instance.Pop("shenmishop");
            }
        }
        /// <summary>
        /// 神秘商店刷新
        /// </summary>
        /// <param name="res"></param>
        private void OnMysteryShopRefresh(MemoryStream res)
        {
            CS_PacketMysteryShopRefreshRes data = Serializer.Deserialize<CS_PacketMysteryShopRefreshRes>(res);
            // A successful refresh re-requests the shop list, and that reply rebuilds the grid.
            // The next refresh price from this reply replaces RefreshCost.
            if (Helper.CheckServerErrorCode(data.res))
            {
                //发送刷新请求
                RequestMysteryShopInfo();
                //更新下次刷新元宝
                refreshCostCoin.text = data.nextgcash.ToString();
                RefreshCost = data.nextgcash;
                // Reports the refresh with a fixed amount of 20, not with the RefreshCost value.
                AliCollection.consumeCoins(Helper.GetLanguage(9081), Helper.GetLanguage(31), 20);
            }
        }
        #endregion

        #region 客户端请求
        /// <summary>
        /// 请求神秘商店信息
        /// </summary>
        private void RequestMysteryShopInfo()
        {
            // Carries only the protocol IDs. The reply arrives asynchronously at
            // OnMysteryShopInfoRes.
            CS_PacketMysteryShopInfoReq data = new CS_PacketMysteryShopInfoReq();
            data.id1 = PacketID.ITEM_PROTOCOL;
            data.id2 = PacketID2.ITEM_MYSTERY_SHOP_INFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(data);
        }
        #endregion

        #region
        /// <summary>
        /// 根据物品ID获取物品详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private ShenmiShopDetail GetItemDetailInfoById(int id)
        {
            ShenmiShopDetail item = null;
            // Linear scan over the mystery shop table. It returns the first entry whose pid equals
            // id, or null when none matches.
            foreach (var detail in Singleton<DataManager>.Instance._mysteryShopDatas.GetUnits().Values)
            {
                if (id == detail.pid)
                {
                    item = detail;
                    break;
                }
            }
            return item;
        }
        #endregion

        #region 
        /// <summary>
        /// 点击关闭按钮事件
        /// </summary>
        private void OnCloseClick()
        {
            UIManager.ReturnOpenWindow();
        }

        /// <summary>
        /// 点击刷新事件
        /// </summary>
        /// <param name="go"></param>
        private void OnRefresh(GameObject go)
        {
            //检查钱是否足够
            if (RoleManager.Instance.SelfData.Gold < RefreshCost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(27));
                return;
            }
            // Only reached when Gold is at least RefreshCost, so an equal balance is enough. The
            // server reply is handled in OnMysteryShopRefresh.
            CS_PacketMysteryShopRefreshReq data = new CS_PacketMysteryShopRefreshReq();
            data.id1 = PacketID.ITEM_PROTOCOL;
            data.id2 = PacketID2.ITEM_MYSTERY_SHOP_REFRESH;
            Singleton<Client>.Instance._tcpClient.Channel.Send(data);
        }

        /// <summary>
        /// 点击购买事件（需确认）
        /// 点击后发送请求,若成功低昂次呢_协议返回成功后再操作
        /// </summary>
        /// <param name="go"></param>
        private void OnBuyClick(GameObject go)
        {
            // go is the buy button, so its parent is the cell whose name holds the product ID. The
            // cell is kept for the buy reply.
            curBuyGo = go.transform.parent.gameObject;
            int pid = int.Parse(go.transform.parent.name);
            ShenmiShopDetail items = GetItemDetailInfoById(pid);
            // Diamond products are checked against Diamond; every other money type is checked
            // against Gold.
            if (items.moneytype == MONEYTYPE.MCASH)
            {
                //钻石类型
                if (RoleManager.Instance.SelfData.Diamond < items.moneycost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(28));
                    return;
                }
            }
            else
            {
                //金币类型
                if (RoleManager.Instance.SelfData.Gold < items.moneycost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(27));
                    return;
                }
            }
            // Queues a collection callback under "shenmishop", which OnMysteryShopBuyRes pops on a
            // successful buy.
            Singleton<AliCollection>.Instance.Push("shenmishop", () =>
            {
                AliCollection.consumeForItems(Helper.GetLanguage(9082),pid, 1);
            });

            BagData _bag = BagDataManager.Instance.GetBagItem(items.itemcode);
            var _item = ItemDataManager.Instance.GetItem(items.itemcode);
            // Opens a message box and skips the request when the player already holds this
            // equipment and its Number exceeds ServerTime by at least 5*365*24*60*60 =
            // 157,680,000. For example, a held item with Number = ServerTime + 200,000,000 stops
            // here, while one with ServerTime + 1,000 goes on to the request.
            if (_bag.ID != 0 && _item.BagType == (uint)Bag_Type.BagTypeEquip && (_bag.Number - (long)Singleton<Client>.Instance.ServerTime) >= 5 * 365 * 24 * 60 * 60)
            {
                UIManager.OpenWindow("MessageBoxWindow",
                    string.Format(Helper.GetLanguage(176), _item.Name));
                return;
            }
            // The server replies at OnMysteryShopBuyRes, which marks curBuyGo as sold.
            CS_PacketMysteryShopBuyReq data = new CS_PacketMysteryShopBuyReq();
            data.id1 = PacketID.ITEM_PROTOCOL;
            data.id2 = PacketID2.ITEM_MYSTERY_SHOP_BUY;
            data.pid = pid;
            Singleton<Client>.Instance._tcpClient.Channel.Send(data);
        }
       #endregion


        protected override void OnDestroy()
        {
            // Unregisters the three handlers from OnInit so the dispatcher stops routing shop
            // replies to this window once it is destroyed.
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
                PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, OnMysteryShopInfoRes);
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
                PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, OnMysteryShopBuyRes);
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
                PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, OnMysteryShopRefresh);
            base.OnDestroy();
        }

        protected override void OnClose()
        {
            
            base.OnClose();
        }

    }
}
