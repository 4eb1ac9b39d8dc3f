/*
 * Table view cell for one bless entry. setObject binds the labels and the delete button and
 * gathers every UIRect for anchor refresh. update fetches this slot's entry through the Func in
 * extParam[0], and delete passes the slot to the Action in extParam[1].
 */
using System;
using System.Collections.Generic;
using UnityEngine;

class SelfBlessCell : TableView.ElementBase
{
    public UILabel _name;
    public UILabel _content;
    public UILabel _time;

    public UIButton _del;

    System.Collections.Generic.List<UIRect> _all;

    public override void setObject(GameObject _o)
    {
        base.setObject(_o);
        _name = Helper.GetGo(root, "nameLabel").GetComponent<UILabel>();
        _content = Helper.GetGo(root, "contentLabel").GetComponent<UILabel>();
        _time = Helper.GetGo(root, "timeLabel").GetComponent<UILabel>();
        _del = Helper.GetGo(root, "right/delButton").GetComponent<UIButton>();
        //第二种回调方式
        EventDelegate.Add(_del.onClick, new EventDelegate.Callback(delClick));

        _all = new System.Collections.Generic.List<UIRect>();
        root.transform.GetComponentsInChildren<UIRect>(_all);
        _all.Add(root.transform.GetComponent<UIRect>());
        // reset runs last because it walks _all, which must be filled first.
        reset();
    }

    public override void reset()
    {
        base.reset();
        foreach (var e in _all)
        {
            e.UpdateAnchors();
        }
    }

    public static string gethotContent(BELROREN.UserBlessInfo info)
    {
        // Language entry 9186 receives the nickname as {0} and the content as {1}.
        return string.Format(Helper.GetLanguage(9186), info.nick, info.content);
    }

    public override void update()
    {
        Func<int, BELROREN.UserBlessInfo> func = extParam[0] as Func<int, BELROREN.UserBlessInfo>;
        BELROREN.UserBlessInfo info = func(_slot);

        _name.text = info.nick;
        _content.text = gethotContent(info);
        // _content must be set first, because the time label embeds its text.
        _time.text = string.Format("[00]{0}[-a]（[EACE12]{1}[-]）", _content.text, CommentAndPraiseLogWindow.GetTimeText(info.date));
    }

    void delClick()
    {
        Action<int> func = extParam[1] as Action<int>;
        func(_slot);
    }

}
