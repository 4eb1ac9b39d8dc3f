/*
 * Forwards drags on its panel to the opener's callback and sets up the opener's viewport. pars[2]
 * picks which bottom-right corner bounds it: 0 for BottomRightPos, anything else for
 * BottomRightPos2. While open, it also shows or hides a lottery object in response to a dispatcher
 * message.
 */
using UnityEngine;
using BELROREN;

public class DragRoleBoardWindow : UIWindow
{
    private GameObject m_DragPanel;

    private MethodCallback2 m_OnDrag;

    private UIViewport m_Viewport;
    private GameObject m_LotteryTaiZi;

    protected override void OnOpen(params object[] pars)
    {
        m_OnDrag = pars[0] as MethodCallback2;
        m_Viewport = (UIViewport)pars[1];
        // Must be a boxed int; CoupleBoardWindow passes its bottomCenter here.
        int dir = (int)pars[2];
        m_DragPanel = GetChild("Mask/DragPanel");
        m_LotteryTaiZi = GetChild("Mask/DragPanel/lotteryTaiZi");
        GameObject topLeftPos = GetChild("Mask/TopLeftPos");
        GameObject bottomRightPos = GetChild("Mask/BottomRightPos");
        GameObject bottomRightPos2 = GetChild("Mask/BottomRightPos2");
        UIEventListener.Get(m_DragPanel).onDrag = OnDarg;
        m_Viewport.sourceCamera = _root.GetComponentInParent<Camera>();
        m_Viewport.topLeft = topLeftPos.transform;
        if (dir == 0)
        {
            m_Viewport.bottomRight = bottomRightPos.transform;
            m_DragPanel.transform.localPosition = new Vector3((topLeftPos.transform.localPosition.x + bottomRightPos.transform.localPosition.x) / 2f, m_DragPanel.transform.localPosition.y, 0);
        }
        else
        {
            m_Viewport.bottomRight = bottomRightPos2.transform;
            m_DragPanel.transform.localPosition = new Vector3((topLeftPos.transform.localPosition.x + bottomRightPos2.transform.localPosition.x) / 2f, m_DragPanel.transform.localPosition.y, 0);
        }

        // Registered on every open and removed in OnClose, so the handler only runs while the
        // window is open.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, OnShowLotteryTaiZi);
    }

    /// <summary>
    /// pars[0] is the visibility flag. The position is moved only when the player's own role is a
    /// Boy; otherwise the object keeps its current position.
    /// </summary>
    private void OnShowLotteryTaiZi(params object[] pars)
    {
        bool isShow = (bool)pars[0];
        m_LotteryTaiZi.SetActive(isShow);
        if(RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            m_LotteryTaiZi.transform.localPosition = new Vector3(-20, 180, 0);
        }
    }

    private void OnDarg(GameObject go, Vector2 dir)
    {
        if (m_OnDrag != null)
        {
            m_OnDrag(dir);
        }
    }
    protected override void OnClose()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, OnShowLotteryTaiZi);
        base.OnClose();
    }
}
