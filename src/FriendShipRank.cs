//好友积分排行榜 UI
using System.Collections.Generic;
using BELROREN;
using Common;
using UnityEngine;
using System;

/// <summary>
/// Shows friends ranked by friendship points in a looping scroll view, marking the top three and
/// the player's own row, with a popup menu for other players.
/// </summary>
public class FriendShipRank
{
    private GameObject _boardRoot;

    private UILabel _labMyPoint;

    private GameObject _itemPfb;

    private UIGrid _grid;

    private List<GameObject> GoPools = new List<GameObject>();

    /// <summary>
    /// Holds the list given to the last SetData; a row's rank is taken from its entry's position in
    /// this list.
    /// </summary>
    private List<FriendPointInfo> _rankLst = new List<FriendPointInfo>();

    private UIScrollViewLoop _rankScrollLoop;


    /// <summary>
    /// Recomputed from the list position in every SetItemData, so the increment at the end of that
    /// method never carries over to the next row.
    /// </summary>
    private int rankLv = 1;

    public FriendShipRank(GameObject _root)
    {
        _boardRoot = _root;
        _grid = Helper.GetElement<UIGrid>(_boardRoot, "Panel/Grid");
        _labMyPoint = Helper.GetElement<UILabel>(_boardRoot, "LabFriendShipPoint");
        _rankScrollLoop = Helper.GetElement<UIScrollViewLoop>(_boardRoot, "Panel");
        // Unlike the other boards, the row template comes from a separate prefab resource instead
        // of a child of the board.
        _itemPfb = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("friendShipRankItem") + ".prefab");
        _itemPfb.SetActive(false);
    }

    /// <summary>
    /// 进来我们只传己方积分过来
    /// </summary>
    /// <param name="myPoint"></param>
    /// <param name="rankLst"></param>
    /// <param name="repos"></param>
    public void SetData(int myPoint,List<BELROREN.FriendPointInfo> rankLst , bool repos = true)
    {
        rankLv = 1;
        _rankLst = rankLst;

        // Entries are boxed to object for the loop's generic interface, and SetItemData is the
        // callback that fills a row with one entry.
        _rankScrollLoop.Init(_itemPfb, rankLst.ConvertAll(data => data as object), SetItemData);

        _labMyPoint.text = myPoint.ToString();
    }

    private void SetItemData(GameObject go, object data)
    {
        BELROREN.FriendPointInfo info = (BELROREN.FriendPointInfo)data;

        // The rank is the 1-based list position: the third entry in the list gets rank 3.
        rankLv = _rankLst.IndexOf(info) + 1;

        UISprite iconVip = Helper.GetElement<UISprite>(go, "up/vip");
        UISprite sprTop = Helper.GetElement<UISprite>(go, "SprrankTop");
        UILabel nameLabel = Helper.GetElement<UILabel>(go, "up/Name");
        UILabel levelLabel = Helper.GetElement<UILabel>(go, "SpriteGendergong/LabelLevel");
        UILabel point = Helper.GetElement<UILabel>(go, "Label_fen");

        UITexture headIcon = Helper.GetElement<UITexture>(go, "SpriteGendergong/TextureIcon");

        UISprite selfSpr = Helper.GetElement<UISprite>(go, "SprBg");

        UISprite icon = Helper.GetElement<UISprite>(go, "SpriteGendergong");

        point.text = info.point.ToString();
        nameLabel.text = info.nick;
        levelLabel.text = "Lv." + info.level.ToString();

        // The avatar frame sprite is chosen by gender.
        icon.spriteName = info.gender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";

        iconVip.spriteName = "VIP" + info.viplevel;
        // The VIP badge is hidden at VIP level 0.
        iconVip.gameObject.SetActive(info.viplevel > 0);

        RoleData.GetHeadIcon(info.usersn, headIcon, info.icon, info.head_url, info.head_md5);


        //前三名特殊处理
        if (rankLv <= 3)
        {
            sprTop.gameObject.SetActive(true);
            UILabel sprLabel = Helper.GetElement<UILabel>(go, "SprrankTop/Label");
            sprLabel.text = rankLv.ToString();
            switch (rankLv)
            {
                case 1:
                    sprTop.spriteName = "huangguan-jin";
                    break;
                case 2:
                    sprTop.spriteName = "huangguan-yin";
                    break;
                case 3:
                    sprTop.spriteName = "huangguan-tong";
                    break;
            }
            UILabel rank = Helper.GetElement<UILabel>(go, "LabRank");
            rank.gameObject.SetActive(false);

        }
        else
        {
            sprTop.gameObject.SetActive(false);
            UILabel rank = Helper.GetElement<UILabel>(go, "LabRank");
            rank.gameObject.SetActive(true);
            rank.text = rankLv.ToString() ;
        }


        // The player's own row gets a different background so it stands out in the list.
        if (info.usersn == RoleManager.Instance.SelfData.ID)
            selfSpr.spriteName = "bt_pic_familylan1";
        else
            selfSpr.spriteName = "bt_pic_familylan2";

        UIEventListener.Get(go).onClick = OnClickItem;
        // The row name is the user serial number, which OnClickItem parses back to identify the
        // player.
        go.name = info.usersn.ToString();
        rankLv++;
    }

    private void OnClickItem(GameObject go)
    {
        int targetSn = int.Parse(go.transform.name);
            ////不打开自己的信息菜单
            if (targetSn == RoleManager.Instance.SelfData.ID)
                return;

        Vector2 p;
        // The menu opens only if a click position is found; it offers viewing the player and a
        // private chat, and both lambdas capture the serial number.
        if (Helper.TryGetClickButtonPosition(go, out p))
        {
            int usersn = targetSn;
            List<MenuButton> buttons = new List<MenuButton>();
            MenuButton menu = new MenuButton(Helper.GetLanguage(1153), (object obj) => { SocialSystemMgr.Ins.GoLookPlayer(usersn); });
            buttons.Add(menu);
            menu = new MenuButton(Helper.GetLanguage(4011), (object obj) => { SocialSystemMgr.Ins.PrivateChatPlayer(usersn); });
            buttons.Add(menu);
            UIManager.OpenWindow("PopupMenuWindow", p, buttons);
        }
        
    }

    /// <summary>
    /// 通过usersn翻找指定的FriendPointInfo映射的数据
    /// </summary>
    /// <param name="_usn"></param>
    /// <returns></returns>
    private FriendPointInfo GetFriendPointInfoByUsn(int _usn)
    {
        // Linear search over the current ranking list; returns the first entry with the given
        // serial number, or null when none matches.
        FriendPointInfo _finfo = null;
        foreach (FriendPointInfo _info in _rankLst)
        {
            if (_info.usersn == _usn)
            {
                _finfo = _info;
                break;
            }
        }
        return _finfo;
    }

}
