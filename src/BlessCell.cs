/*
 * Binds one table-view row to a bless record. setObject looks up the row's textures, labels and
 * highlight once. update fetches the record for its slot through the Func in extParam[0] and fills
 * them. A row click passes the slot to the Action<int> in extParam[1]. The highlight compares the
 * slot with the static _selectslot.
 */
using System;
using UnityEngine;
using CW = BELROREN;
using XLua;
[Hotfix]
internal class BlessCell : TableView.ElementBase
{
    // 属性 ===============================================================
    protected UITexture _gongicon;
    protected UILabel _gonglv;
    protected UILabel _gongname;

    protected UITexture _shouicon;
    protected UILabel _shoulv;
    protected UILabel _shouname;

    protected UILabel _closelv;
    protected UILabel _blessnum;

    protected GameObject _select;

    /// <summary>
    /// This is shared by all BlessCell rows, so one assignment moves the selection for the whole
    /// list. Each row only redraws its highlight on update or setSelect.
    /// </summary>
    public static int _selectslot = 0;
    //init
    public BlessCell()
    {
    }

    /*
      setObject 加载挂件对象
    */
    public override void setObject(GameObject _o)
    {
        base.setObject(_o);

        UIEventListener.Get(root).onClick = onBgClick;

        // update and setSelect read these fields, so setObject must run before either of them.
        _gongicon = Helper.GetElement<UITexture>(root, "userIcongong/icon");
        _gonglv = Helper.GetElement<UILabel>(root, "userIcongong/lv");
        _gongname = Helper.GetElement<UILabel>(root, "LabelNamegong");

        _shouicon = Helper.GetElement<UITexture>(root, "userIconshou/icon");
        _shoulv = Helper.GetElement<UILabel>(root, "userIconshou/lv");
        _shouname = Helper.GetElement<UILabel>(root, "LabelNameshou");

        _closelv = Helper.GetElement<UILabel>(root, "LabelLv");
        _blessnum = Helper.GetElement<UILabel>(root, "LabelNum");

        _select = Helper.GetGo(root, "select");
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

        // extParam[0] must hold a Func<int, CW.CoupleBlessInfo>. With any other value the as-cast
        // yields null and the call throws.
        Func<int, CW.CoupleBlessInfo> fun = extParam[0] as Func<int, CW.CoupleBlessInfo>;
        CW.CoupleBlessInfo p = fun(_slot);

        RoleData.GetHeadIcon(p.malesn, _gongicon, p.maleicon, p.malehead_url, p.malehead_md5);
        RoleData.GetHeadIcon(p.femalesn, _shouicon, p.femaleicon, p.femalehead_url, p.femalehead_md5);
        _gonglv.text = string.Format("Lv.{0}", p.malelevel);
        _shoulv.text = string.Format("Lv.{0}", p.femalelevel);
        _gongname.text = p.malenick;
        _shouname.text = p.femalenick;

        _closelv.text = p.couplelevel.ToString();
        _blessnum.text = p.bless.ToString();

        _select.SetActive(_selectslot == _slot);
    }

    protected void onBgClick(GameObject a)
    {
        Action<int> fun = extParam[1] as Action<int>;
        fun(_slot);
    }

    [DoNotToLua]
    public virtual void setSelect()
    {
        // Redraws only the highlight after the owner changes _selectslot, without fetching the
        // record again.
        _select.SetActive(_selectslot == _slot);
    }
}
