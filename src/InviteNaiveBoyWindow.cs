/*
 * Shows an invite screen with the player's invite code on a background that is either a random
 * loading image or a texture passed in. It then screenshots the display once the frame has
 * rendered. The screenshot replaces the second background and is saved as a JPG in the cache
 * folder. The file path goes to ImageShareTool, and when that reports a url, the share-platform
 * window opens, and its callback closes this window. Tapping either background closes the window,
 * and closing clears both textures and unloads unused assets.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using BELROREN;

public class InviteNaiveBoyWindow : UIWindow
{
    const int InviteBgType = 999;

    UIWidget _mask;
    UITexture _bg;
    UITexture _bg2;
    UILabel _mycodelab;
    bool _randombg = false;
    int _cnt;


    protected override void OnInit()
    {
      
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        if (pars.Length > 0)
        {
            // pars[0] is cast directly to bool, and pars[1] is used only when it is a Texture2D.
            _randombg = (bool)pars[0];
        }
        Texture2D _win2texture = null;
        if (pars.Length > 1)
        {
            if (pars[1] is Texture2D)
            {
                _win2texture = pars[1] as Texture2D;
            }
        }

        _mask = GetChildComponent<UIWidget>("mask");
        _mycodelab = GetChildComponent<UILabel>("mask/rb/code");
        // The language entry is used as a format string, with the invite code filled in as its
        // first argument.
        _mycodelab.text = string.Format(Helper.GetLanguage(4336), RoleManager.Instance.inviteMask);

        _bg = GetChildComponent<UITexture>("mask2");
        _bg2 = GetChildComponent<UITexture>("mask3");


        if(_randombg)
        {
            setRandomBg();
        }
        else
        {
            if(_win2texture)
            {
                _bg2.mainTexture = _win2texture;
            }
        }
        
        // The screenshot is taken on every open, whichever background was chosen.
        TakePhoto();

        UIEventListener.Get(_bg.gameObject).onClick = onCloseClick;
        UIEventListener.Get(_bg2.gameObject).onClick = onCloseClick;
    }

    protected override void OnClose()
    {
        _bg.mainTexture = null;
        _bg2.mainTexture = null;
        UnityEngine.Resources.UnloadUnusedAssets();
        base.OnClose();
    }

    void onCloseClick(GameObject a)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    private void setRandomBg()
    {
        // Groups loading-background icons by type, but only the InviteBgType group (999) is drawn
        // from.
        System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>> dir = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<string>>();

        for (int i = 0; i < Singleton<DataManager>.Instance._loadingBGDatas.GetUnits().Count; i++)
        {
            var d = Singleton<DataManager>.Instance._loadingBGDatas.GetUnit(i);
            if(!dir.ContainsKey(d.type))
                dir.Add(d.type, new System.Collections.Generic.List<string>());
            dir[d.type].Add(d.icon);
        }


        var rnd = 0;
        string s = string.Empty;
        if (dir.Count > 0 && dir.ContainsKey(InviteBgType))
        {
            rnd = Random.Range(0, dir[InviteBgType].Count);
            s = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/{0}", dir[InviteBgType][rnd]));
        }

        if ( s== string.Empty)
        {
            // Random.Range with ints excludes its maximum, so this picks loading_0.png or
            // loading_1.png.
            rnd = Random.Range(0, 2);
            s = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/loading_{0}.png", rnd));
        }

        Texture tex = Common.ResourceLoader.Load<Texture>(s);
        // If the texture fails to load, another icon is picked at random from the invite-type
        // group and loaded.
        if (!tex)
        {
            rnd = Random.Range(0, dir[InviteBgType].Count);
            s = PathManager.Instance.GetUIPrefabPath(string.Format("LoadingTexture/{0}", dir[InviteBgType][rnd]));
            tex = Common.ResourceLoader.Load<Texture>(s);
        }
        _bg.mainTexture = tex;
    }

    private void TakePhoto()
    {
        _cnt = 0;
        // The coroutine runs on Game.Instance rather than on this window.
        Game.Instance.StartCoroutine(work());
    }

    IEnumerator work()
    {
        _cnt++;
        // Waiting for the end of the frame lets ReadPixels capture the fully rendered screen,
        // including this window.
        yield return new WaitForEndOfFrame();


        string path = Singleton<DirContainer>.Instance.cache + "/Screenshot.jpg";
        // The previous file is removed so that the path holds only this capture.
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        Texture2D m_sceneTexture2D = null;
        try
        {
            int width = Screen.width;
            int height = Screen.height;
            m_sceneTexture2D = new Texture2D(width, height, TextureFormat.RGB24, false, true);
            m_sceneTexture2D.ReadPixels(new Rect(0, 0, width, height), 0, 0);
            m_sceneTexture2D.Apply();
        }
        catch (System.Exception ex)
        {

            Debugger.LogError(ex);
        }

        
        yield return new WaitForEndOfFrame();

        yield return new WaitForEndOfFrame();

        // The mask with the invite code stays visible during the capture and is hidden only after
        // the screenshot has been shown.
        try
        {
            _bg2.mainTexture = m_sceneTexture2D;
            _mask.gameObject.SetActive(false);

            // The bytes are JPG-encoded to match the .jpg path, despite the variable name.
            byte[] pngData = m_sceneTexture2D.EncodeToJPG();
            File.WriteAllBytes(path, pngData);

            // Once the share tool returns a url, it opens SelectSharePlatform, and that window's
            // callback closes this window by name.
            ImageShareTool.getInstance().StartWork(path, new System.Action<string>((string url) =>
            {
                Debugger.Log(url);
                BELROREN.UIManager.OpenWindow("SelectSharePlatform", url, 2,string.Empty, new VoidCallBack(() =>
                {
                    BELROREN.UIManager.CloseWindow("InviteNaiveBoyWindow");
                }));
            }));

        }
        catch (System.Exception ex)
        {
            Debugger.LogError(ex);
        }

    }

    private void UpFinish(string url)
    {
        Debugger.Log(url);
        UIManager.OpenWindow("SelectSharePlatform", url, 2,string.Empty, new VoidCallBack(() =>
        {
            UIManager.CloseWindow("InviteNaiveBoyWindow");
        }));
        return;
    }

}
