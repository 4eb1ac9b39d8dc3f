/*
 * Shows the level-up reward panel. The level, an optional gift list and an optional cash amount
 * come in as window arguments. The reward row for the level is read from _levelExpDatas. It fills
 * the heart and gcash counts and an optional item slot, and reports each gain through
 * AliCollection. The title slide tween starts on open, and its finish callback reveals the title
 * background, replays the alpha tween and shows the effect. The OK button opens at most one
 * follow-up (gifts, pet level-up or a feed tip), clears RoleManager's level-up flag and closes.
 * The three reward frames open item tips.
 */
using System.Collections.Generic;
using UnityEngine;
using Common;
using BELROREN;

public class RoleLevelUpWindow : UIWindow
{
    private UIButton okBtn;

    private List<BagData> bagDatas = null;

    private UILabel tipsLab;
    private GameObject itemGO;
    private UIScrollView itemView;
    private UIGrid itemGrid;

    private UILabel count0Lab, count1Lab, count2Lab, timeLab;
    private UITexture itemTex;
    private UISprite frame;

    private UIButton btn0, btn1, btn2;

    private Item item;
    /// <summary>
    /// Null when the second argument is null or not a List&lt;int&gt;; when it is non-empty, OK
    /// opens HeartGiftWindow with it and _gcash.
    /// </summary>
    private List<int> _gifts = new List<int>();
    /// <summary>
    /// Assigned only when a third window argument is passed.
    /// </summary>
    private int _gcash;

    private UITexture titleSpr;
    private EffectTarget eff;
    private TweenPosition twnPos;
    private TweenAlpha twnAlp;
    private UITexture titleBgSpr;

    private GameObject rewardItem2GO;

    protected override void OnOpen(params object[] pars)
    {
        int level = (int)pars[0];
        _gifts = pars[1] != null ? pars[1] as List<int> : null;
        if (pars.Length > 2)
        {
            _gcash = (int)pars[2];
        }

        tipsLab = GetChildComponent<UILabel>("Mask/Board/lab_tips");

        itemGO = GetChild("Mask/Board/item_view/Grid/RewardItem");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/item_view");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/item_view/Grid");

        okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
        rewardItem2GO = GetChild("Mask/Board/item_view/Grid/RewardItem_2");

        count0Lab = GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_0/lab_count_0");
        count1Lab = GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_1/lab_count_1");
        count2Lab = GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_2/lab_count_2");
        timeLab = GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_2/lab_time");
        itemTex = GetChildComponent<UITexture>("Mask/Board/item_view/Grid/RewardItem_2/tex_item");
        frame = GetChildComponent<UISprite>("Mask/Board/item_view/Grid/RewardItem_2/frame");
        btn0 = GetChildComponent<UIButton>("Mask/Board/item_view/Grid/RewardItem_0/frame");
        EventDelegate.Add(btn0.onClick, onBtn0Clicked);
        btn1 = GetChildComponent<UIButton>("Mask/Board/item_view/Grid/RewardItem_1/frame");
        EventDelegate.Add(btn1.onClick, onBtn1Clicked);
        btn2 = GetChildComponent<UIButton>("Mask/Board/item_view/Grid/RewardItem_2/frame");
        EventDelegate.Add(btn2.onClick, onBtn2Clicked);

        titleSpr = GetChildComponent<UITexture>("Mask/Board/Background/spr_title");
        titleBgSpr = GetChildComponent<UITexture>("Mask/Board/Background/spr_title_bg");
        eff = GetChildComponent<EffectTarget>("Mask/Board");

        twnPos = GetChildComponent<TweenPosition>("Mask/Board/Background/spr_title");
        twnAlp = GetChildComponent<TweenAlpha>("Mask/Board/Background/spr_title_bg");
        EventDelegate.Add(twnPos.onFinished, onTwnPosFinished);

        tipsLab.text = string.Format(Helper.GetLanguage(9554), level);

        // The table is indexed from zero while levels start at one, so level 1 reads row 0.
        BELROREN.PlayerLevelInfo unit = DataManager.Instance._levelExpDatas.GetUnit(level - 1);
        count0Lab.text = unit.heart.ToString();
        AliCollection.gainCoins(Helper.GetLanguage(9139), Helper.GetLanguage(9140), unit.heart);

