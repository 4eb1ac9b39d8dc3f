/*
 * Shows a full-screen loading background and progress bar in response to dispatcher messages.
 * Awake registers the show, hide and refresh handlers and parents the object under TopEffect;
 * OnDestroy removes the same handlers. The background is chosen from the loadingbg table, which is
 * grouped by type on the first show.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loading overlay driven by MH_Loading messages; show puts up a background and the bar, hide
/// clears them, refresh sets the bar.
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
        // These three registrations must stay matched by the Unregister calls in OnDestroy.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Show, OnShowLoading);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Hide, OnHideLoading);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Loading, MsgAction.MA_Refresh, OnSetProgress);


        // GameObject.Find needs an active object named TopEffect in the scene when Awake runs.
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

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Show, OnShowLoading);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Hide, OnHideLoading);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Loading, MsgAction.MA_Refresh, OnSetProgress);
    }

    /// <summary>
    /// pars[0] is the loadingbg type whose backgrounds are drawn from at random; a type without
    /// rows falls back to loading_0.png or loading_1.png, as InviteNaiveBoyWindow does.
    /// </summary>
    private void OnShowLoading(params object[] pars)
    {
        // The table is grouped only once; an icon listed twice under a type is picked twice as
        // often.
        if (LoadingBgs.Count == 0)
        {
            foreach (BELROREN.loadingbg d in Singleton<DataManager>.Instance._loadingBGDatas.GetUnits())
            {
                if (!LoadingBgs.ContainsKey(d.type))
                    LoadingBgs.Add(d.type, new List<string>());
                LoadingBgs[d.type].Add(d.icon);
            }
        }

        // pars[0] must be a boxed int; with no arguments, type 0 is used.
        int type = pars.Length > 0 ? (int)pars[0] : 0;
        string s;
        if (LoadingBgs.ContainsKey(type))
        {
            // Random.Range with int bounds excludes the upper bound, so the index runs from 0 to
            // Count-1.
            s = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/{0}", LoadingBgs[type][Random.Range(0, LoadingBgs[type].Count)]));
        }
        else
        {
            s = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/loading_{0}.png", Random.Range(0, 2)));
        }
        board.mainTexture = Common.ResourceLoader.Load<Texture>(s);
        board.gameObject.SetActive(true);
        progressBar.value = 0;
        progressBar.gameObject.SetActive(true);
    }

    private void OnHideLoading(params object[] pars)
    {
        board.gameObject.SetActive(false);
        tipsLab.gameObject.SetActive(false);
        progressBar.gameObject.SetActive(false);
        board.mainTexture = null;
    }

    private void OnSetProgress(params object[] pars)
    {
        // pars[0] must be a boxed float; any other numeric type makes this unboxing cast throw.
        float progress = (float)pars[0];

        progressBar.value = progress;
    }
}
