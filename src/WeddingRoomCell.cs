/*
 * Binds one table-view row to a wedding room record fetched by slot through the Func in
 * extParam[0]. The row click passes the slot to the Action<int> in extParam[1], and the enter
 * button to the one in extParam[2]. update fills both head icons, the levels, the names and the
 * audience count. It then picks the enter button, a status text or a finished tag from the room's
 * start time. The highlight uses a static _selectslot that is separate from BlessCell's.
 */
using System;
using UnityEngine;
using CW = BELROREN;
using XLua;
[Hotfix]
internal class WeddingRoomCell : TableView.ElementBase
{

    // 属性 ===============================================================
    private UITexture _gongicon;
    private UILabel _gonglv;
    private UILabel _gongname;

    private UITexture _shouicon;
    private UILabel _shoulv;
    private UILabel _shouname;

    private UILabel _num;

    private GameObject _select;
    
    /// <summary>
    /// This is shared by every WeddingRoomCell; each row redraws its highlight only on update or
    /// setSelect.
    /// </summary>
    public static int _selectslot = 0;

    private UIButton _btnenter;
    private UILabel _btntitle;

    private UISprite _finishtag;
    //init
    public WeddingRoomCell()
    {
    }

    /*
      setObject 加载挂件对象
    */
    public override void setObject(GameObject _o)
    {
        base.setObject(_o);

        UIEventListener.Get(root).onClick = onBgClick;

        _gongicon = Helper.GetElement<UITexture>(root, "userIcongong/icon");
        _gonglv = Helper.GetElement<UILabel>(root, "userIcongong/lv");
        _gongname = Helper.GetElement<UILabel>(root, "LabelNamegong");

        _shouicon = Helper.GetElement<UITexture>(root, "userIconshou/icon");
        _shoulv = Helper.GetElement<UILabel>(root, "userIconshou/lv");
        _shouname = Helper.GetElement<UILabel>(root, "LabelNameshou");

        _num = Helper.GetElement<UILabel>(root, "LabelNum");

        _btnenter = Helper.GetElement<UIButton>(root, "ButtonEnter");
        UIEventListener.Get(Helper.GetGo(root, "ButtonEnter")).onClick = onEnterClick;

        _select = Helper.GetGo(root, "select");

        _btntitle = Helper.GetElement<UILabel>(root, "LabelState");
        _finishtag = Helper.GetElement<UISprite>(root, "Spritetag");
    }

    /*
      reset 重置
    */
    public override void reset()
    {
        base.reset();
    }

    /*
      update 更新
    */
    public override void update()
    {
        reset();

        Func<int, CW.PacketWeddingRoomInfo> fun = extParam[0] as Func<int, CW.PacketWeddingRoomInfo>;
        CW.PacketWeddingRoomInfo p = fun(_slot);
        
        RoleData.GetHeadIcon(p.creatersn, _gongicon, p.createricon, p.createrurl, p.creatermd5);
        RoleData.GetHeadIcon(p.couplesn, _shouicon, p.coupleicon, p.coupleurl, p.couplemd5);
        _gonglv.text = string.Format("Lv.{0}", p.createrlevel);
        _shoulv.text = string.Format("Lv.{0}", p.couplelevel);
        _gongname.text = p.creaternick;
        _shouname.text = p.couplenick;
                
        _select.SetActive(_selectslot == _slot);

        // Shows the current audience over the maximum, for example 3/20.
        _num.text= string.Format("{0}/{1}", p.nowaudience, p.maxaudience);

        // With startsec 0 only the enter button shows, with no title and no finished tag.
        if (p.startsec == 0)
        {
            _btnenter.gameObject.SetActive(true);
            _btntitle.text = string.Empty;
            _finishtag.gameObject.SetActive(false);
        }
        else
        {
            // The button stays hidden until startsec plus weddingMarchTime has passed. For
            // example, with startsec 1000 and march time 300, ServerTime 1200 hides the button and
            // shows text 2411. At 1300 or later the button and the finished tag show, because the
            // test is strictly greater.
            long cur = p.startsec + Singleton<LoversTreeMgr>.Instance.weddingMarchTime;
            if (cur > Singleton<Client>.Instance.ServerTime)
            {
                _btnenter.gameObject.SetActive(false);
                _btntitle.text = Helper.GetLanguage(2411);
                _finishtag.gameObject.SetActive(false);
            }
            else
            {
                _btnenter.gameObject.SetActive(true);
                _btntitle.text = string.Empty;
                _finishtag.gameObject.SetActive(true);
            }
        }
    }


    private void onBgClick(GameObject a)
    {
        Action<int> fun = extParam[1] as Action<int>;
        fun(_slot);
    }

    private void onEnterClick(GameObject a)
    {
        Action<int> fun = extParam[2] as Action<int>;
        // The enter button uses extParam[2] while the row background uses extParam[1], so the
        // owner receives the two actions through separate callbacks.
        fun(_slot);
    }

    [DoNotToLua]
    public void setSelect()
    {
        _select.SetActive(_selectslot == _slot);
    }
}
