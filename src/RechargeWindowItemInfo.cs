/*
 * Binds one recharge offer to its child view. The constructor caches the button, labels, icon
 * texture and double-gain marker from fixed child paths. SetData fills the name, the price, the
 * currency amount and an icon with a separate alpha texture, and chooses the description from the
 * purchase state. Whether the double-gain marker shows depends on the sdk string: one branch uses
 * the isRecharged argument, the other uses the shared RechargeHis list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 充值窗口子项物品数据类
/// </summary>
[Hotfix]
public class RechargeWindowItemInfo : ChildWindow
{

    public GameObject gameObject;
    public UIButton btn;

    private UILabel nameLab;
    private UILabel rmbLab;
    private UILabel diamondLab;
    private UILabel descLab;
    private GameObject doublegain;
    private UITexture iconTex;
    private BELROREN.RechargeInfo _data;

    private bool isFirstRecharge;

    /// <summary>
    /// Static, so it is shared by every item. It holds pids and is only checked here with Contains,
    /// in the non-"taiguo" branch of SetData.
    /// </summary>
    public static List<string> RechargeHis = new List<string>();

    public RechargeWindowItemInfo(GameObject go)
        : base(go)
    {

        isFirstRecharge = true;
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        nameLab = GetChildComponent<UILabel>("lab_name");
        rmbLab = GetChildComponent<UILabel>("lab_rmb");
        diamondLab = GetChildComponent<UILabel>("lab_diamond");
        descLab = GetChildComponent<UILabel>("lab_desc");
        iconTex = GetChildComponent<UITexture>("Item/Background/tex_item");
        doublegain = GetChild("SpriteDouble");
    }

    public void SetData(BELROREN.RechargeInfo data, bool isRecharged, bool monthCardOverTime)
    {
        _data = data;
        nameLab.text = data.name;
        // The "taiguo" sdk formats prices by platform. For plantform 0 or 1, rmb is divided by
        // 100, so rmb 9900 shows as "99" followed by language text 7015. Other platforms show the
        // raw value followed by "THB".
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            if (data.plantform == 0 || data.plantform == 1)
            {
                rmbLab.text = string.Format("{0}" + Helper.GetLanguage(7015), data.rmb / 100.0f);
            }
            else
            {
                rmbLab.text = string.Format("{0}THB", (float)data.rmb);
            }
            diamondLab.text = data.mcash == 1 ? "1.82" : data.mcash.ToString();
            // In this branch the marker depends only on ratio and the caller's isRecharged flag,
            // not on RechargeHis.
            doublegain.SetActive(data.ratio != 0 && !isRecharged);
        }
        else
        {
            // In the other branch the rmb value is shown unscaled.
            rmbLab.text = string.Format("{0}" + Helper.GetLanguage(7015), data.rmb);
            diamondLab.text = data.mcash.ToString();
            doublegain.SetActive(data.ratio != 0 && !RechargeHis.Contains(data.pid));
        }

        iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Format("VipIconReview/{0}", data.pic)) + ".png");
        // The size is forced to 96x96 whatever the loaded texture is, and then scaled by 0.9.
        iconTex.width = iconTex.height = 96;
        UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        // The component is added only when it is missing, so calling SetData again on the same
        // item reuses it.
        if (alpha == null)
        {
            alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }

        alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Format("VipIconReviewAlpha/{0}", data.pic + ".png"))));
        iconTex.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);

        if (!isRecharged)
        {
            // Config text stores line breaks as a literal backslash-n, which is turned into a real
            // newline here.
            descLab.text = data.desc.Replace("\\n", "\n");
        }
        else
        {
            // After a purchase, a pid starting with "month" shows desc2 with
            // RechargeWindow.monthCardDay in its {0} slot while the card is still valid, and falls
            // back to desc once it has expired. Other purchased items show desc2 unformatted.
            if (data.pid.StartsWith("month", StringComparison.Ordinal))
            {
                if (!monthCardOverTime)
                {
                    descLab.text = string.Format(data.desc2.Replace("\\n", "\n"), RechargeWindow.monthCardDay);

                }
                else
                {
                    descLab.text = data.desc.Replace("\\n", "\n");
                }
            }
            else
            {
                descLab.text = data.desc2.Replace("\\n", "\n");
            }
        }
    }
    public BELROREN.RechargeInfo Data
    {
        get { return _data; }
    }
}
