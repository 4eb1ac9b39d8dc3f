/*
 * Shows an item name and description in a tip panel that closes when clicked. With two arguments
 * the panel stays at the origin. With a position and a type as third and fourth arguments, it is
 * hidden and later shown by setPos, scheduled through AddFarmeTimer, at the spot getAbsPos
 * computes.
 */
using UnityEngine;
using BELROREN;

public class GuildBattleItemTip : UIWindow
{
    private UILabel _labItemName;
    private UILabel _labItemTips;
    private GameObject _btnOk;
    private GameObject _btnUse;
    private GameObject _btnCancel;
    private UIWidget _btnRoot;
    private UISprite tr;
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        InitElement();
        tr.transform.localPosition = Vector3.zero;

        _labItemName.text = pars[0] as string;
        _labItemTips.text = pars[1] as string;

        // Needs at least four arguments; pars[2] must box a Vector3 and pars[3] an int, or the
        // casts throw.
        if (pars.Length > 3)
        {
            Vector3 pos = (Vector3)pars[2];
            int type = (int)pars[3];

            // Hidden so it is not seen at the origin before setPos moves it.
            tr.gameObject.SetActive(false);

            Singleton<TimerManager>.Instance.AddFarmeTimer(1, setPos, pos, type);
        }
    }

    void setPos(object[] a)
    {
        tr.gameObject.SetActive(true);
        tr.transform.localPosition = getAbsPos((Vector3)a[0], (int)a[1]);
    }

    private Vector3 getAbsPos(Vector3 pos, int type)
    {
        // The new Vector3 has z 0, so any z in pos is dropped.
        pos = new Vector3(pos.x + 480.0f, pos.y + 320.0f);

        Vector2 size = new Vector2(_btnRoot.width, _btnRoot.height);
        // type % 3 picks an x offset of 0, 480 or 960 and type / 3 a y offset of 640, 320 or 0,
        // adding none, half or all of the Tip widget's size to match, less half of it. Any other
        // type gives Vector3.zero. With pos (0,0) and a 200x100 Tip: type 0 gives (380,-270), type
        // 4 returns pos unchanged, type 8 gives (-380,270).
        if (type == 0)//左下
        {
            return (pos - new Vector3(0, 640.0f)) + new Vector3(0, size.y) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 1)
        {
            return (pos - new Vector3(480.0f, 640.0f)) + new Vector3(size.x / 2.0f, size.y) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 2)
        {
            return (pos - new Vector3(960.0f, 640.0f)) + new Vector3(size.x, size.y) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 3)
        {
            return (pos - new Vector3(0, 320.0f)) + new Vector3(0, size.y / 2.0f) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 4)
        {
            return (pos - new Vector3(480.0f, 320.0f)) + new Vector3(size.x / 2.0f, size.y / 2.0f) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 5)
        {
            return (pos - new Vector3(960.0f, 320.0f)) + new Vector3(size.x, size.y / 2.0f) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 6)
        {
            return (pos - new Vector3(0, 0)) + new Vector3(0, 0) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 7)
        {
            return (pos - new Vector3(480.0f, 0)) + new Vector3(size.x / 2.0f, 0) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        else if (type == 8)
        {
            return (pos - new Vector3(960.0f, 0)) + new Vector3(size.x, 0) - new Vector3(size.x / 2.0f, size.y / 2.0f);
        }
        return Vector3.zero;
    }

    private void InitElement()
    {
        _labItemName = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabName");
        _labItemTips = Helper.GetElement<UILabel>(_root, "Tip/Sprite/LabTips");
        _btnOk = Helper.GetGo(_root, "Tip/Sprite/BtnOk");
        _btnUse = Helper.GetGo(_root, "Tip/Sprite/BtnUse");
        _btnCancel = Helper.GetGo(_root, "Tip/Sprite/BtnCancel");
        _btnRoot = Helper.GetElement<UIWidget>(_root, "Tip");
        tr = GetChildComponent<UISprite>("Tip/Sprite");

        // Only OK shows; it and the Tip widget both close. Handlers are set with =, so reopening
        // replaces rather than stacks them.
        _btnOk.SetActive(true);
        _btnUse.SetActive(false);
        _btnCancel.SetActive(false);

        UIEventListener.Get(_btnOk).onClick = OnClickOk;
        UIEventListener.Get(_btnRoot.gameObject).onClick = OnClickOk;
    }

    void OnClickOk(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
