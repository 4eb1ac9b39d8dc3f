using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loading overlay driven by MH_Loading messages; show does nothing here, hide clears it, refresh
/// sets the bar.
/// </summary>
public class Loading : LuaBehaviour
{

    public UITexture board = null;
    public UILabel tipsLab = null;
    public UIProgressBar progressBar;

    private Dictionary<int, List<string>> LoadingBgs = new Dictionary<int, List<string>>();

    // Use this for initialization
    void Awake()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Show, OnShowLoading);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Hide, OnHideLoading);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Refresh, OnSetProgress);


        // Needs an object named "TopEffect" in the scene; without it Find returns null and this
        // line throws.
        transform.parent = GameObject.Find("TopEffect").transform;
        transform.localPosition = Vector3.zero;

        Helper.SetLayer(this.gameObject, 11);
    }

    // Use this for initialization
    void Start()
    {
        board.gameObject.SetActive(false);
        tipsLab.gameObject.SetActive(false);
        progressBar.gameObject.SetActive(false);
    }

    /// <summary>
    /// Unregisters the same handlers Awake added so the dispatcher keeps no delegates to a
    /// destroyed overlay.
    /// </summary>
    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Show, OnShowLoading);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Hide, OnHideLoading);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Refresh, OnSetProgress);
    }

    private void OnShowLoading(params object[] pars)
    {

    }

    private void OnHideLoading(params object[] pars)
    {
        board.gameObject.SetActive(false);
        tipsLab.gameObject.SetActive(false);
        progressBar.gameObject.SetActive(false);
        board.mainTexture = null;
    }

    /// <summary>
    /// Expects a boxed float as the first argument; any other type throws on the cast.
    /// </summary>
    private void OnSetProgress(params object[] pars)
    {
        float progress = (float)pars[0];

        progressBar.value = progress;
    }
}
