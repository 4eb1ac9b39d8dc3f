/*
 * Shows a captured texture passed as the first open parameter, writes it as a JPEG to a fixed
 * cache path and gives that path to ImageShareTool.StartWork. StartWork's callback, UpFinish, then
 * opens a share-platform window with the url it receives.
 */
using UnityEngine;
using BELROREN;

public class TakePhotoWindow : UIWindow
{
    protected override void OnInit()
    {
    }

    protected override void OnDestroy()
    {
    }

    protected override void OnOpen(params object[] pars)
    {
        UIEventListener.Get(GetChild("Mask/TopRight/ButtonClose")).onClick = OnCloseClick;

        UITexture tex = GetChildComponent<UITexture>("Mask");

        Texture2D texmask = (pars[0] as Texture2D);

        tex.mainTexture = texmask;

        tex.MakePixelPerfect();

        byte[] jpgbytes = texmask.EncodeToJPG();

        string folder = Singleton<DirContainer>.Instance.cache;

        string path = folder + "/test.jpg";

        System.IO.File.WriteAllBytes(path, jpgbytes);

        TopUI.Instance.Show();

        // The share window opens only when StartWork calls UpFinish back with its url.
        ImageShareTool.getInstance().StartWork(path, this.UpFinish);
    }

    void OnCloseClick(GameObject go)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            UIManager.CloseWindow("LogoWindow", true);
        }
        // Closes through UIManager.ReturnOpenWindow rather than by this window's name.
        UIManager.ReturnOpenWindow();
    }

    void UpFinish(string url)
    {
        Debugger.Log(url);
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            UIManager.OpenWindow("RalvilorSelectSharePlatform", url, 2);
        }
        else
        {
            UIManager.OpenWindow("SelectSharePlatform", url, 2);
        }
    }
}
