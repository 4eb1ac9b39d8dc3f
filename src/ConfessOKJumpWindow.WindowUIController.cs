/*
 * Shows a confession result window: Start sets a localized title, and CbStart stores a target,
 * sets the message key and wires the close, username and home buttons. The username and home
 * buttons both hide the window and then send the player to the room whose id GameNetHandler
 * derives from the stored target.
 */
using UnityEngine.UI;

public class ConfessOKJumpWindow : WindowUIController
{
    private Text titleLabel;

    /// <summary>
    /// Set from pars[0] in CbStart and later passed to GetHerTargetId; it stays null until CbStart
    /// runs.
    /// </summary>
    private object target;

    protected override void Start()
    {
        base.Start();

        titleLabel = transform.Find("ConfessionTitleBG/TitleName").GetComponent<Text>();
        titleLabel.text = Helper.GetLanguage(2428);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        titleLabel = null;
    }

    //---------------------------------------public--------------------------------------

    public override void CbStart(object[] pars)
    {
        target = pars[0];

        // CbStart needs at least two entries in pars; because of the `as` cast, a non-string
        // pars[1] becomes null here.
        string str = pars[1] as string;

        rt.getChild(0, "ButtonClose").addClick(() =>
        {
            hide();
        }, 0.3f);

        rt.getChild(0, "mtext").setKey(str);

        rt.getChild(0, "UsernameBtn").addClick(() =>
        {
            GoPlayerHome();
        }, 0.3f);

        rt.getChild(0, "HomeBtn").addClick(() =>
        {
            GoLoverHome();
        }, 0.3f);
    }

    public override void CbEnd(object[] pars)
    {
    }

    //---------------------------------------end--------------------------------------

    private void GoPlayerHome()
    {
        hide();
        // GoPlayerHome and GoLoverHome run identical steps: hide first, then request the room of a
        // single target id.
        int targetid = Singleton<GameNetHandler>.Instance.GetHerTargetId(target);
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { targetid });
    }

    private void GoLoverHome()
    {
        hide();
        int targetid = Singleton<GameNetHandler>.Instance.GetHerTargetId(target);
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { targetid });
    }
}
