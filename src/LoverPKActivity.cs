/*
 * Shows a banner-only activity. The constructor takes the first entry of lst as the current info,
 * so lst must be non-empty at that point, and UpdateUI loads the banner's colour and alpha
 * textures before running the base update.
 */
using BELROREN;
using Common;
using UnityEngine;

/// <summary>
/// 情侣争霸
/// </summary>
public class LoverPKActivity : Activity
{
	UITexture icon;
    UITextureAlpha iconAlpha;
	public LoverPKActivity(GameObject _root, int _type)
		: base(_root, _type)
	{
		icon = _root.GetComponent<UITexture>();
        iconAlpha = _root.GetComponent<UITextureAlpha>();
		CurActivityInfo = lst[0];
	}

	/// <summary>
	/// 更新UI界面
	/// </summary>
	public override void UpdateUI(bool _repos = true)
	{
		icon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Activity/" + (CurActivityInfo.banner) + ".png"));
		iconAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ActivityAlpha/" + CurActivityInfo.banner + ".png")));
		base.UpdateUI(_repos);
	}

}
