/*
 * Builds a VIP welfare reward window: on open it wires the close and claim buttons, shows the
 * player's VIP level in a label, and fills a grid with reward cells for that level. FillReward
 * looks up the level's reward item and clones a hidden template cell for each shown item, using
 * FillItemTexture for the icon and FillRewardNum for the amount text. The VIP level is read in
 * OnOpen and kept in vipLv before FillReward runs, so that order must hold.
 */
using UnityEngine;
using Common;
using BELROREN;

public class VipWelfare : UIWindow
{
    /// <summary>
    /// VIP level captured at open; FillReward uses it to pick the reward entry.
    /// </summary>
    int vipLv;
    protected override void OnOpen(params object[] pars)
    {
        GameObject closeBtn = Helper.GetGo(_root, "Mask/Sprite/btnClose");
        UIEventListener.Get(closeBtn).onClick = OnCloseUI;

        GameObject ensureBtn = Helper.GetGo(_root, "Mask/Sprite/btnEnsure");
        UIEventListener.Get(ensureBtn).onClick = OnGotReward;

        UILabel btn_des = Helper.GetElement<UILabel>(_root, "Mask/Sprite/redList/Label");
        vipLv = RoleManager.Instance.SelfData.VIPLevel;
        // The level is passed as the single format argument to language text 2051.
        btn_des.text = string.Format(Helper.GetLanguage(2051), vipLv);

        FillReward();
        TopUI.Instance.HideHorseLamp();
        TopUI.Instance.HideAll();
    }

    void FillReward()
    {
        UIGrid parent = Helper.GetElement<UIGrid>(_root, "Mask/Sprite/Board/DragablePanel/Grid");
        GameObject itemObj = Helper.GetGo(_root, "Mask/Sprite/Board/DragablePanel/Grid/RewardItem1");
        // The template cell stays hidden and is only cloned; each clone is parented beside it in
        // the same grid.
        itemObj.SetActive(false);

        // Element 0 is the reward item id and element 1 its amount, which is read only when the
        // item is not type 2.
        int[] rewardData = Helper.GetVipWelfareReward(vipLv);
        int itemId = rewardData[0];
        Item item = ItemDataManager.Instance.GetItem(itemId);
        GameObject rewardItemOBJ = null;
        UITexture iconTexture;
        UILabel numLabel;
        // Type 2 items are expanded into one cell per entry of SubItems, each with the amount at
        // the same index in SubItemNums, so SubItemNums needs at least as many entries as
        // SubItems.
        if (item.Type == 2)
        {
            int subNum = 0;
            for (int i = 0; i < item.SubItems.Length; i++)
            {
                subNum = item.SubItems[i];
                Item subItem = ItemDataManager.Instance.GetItem(subNum);
                rewardItemOBJ = PrefabManager.Instantiate(itemObj, itemObj.transform.parent);
                rewardItemOBJ.SetActive(true);
                iconTexture = Helper.GetElement<UITexture>(rewardItemOBJ, "background/Icon");
                FillItemTexture(iconTexture , subItem.Avatar);
                numLabel = Helper.GetElement<UILabel>(rewardItemOBJ, "background/numLab");
                numLabel.text = subItem.Name + FillRewardNum(subItem, item.SubItemNums[i]);
            }
        }
        else
        {
            rewardItemOBJ = PrefabManager.Instantiate(itemObj, itemObj.transform.parent);
            rewardItemOBJ.SetActive(true);
            iconTexture = Helper.GetElement<UITexture>(rewardItemOBJ, "background/Icon");
            FillItemTexture(iconTexture, item.Avatar);
            numLabel = Helper.GetElement<UILabel>(rewardItemOBJ, "background/numLab");
            numLabel.text = item.Name + FillRewardNum(item, rewardData[1]);
        }

        // Asks the grid to lay out the new clones on its next update.
        parent.repositionNow = true;
    }

    /// <summary>
    /// Loads the preview icon and its separate alpha texture by avatar name, adds a UITextureAlpha
    /// to the icon object only if it lacks one, then scales the icon to 80 percent after
    /// MakePixelPerfect has set its native size.
    /// </summary>
    void FillItemTexture(UITexture texture,string avatar)
    {
        texture.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" +avatar)+".png");
        texture.MakePixelPerfect();
        UITextureAlpha uitex = texture.gameObject.GetComponent<UITextureAlpha>();
        if (uitex == null)
        {
            uitex = texture.gameObject.AddComponent<UITextureAlpha>();
        }

        uitex.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));

        texture.transform.localScale = new Vector3(0.8f, 0.8f, 1);
    }

    /// <summary>
    /// Builds the amount suffix appended after the item name: bag type 1 gives a count such as "X3"
    /// for 3, bag type 2 gives language text 123 when num is -1 or num followed by language text
    /// 4113 otherwise, and any other bag type gives an empty string.
    /// </summary>
    string FillRewardNum(Item item,int num)
    {
        string ret = string.Empty;
        if (item.BagType == 1)
        {
            ret = "X" + num;
        }
        else if (item.BagType == 2)
        {
            if (num == -1)
            {
                ret = Helper.GetLanguage(123);
            }
            else
            {
                ret = num + Helper.GetLanguage(4113);
            }
        }
        return ret;
    }

    void OnCloseUI(GameObject go)
    {
        // Closing is delegated to the UI manager's ReturnOpenWindow.
        BELROREN.UIManager.ReturnOpenWindow();
    }

    void OnGotReward(GameObject go)
    {
        // The claim button only sends the VIP reward request; nothing in this window changes here.
        VipManager.Ins.ReqeustVipReward();
    }
}
