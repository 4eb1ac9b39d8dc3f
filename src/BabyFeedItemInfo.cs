/*
 * Drives one row of the baby-feeding list, built on a cloned row object. The owner calls SetData
 * once with an item to fill the name, icon and quality frame. It calls UpdateData again whenever
 * the bag changes, which switches the row between an owned state (count and Use button) and a shop
 * state (price and Buy button). Use sends a feed request to the server; Buy and a click on the row
 * itself open other windows.
 */
using UnityEngine;
using XLua;
using BELROREN;
using System.Linq;
using Common;

public class BabyFeedItemInfo : ChildWindow {
  public GameObject gameObject;
  private UIButton btnUse;
  private UIButton btnBuy;

  private UILabel nameLab;
  private GameObject layercount;
  private UILabel countLab;
  private GameObject layerprice;
  private UILabel priceLab;
  private GameObject spriteDiamond;
  private GameObject spriteGold;
  private UISprite SpriteQuality;
  private UITexture iconTex;

  private Item item;

  public BabyFeedItemInfo(GameObject go)
    : base(go) {
    this.gameObject = go;

    // A click on the row's own button opens the item tip.
    EventDelegate.Add(go.GetComponent<UIButton>().onClick, OnTipsClicked);

    btnUse = GetChildComponent<UIButton>("btn_use");
    EventDelegate.Add(btnUse.onClick, OnUseClicked);
    btnBuy = GetChildComponent<UIButton>("btn_buy");
    EventDelegate.Add(btnBuy.onClick, OnBuyClicked);

    nameLab = GetChildComponent<UILabel>("name/lab_name");
    layercount = GetChild("count");
    countLab = GetChildComponent<UILabel>("count/lab_count");
    layerprice = GetChild("price");
    priceLab = GetChildComponent<UILabel>("price/lab_price");
    spriteDiamond = GetChild("price/Sprite_diamond");
    spriteGold = GetChild("price/Sprite_gold");
    iconTex = GetChildComponent<UITexture>("tex_icon");
    SpriteQuality = GetChildComponent<UISprite>("frame");
  }

  public void SetData(params object[] pars) {
    item = (Item)pars[0];
    nameLab.text = item.Name;
    iconTex.mainTexture = ResourceLoader.Load<Texture>(
      PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png"
    );

    // The alpha component is added only when missing, so calling SetData again on the same row
    // reuses it.
    UITextureAlpha alphaTexture = iconTex.gameObject.GetComponent<UITextureAlpha>();
    if (alphaTexture == null) {
      alphaTexture = iconTex.gameObject.AddComponent<UITextureAlpha>();
    }
    alphaTexture.SetAlphaTexture(ResourceLoader.Load<Texture>(
      PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/"
        + string.Concat(item.Avatar, ".png"))
    ));

    Helper.SetCommomItemQuality(SpriteQuality, item.Quality);

    UpdateData();
  }

  public void UpdateData() {
    // Bag ownership picks the row's mode; the shop lookup in the other branch is used only for
    // items the player does not hold.
    if (BagDataManager.Instance.IsContainsThisItemById(item.ID)) {
      BagData data = BagDataManager.Instance.GetBagItem(item.ID);
      layercount.SetActive(true);
      layerprice.SetActive(false);
      countLab.text = "X" + data.Number;
      btnUse.gameObject.SetActive(true);
      btnBuy.gameObject.SetActive(false);
      // Owned rows are renamed a_<id> and shop rows b_<id>, so any ordering by object name lists
      // owned items first (a_9 before b_1).
      gameObject.name = "a_" + item.ID;
    } else {
      ShopItem data = ShopDataManager.Instance.GetItemByItemId(item.ID);
      layercount.SetActive(false);
      layerprice.SetActive(true);
      // A diamond cost shows the diamond icon; every other cost type falls back to the gold icon.
      if (data.CostType == CostType.Diamond) {
        spriteDiamond.SetActive(true);
        spriteGold.SetActive(false);
      } else {
        spriteDiamond.SetActive(false);
        spriteGold.SetActive(true);
      }
      priceLab.text = data.Cost.ToString();
      btnUse.gameObject.SetActive(false);
      btnBuy.gameObject.SetActive(true);
      gameObject.name = "b_" + item.ID;
    }
  }

  private void OnUseClicked() {
    // Feeding needs a current baby in the house and is refused while that baby's m_isPlaying flag
    // is set. Each case shows a brief tip.
    if (!CoupleHouse.CurrentHouse.CurrentBaby) {
      TopUI.Instance.ShowTip(Helper.GetLanguage(8275), 0.5f);
      return;
    }
    if (CoupleHouse.CurrentHouse.CurrentBaby.m_isPlaying) {
      TopUI.Instance.ShowTip(Helper.GetLanguage(8276), 0.5f);
      return;
    }
    CS_PacketBabyFeedReq req = new CS_PacketBabyFeedReq();
    req.id1 = PacketID.SOCIAL_PROTOCOL;
    req.id2 = PacketID2.SOCIAL_COUPLE_BABY_FEED;
    req.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
    req.itemcode = item.ID;
    // One item per request. Counts are not changed locally and only update when UpdateData runs
    // again, as BabyFeedWindow does on bag messages.
    req.itemcnt = 1;
    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
  }

  private void OnBuyClicked() {
    ShopItem data = ShopDataManager.Instance.GetItemByItemId(item.ID);
    UIManager.OpenWindow("ItemBuyWindow", data);
  }

  private void OnTipsClicked() {
    UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
  }
}
