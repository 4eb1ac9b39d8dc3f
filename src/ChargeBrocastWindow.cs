/*
 * Shows the charge advertisement banner from a JSON list fetched from the configured ad URL. Each
 * list entry meant for the current server becomes one clickable image and one page dot. An image
 * is read from a local cache when its stored version date matches; otherwise it is downloaded and
 * written back to the cache. GetIcon hands each entry to LoadAsset through shared fields, so the
 * order of setting them and starting the coroutine matters. Later MH_Dot messages move the dot
 * highlight.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;

public class ChargeBrocastWindow : UIWindow
{
    //组件和模型
    private UIButton btnClose;
    private UIButton btnGoto;
    private UIGrid grid;
    private UIGrid dotGrid;//小点的容器
    private UISprite dotSprPfb;//小点的模型，预先隐藏好
    private GameObject iconPfb;
    private GameObject JianTou;
    private GameObject Dots;
    //地址和参数
    private string date;
    private string image;
    private string localDate;
    private string imgUrl;
    private int index;
    private string saveImgPath;
    private string versionKey;
    //缓存小点
    List<int> mDots = new List<int>();

    public ChargeBrocastWindow()
    {
        //缓存图片
        saveImgPath = Application.persistentDataPath + "/photos/";
        //判断是否本地已经缓存，并且是最新的版本
        versionKey = "CHARGE_AD_VERSION";
    }
    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Dot, MsgAction.MA_Dot, OnDotShow);
        base.OnInit();
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        grid = Helper.GetElement<UIGrid>(Root, "Mask/Scroll View/Grid");
        iconPfb = Helper.GetGo(Root, "Mask/Scroll View/Grid/Texture");

        btnClose = Helper.GetElement<UIButton>(Root, "Mask/Texture/Sprite");

        JianTou = Helper.GetGo(Root, "Mask/JianTou");
        Dots = Helper.GetGo(Root, "Mask/Dots");

        dotGrid = Helper.GetElement<UIGrid>(Root, "Mask/Dots/Grid");
        dotSprPfb = Helper.GetElement<UISprite>(Root, "Mask/Dots/Grid/Sprite");
        dotSprPfb.gameObject.SetActive(false);
        Game.Instance.StartCoroutine(LoadIcon());
        EventDelegate.Add(btnClose.onClick, OnClickClose);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Dot, MsgAction.MA_Dot, OnDotShow);
        base.OnDestroy();
    }

    //获取图标
    IEnumerator LoadIcon()
    {
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.chargeAdUrl);
        yield return www;
        // Every CR, LF and space is removed before parsing, including any inside JSON string
        // values.
        if (string.IsNullOrEmpty(www.error))
        {
            string rsl = www.text;
            rsl = rsl.Trim();
            rsl = rsl.Replace("\r", string.Empty);
            rsl = rsl.Replace("\n", string.Empty);
            rsl = rsl.Replace(" ", string.Empty);

            GetIcon(rsl);
        } else
        {
            Debugger.LogError("GetChargeIcon fail!");
            Debugger.LogError(www.error);
        }
    }

    private void GetIcon(string rsl)
    {
        ArrayList arr = MiniJSON.jsonDecode(rsl) as ArrayList;
        // The dots and the arrow appear only when the list has more than one entry, counted before
        // the server filter below.
        Dots.SetActive(arr.Count > 1);
        JianTou.SetActive(arr.Count > 1);
        iconPfb.SetActive(false);
        int serverid = PlayerPrefs.GetInt("SERVERID");
        for (int i = 0; i < arr.Count; i++)
        {
            Hashtable tplInfo = arr[i] as Hashtable;
            // An entry with a serverId is shown only when it equals the SERVERID saved in
            // PlayerPrefs; an entry without one is shown on every server. MiniJSON yields numbers
            // as double, which is why each number is cast to double and then to int.
            if (tplInfo["serverId"] != null)
            {
                int srvid = (int)(double)tplInfo["serverId"];
                if (srvid != serverid)
                    continue;
            }
            //实例化模型
            GameObject icon = PrefabManager.Instantiate(iconPfb, grid.transform);
            icon.SetActive(true);

            UITexture texture = icon.GetComponent<UITexture>();
            
            int target = (int)(double)tplInfo["goto"];
            int param = (int)(double)tplInfo["param"];
            // For example, goto 5 and param 12 give the name 5-12, which OnClickGoto splits apart
            // again.
            icon.name = target + "-" + param;
            //存储图片和版本信息
            index = (int)(double)tplInfo["index"];
            date = tplInfo["date"] as string;
            image = tplInfo["image"] as string;
            // The version is stored per entry under versionKey plus index, for example
            // CHARGE_AD_VERSION3 for index 3.
            localDate = PlayerPrefs.GetString(versionKey + index, string.Empty);
            if (string.IsNullOrEmpty(localDate) ||
                !localDate.Equals(date) ||
                !IsInCacheFolder(image) ||
                !File.Exists(saveImgPath + image))
            {
                // The download URL keeps the list URL up to and including its last slash and
                // appends the image name, so ads/list.json with a.png becomes ads/a.png.
                imgUrl = Singleton<ClientConfigs>.Instance.chargeAdUrl.Substring(0, Singleton<ClientConfigs>.Instance.chargeAdUrl.LastIndexOf("/") + 1) + image;
            } else
            {
                imgUrl = "file://" + saveImgPath + image;
            }
            Game.Instance.StartCoroutine(LoadAsset(texture));
            UIEventListener.Get(icon).onClick = OnClickGoto;
            
            //创建小点
            GameObject dot = PrefabManager.Instantiate(dotSprPfb.gameObject, dotGrid.transform);
            dot.SetActive(true);
            UISprite dotSprite = dot.GetComponent<UISprite>();
            if (i == 0)
                dotSprite.spriteName = "pic_dian_1";
            else
                dotSprite.spriteName = "pic_dian_2";
        }
        dotGrid.repositionNow = true;
        grid.repositionNow = true;
        //缓存有的小点 用于切图显示
        for (int i = 0, imax = dotGrid.transform.childCount; i < imax; i++)
        {
            Transform child = dotGrid.transform.GetChild(i);
            // This skips the hidden template dot. With a single entry the Dots parent is inactive,
            // so every dot is inactive in the hierarchy and mDots stays empty.
            if (!child.gameObject.activeInHierarchy)
                continue;
            mDots.Add(i);
        }
    }
    //加载图片
    IEnumerator LoadAsset(UITexture texture)
    {
        // StartCoroutine runs this method up to its first yield at once, so these copies capture
        // this entry's values before GetIcon overwrites the shared fields on its next pass.
        string url = imgUrl;
        string img = image;
        int idx = index;
        string ver = date;
        if (url.StartsWith("file://"))
        {
            Texture2D texture2d = new Texture2D(0, 0, TextureFormat.RGBA32, false);
            texture2d.wrapMode = TextureWrapMode.Clamp;
            texture2d.LoadImage(File.ReadAllBytes(saveImgPath + img));
            texture.mainTexture = texture2d;
            texture.MakePixelPerfect();
        } else
        {
            WWW www = new WWW(url);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                // Only names that resolve inside the cache folder are cached. The version is
                // stored before the file is written, and CreateDirectory leaves an existing folder
                // in place.
                if (!url.StartsWith("file://") && IsInCacheFolder(img))
                {
                    PlayerPrefs.SetString(versionKey + idx, ver);
                    Directory.CreateDirectory(saveImgPath);
                    File.WriteAllBytes(saveImgPath + img, www.bytes);
                }

                texture.mainTexture = www.texture;
                texture.MakePixelPerfect();
            } else
            {
                Debugger.LogError(www.error);
            }
        }            
    }
    private bool IsInCacheFolder(string name)
    {
        // Resolves both paths to full form and requires the file path to be strictly longer than
        // the cache folder path and to start with it. For example, a.png passes, ../a.png resolves
        // outside and fails, and null or empty fails.
        if (string.IsNullOrEmpty(name))
            return false;
        string root = Path.GetFullPath(saveImgPath);
        string full = Path.GetFullPath(saveImgPath + name);
        return full.Length > root.Length && full.StartsWith(root, StringComparison.Ordinal);
    }
    private void OnClickClose()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
    private void OnClickGoto(GameObject go)
    {
        // The icon is named "target-param"; the trace window takes only the target, and the banner
        // closes once the target opens.
        int target = int.Parse(go.name.Split('-')[0]);
        Helper.OpenTraceWindowById(target, OnClickClose);
    }
    /// <summary>
    /// 用于滑动切换广告图的时候切换对应的小点点
    /// </summary>
    /// <param name="pars"></param>
    private void OnDotShow(params object[] pars)
    {
        // index is a position in mDots, not a child index; a value outside 0 to mDots.Count-1
        // highlights no dot.
        int index = (int)pars[0];
        //切换小点的状态
        for (int i = 0; i < mDots.Count; i++)
        {
            Transform child = dotGrid.transform.GetChild(mDots[i]);
            UISprite sprite = child.GetComponent<UISprite>();
            if (i == index)
                sprite.spriteName = "pic_dian_1";
            else
                sprite.spriteName = "pic_dian_2";
        }
    }
}
