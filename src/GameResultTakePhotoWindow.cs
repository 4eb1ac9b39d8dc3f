/*
 * Shows a captured texture passed as the first open parameter, saves it as a JPEG in the cache
 * folder and passes that local path straight to a share-platform window. The window opened, and
 * whether closing also closes "GameLogoWindow", depends on whether the sdk string is "taiguo".
 */
using UnityEngine;
using BELROREN;

public class GameResultTakePhotoWindow : UIWindow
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

        // Expects pars[0] to be the Texture2D to show and save.
        Texture2D texmask = (pars[0] as Texture2D);

        tex.mainTexture = texmask;

        tex.MakePixelPerfect();

        byte[] jpgbytes = texmask.EncodeToJPG();

        string folder = Singleton<DirContainer>.Instance.cache;

        // The file name is fixed, so each capture overwrites the previous one in the cache folder.
        string path = folder + "/test.jpg";

        System.IO.File.WriteAllBytes(path, jpgbytes);

        TopUI.Instance.Show();

        // The local file path itself is handed on as the url argument, with no upload step in
        // between.
        UpFinish(path);

    }

    void OnCloseClick(GameObject go)
    {
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            UIManager.CloseWindow("GameLogoWindow", true);
        }
        UIManager.CloseWindow(_configData.winName, true);
    }

    void UpFinish(string url)
    {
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
