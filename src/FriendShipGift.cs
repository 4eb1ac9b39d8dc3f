//友情礼物
using System.Collections.Generic;
using BELROREN;
using Common;
using UnityEngine;
using System;

/// <summary>
/// Builds the gift board with one row per FriendGift table entry, showing the reward for the
/// player's gender and whether that tier is claimed, claimable or still locked.
/// </summary>
public class FriendShipGift
{
    private GameObject _boardRoot;
    private GameObject _itemPfb;

    /// <summary>
    /// Read once in the constructor, so it picks between the male and female reward id for every
    /// later SetData call.
    /// </summary>
    private bool IsBoy;

    private UIGrid _grid;

    private int _myPoint;

    private List<int> _gotIds;

    private UILabel _labMyPoint;

    /// <summary>
    /// Rows are matched to table entries by index and reused on later SetData calls instead of
    /// being instantiated again.
    /// </summary>
    private List<GameObject> GoPools = new List<GameObject>();

    /// <summary>
    /// Lets the one shared click handler find which reward was pressed; it is cleared at the start
    /// of each SetData.
    /// </summary>
    private Dictionary<UIButton, Item> rewardBtnsDict = new Dictionary<UIButton, Item>();

    public FriendShipGift(GameObject _root)
    {
        _boardRoot = _root;
        _itemPfb = Helper.GetGo(_boardRoot, "Panel/Grid/Item");
        _grid = Helper.GetElement<UIGrid>(_boardRoot, "Panel/Grid");
        IsBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        _labMyPoint = Helper.GetElement<UILabel>(_boardRoot, "LabFriendShipPoint");
        // The template row is hidden so that only its clones appear in the grid.
        _itemPfb.SetActive(false);
    }
    public void SetData(List<int> _gotIds,int _myPoint , bool _repos = true)
    {
        int index = 0;
        this._gotIds = _gotIds;
        this._myPoint = _myPoint;
        _labMyPoint.text = this._myPoint.ToString();

        rewardBtnsDict.Clear();
        foreach (FriendGift data in DataManager.Instance._friendGiftInfoDatas.GetUnits().Values)
        {
            GameObject go = null;
            // The pool only grows: with 5 table entries and 3 pooled rows, indices 3 and 4
            // instantiate new rows, and the next call reuses all 5.
            if (index >= GoPools.Count)
            {
                go = PrefabManager.Instantiate(_itemPfb, _grid.transform);
                GoPools.Add(go);
            }
            else
                go = GoPools[index];

            // The row name must stay the numeric gift id, because OnGotReward parses it back from
            // the button's parent.
            go.name = data.id.ToString();
            go.SetActive(true);
            SetItemData(go,data);
            index++;
        }
       // The window passes false after a claim, so the grid is not repositioned while the player
       // is looking at it.
       if(_repos)
            _grid.repositionNow = true;
    }

    private void SetItemData(GameObject _go,FriendGift _info)
    {
        UILabel friendShipPointLabel = Helper.GetElement<UILabel>(_go, "LabFriendShipPoint");
        UITexture texture = Helper.GetElement<UITexture>(_go, "Reward/Texture");
        UISprite qualitySpr = Helper.GetElement<UISprite>(_go, "Reward/qualitySpr");
        UIButton getBtn = Helper.GetElement<UIButton>(_go, "BtnGet");
        GameObject gotObj = Helper.GetGo(_go, "SprGot");

        friendShipPointLabel.text = string.Format(Helper.GetLanguage(9340), _info.friendpoint);

        Item item = ItemDataManager.Instance.GetItem(IsBoy ? _info.malerewardid : _info.femalerewardid);
        // The icon and its alpha mask are both loaded from the item's Avatar name, from the
        // ShopPreview and ShopPreviewAlpha folders.
        texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
        UITextureAlpha alpha = texture.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
            alpha = texture.gameObject.AddComponent<UITextureAlpha>();
        alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        texture.MakePixelPerfect();
        Helper.SetCommomItemQuality(qualitySpr, item.Quality);

        // The reward's quality frame opens its tip.
        UIButton rewardBtn = Helper.GetElement<UIButton>(_go, "Reward/qualitySpr");
        rewardBtnsDict[rewardBtn] = item;
        EventDelegate.Add(rewardBtn.onClick, onLoginRewardItemClicked);

        // A taken tier shows its mark; the others show the get button, live once the points reach the tier.
        bool bGot = _gotIds.Contains(_info.id);
        gotObj.SetActive(bGot);
        getBtn.gameObject.SetActive(!bGot);
        // The button is enabled once the points reach the tier, e.g. 120 points enables a
        // 100-point tier but not a 150-point one.
        getBtn.isEnabled = _myPoint >= _info.friendpoint;
        // Assigned with '=', so a reused row gets its handler replaced rather than added a second
        // time.
        UIEventListener.Get(getBtn.gameObject).onClick = OnGotReward;
    }

    private void OnGotReward(GameObject _go)
    {

        // The button's parent is the row, whose name SetData set to the gift id; the server's
        // answer is handled by FriendShipWindow.OnGotRewardRes.
        int goId = int.Parse(_go.transform.parent.name);

        CS_PacketFriendQuestGetReq request = new CS_PacketFriendQuestGetReq();
        request.id1 = PacketID.SOCIAL_PROTOCOL;
        request.id2 = PacketID2.SOCIAL_FRIEND_QUEST_GET;
        request.id = goId;

        Client.Instance._tcpClient.Channel.Send(request);
    }
    private void onLoginRewardItemClicked()
    {
        Item item;
        // UIButton.current is the button whose onClick is being dispatched, and it is used as the
        // key into rewardBtnsDict.
        rewardBtnsDict.TryGetValue(UIButton.current, out item);
        if (item == null)
            return;
        // Opens the dressing preview for the item, then the centered tip window with the item's
        // name and tip.
        Helper.OpenRoleDressing(item, () => UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null)); //含时装物品的Tip
    }
}
