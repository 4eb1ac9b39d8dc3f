/*
 * Builds one list row per entry in the gift-open table by cloning a template child. A click on a
 * row opens a centered item tip that lists the gift's items with their amounts. Rows are stored by
 * their GameObject, so the click handler finds the row's info through the pressed button's
 * GameObject.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using BELROREN;
using cmd = BELROREN;

public class GuildGiftReviewWindow : UIWindow
{

    UIButton closeBtn;
    public GameObject giftInfoGO;
    public UIScrollView giftList;
    public UIGrid grid;
    Dictionary<object, GuildGiftReviewInfo> giftDict = new Dictionary<object, GuildGiftReviewInfo>();

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		giftList = GetChildComponent<UIScrollView>("Mask/Board/gift_list");
		grid = GetChildComponent<UIGrid>("Mask/Board/gift_list/Grid");
		giftInfoGO = GetChild("Mask/Board/gift_list/Grid/GiftInfo");

        var dict = DataManager.Instance._guildGiftOpenDatas.GetUnits();
        foreach (var pair in dict)
        {
            // The template is cloned under the grid and renamed with its gift level, for example
            // gift_3.
            GameObject newGo = PrefabManager.Instantiate(giftInfoGO, grid.transform);
            newGo.name = "gift_" + pair.Value.gift_level;
            newGo.SetActive(true);
            GuildGiftReviewInfo info = new GuildGiftReviewInfo(newGo);
            EventDelegate.Add(info.btn.onClick, onGiftInfoClicked);

            // Each clone is a new object, so Add never meets a duplicate key.
            giftDict.Add(newGo, info);
            info.setup(pair.Value);

        }
		
		// The grid is laid out once after all rows exist, then the scroll view is reset to its
		// start.
		grid.Reposition();
		giftList.ResetPosition();
    }

    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onGiftInfoClicked()
    {
        GuildGiftReviewInfo info;
        // The key is the button's GameObject, which is the same object stored when the row was
        // created.
        giftDict.TryGetValue(UIButton.current.gameObject, out info);
        GuildGift giftInfo = DataManager.Instance._guildGiftDatas.GetUnit(info.GiftLevel);
        StringBuilder strb = new StringBuilder(Helper.GetLanguage(2341));
        for (int i = 0, length = giftInfo.dataid.Count; i < length; ++i)
        {
            Item item = ItemDataManager.Instance.GetItem(giftInfo.dataid[i]);
            // Every line except the last ends with a line break, so the text has no trailing blank
            // line.
            if (i < length - 1)
                strb.AppendLine(string.Format("{0}  {1}", item.Name, giftInfo.max_[i]));
            else
                strb.Append(string.Format("{0}  {1}", item.Name, giftInfo.max_[i]));
        }

         // The tip title is formatted with the gift level of the clicked row.
         string str = string.Format(Helper.GetLanguage(2342), info.GiftLevel);
        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), str, strb.ToString(), false, null);
    }

}
