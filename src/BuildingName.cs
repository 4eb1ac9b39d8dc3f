/*
 * Clickable building in the scene that owns a floating name board. Awake creates the board from a
 * shared prefab, and the board is then shown, hidden, repositioned and re-evaluated in response to
 * building messages from ClientMsgDispatcher. Clicking checks whether the building's target window
 * may open, and then opens it, enters the couple house, or shows a tip. OnDestroy removes the
 * board and the message handlers registered in Awake.
 */
using UnityEngine;
using BELROREN;
using Common;
using XLua;

public class BuildingName : SceneInputReceiver {

    /// <summary>
    /// Shared by all instances and found once under the BottomUI object; used to place boards in UI
    /// space.
    /// </summary>
    private static Camera camera;
    public string buildingName;
    public GameObject building;
    public UINames action;
    private BuildingNameBoard board;

    /// <summary>
    /// Board prefab, loaded on the first Awake and reused by every later instance.
    /// </summary>
    private static GameObject boardPfb = null;


    void Awake()
    {
        // Without a building the component stays inert: no board is made and no handlers are
        // registered.
        if (building == null)
        {
            Debugger.LogError("The building " + buildingName + " has no gameObject!");
            return;
        }
        if (camera == null)
        {
            camera = GameObject.Find("BottomUI").GetComponentInChildren<Camera>();
        }
        if (boardPfb == null)
        {
            boardPfb = ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/NameBoard.prefab"));
        }
        var go = PrefabManager.Instantiate(boardPfb, NameBoardController.Instance.transform);
        board = go.GetComponent<BuildingNameBoard>();
        board.SetData(buildingName, action);
        board.gameObject.SetActive(false);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Building, MsgAction.MA_Show, ShowName);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Building, MsgAction.MA_Hide, HideName);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Building, MsgAction.MA_Refresh, UpdateLocation);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BuildName, MsgAction.MA_Refresh, BuildNameReset);
       
    }
    void OnDestroy()
    {
        // Destroys the board this component created and removes the four handlers added in Awake.
        if (board != null && board.gameObject != null)
        {
            Object.Destroy(board.gameObject);
        }
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Building, MsgAction.MA_Show, ShowName);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Building, MsgAction.MA_Hide, HideName);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Building, MsgAction.MA_Refresh, UpdateLocation);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BuildName, MsgAction.MA_Refresh, BuildNameReset);

    }

    /// <summary>
    /// Re-runs the click checks so the board switches between its normal and grey labels.
    /// </summary>
    void BuildNameReset(object[] o) {
        board.SetData(buildingName, action ,IsValid());    
    }

    void ShowName(object[] pars)
    {
        board.gameObject.SetActive(true);
        UpdateLocation(null);
    }
    void HideName(object[] pars)
    {
        board.gameObject.SetActive(false);
    }
    /// <summary>
    /// The click sound plays whether the window opens or a tip is shown.
    /// </summary>
    public override void _OnClick()
    {
        string tipstr;
        if (IsValid(out tipstr))
        {
            if (action == UINames.CoupleHouseWindow)
            {
                CoupleHouse.SendEnterCoupleHouse(true);
            }
            else
            {
                UIManager.OpenWindow(action.ToString());
            }
        }
        else {
            TopUI.Instance.ShowTip(tipstr, 0.5f);
        }
        SoundController.Instance.PlaySoundEffect(2004);
    }


    
    /// <summary>
    /// Projects the building into main-camera viewport coordinates, drops depth, then maps that
    /// viewport point through the UI camera; e.g. a building at screen centre gives (0.5, 0.5) and
    /// the board lands at the centre of the UI camera's view.
    /// </summary>
    void UpdateLocation(object[] pars)
    {
        if (!board)
        {
            return;
        }
        try
        {
            var worldPos = CameraControl.Instance.MainCamera.WorldToViewportPoint(building.transform.position);
            worldPos.z = 0f;
            worldPos = camera.ViewportToWorldPoint(worldPos);
            board.gameObject.transform.position = worldPos;
        }
        catch (System.Exception e)
        {
            Debugger.LogError(e);
            Debugger.LogError("build type:" + (building != null));
        }   
    }

    /// <summary>
    /// Unopened buildings always fail. The couple house also fails without a couple ID or without
    /// marriage status, both with the same text. Anything else is decided by the guide manager,
    /// which also supplies the tip.
    /// </summary>
    private bool IsValid(out string tipstr) {
        tipstr = null;
        if (action == UINames.UnopenWindow) {
            tipstr = string.Format(Helper.GetLanguage(448), buildingName);
            return false;   
        }
        if (action == UINames.CoupleHouseWindow) {
            if (RoleManager.Instance.SelfData.CoupleID == 0)
            {
                tipstr = string.Format(Helper.GetLanguage(8251), buildingName);
                return false;
            }
            else if (RoleManager.Instance.SelfData.CoupleStatus != COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
            {
                tipstr = string.Format(Helper.GetLanguage(8251), buildingName);
                return false;
            }
        }
        return Singleton<GuideManager>.Instance.CheckCanOpenWindow(action.ToString(), out tipstr);
    }

    private bool IsValid() {
        string tipstr;
        return IsValid(out tipstr);
    }
}