        count1Lab.text = unit.gcash.ToString();
        AliCollection.gainCoins(Helper.GetLanguage(9139), Helper.GetLanguage(31), unit.gcash);

        // The third slot, RewardItem_2, is shown only when the row names an item code above 0;
        // otherwise it is hidden and item stays unset.
        if (unit.itemcode > 0)
        {
            rewardItem2GO.SetActive(true);

            item = ItemDataManager.Instance.GetItem(unit.itemcode);

            // For types 0 and 3, itemcnt goes into the time label: -1 selects language entry 123,
            // and any other value is formatted into entry 171. The count label is blank, and one
            // item is reported.
            if (item.Type == 0 || item.Type == 3)
            {
                if (unit.itemcnt == -1)
                {
                    timeLab.text = Helper.GetLanguage(123);
                }
                else
                {
                    timeLab.text = string.Format(Helper.GetLanguage(171), unit.itemcnt);
                }
                count2Lab.text = string.Empty;

                AliCollection.gainItems(Helper.GetLanguage(9139), item.Name, 1);
            }
            else
            {
                // For other types, itemcnt is shown as a count and reported as the quantity
                // gained.
                timeLab.text = string.Empty;

                count2Lab.text = unit.itemcnt.ToString();
                AliCollection.gainItems(Helper.GetLanguage(9139), item.Name, unit.itemcnt);
            }

            // Loads the images the same way as RoleDressingItem.SetData: color from ShopPreview
            // and alpha from ShopPreviewAlpha, with UITextureAlpha added once and a 0.8 scale.
            var texName = item.Avatar;
            itemTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + texName) + ".png");
            itemTex.MakePixelPerfect();
            var alphaTexComp = itemTex.gameObject.GetComponent<UITextureAlpha>();
            if (alphaTexComp == null)
            {
                alphaTexComp = itemTex.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaTexComp.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + texName + ".png")));
            itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

            Helper.SetCommomItemQuality(frame, item.Quality);
        }
        else
        {
            rewardItem2GO.SetActive(false);
        }

        // onTwnPosFinished was registered on this tween above, so the rest of the title reveal
        // follows when the slide ends.
        twnPos.PlayForward();
        SoundController.Instance.PlaySoundEffect(2049);
        Helper.SetUILayer(_root);
    }

    void onTwnPosFinished()
    {
        // ResetToBeginning makes the alpha tween replay from its start each time the slide
        // finishes.
        titleBgSpr.gameObject.SetActive(true);
        twnAlp.ResetToBeginning();
        twnAlp.PlayForward();

        eff.ShowEffect(0.0f);
    }
    /// <summary>
    /// Gifts take priority over the pet level-up window, which takes priority over the feed tip.
    /// needMsgFeed is cleared so the tip shows once. The level-up flag is cleared and this window
    /// closed in every case.
    /// </summary>
    public void onBtnOkClicked()
    {
        if (_gifts != null && _gifts.Count > 0)
        {
            BELROREN.UIManager.OpenWindow("HeartGiftWindow", _gifts, _gcash);
        }
        else if (PetManager.Instance.isLevelUp)
        {
            BELROREN.UIManager.OpenWindow("PetLevelUpWindow");
        }
        else if (PetManager.Instance.needMsgFeed)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7022), 0.5f);
            PetManager.Instance.needMsgFeed = false;
        }
        RoleManager.Instance.isLevelUp = false;
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }

    /// <summary>
    /// The first two frames show tips for fixed item IDs rather than for the level's reward row.
    /// </summary>
    public void onBtn0Clicked()
    {
        Item titem = ItemDataManager.Instance.GetItem(700005);
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), titem.Name, titem.Tip, false, null);
    }
    public void onBtn1Clicked()
    {
        Item titem = ItemDataManager.Instance.GetItem(700001);
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), titem.Name, titem.Tip, false, null);
    }
    /// <summary>
    /// Uses the item loaded in OnOpen; that frame is only visible when the level grants an item.
    /// </summary>
    private void onBtn2Clicked()
    {
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
    }
}
