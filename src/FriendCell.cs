/*
 * A BlessCell whose highlight follows its own static _friendselectslot, so update overwrites the
 * highlight the base update just set.
 */
using CW = BELROREN;
using XLua;
[Hotfix]
internal class FriendCell : BlessCell
{
    // 属性 ===============================================================

    public static int _friendselectslot = 0;
    //init
    public FriendCell()
    {
    }

    /*
      update 更新
    */
    public override void update()
    {
        base.update();

        _select.SetActive(_friendselectslot == _slot);
    }
    [DoNotToLua]
    public override void setSelect()
    {
        _select.SetActive(_friendselectslot == _slot);
    }
}
