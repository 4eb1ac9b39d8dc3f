/*
 * Wraps one badge tile in the icon grid. The constructor caches the tile's button, preview
 * texture, name label, "use" marker and foreground sprite, and SetData fills them from a
 * GuildBadge. Owned badges show the foreground sprite with a white texture, and unowned ones get a
 * black texture. The use marker shows whether the badge is the guild's current icon.
 */
using Common;
using BELROREN;
using System;
using UnityEngine;

public class GuildIconInfo : ChildWindow
{
	public GameObject gameObject;

	public UIButton btn;

	private UITexture iconTex;

	private UILabel nameLab;

	private GameObject use;

	private UISprite fgSpr;

	private EffectTarget eff;

	private GuildBadge _guildBadgeInfo;

	public GuildIconInfo(GameObject go)
		: base(go)
	{
		gameObject = go;
		btn = go.GetComponent<UIButton>();
		iconTex = GetChildComponent<UITexture>("tex_icon");
		nameLab = GetChildComponent<UILabel>("lab_name");
		use = GetChild("use");
		fgSpr = GetChildComponent<UISprite>("fg");
	}

	/// <summary>
	/// Keeps the badge so that GuildBagInfo can report which tile was clicked; the alpha component
	/// is added only once per tile, so repeated SetData calls reuse it.
	/// </summary>
	public void SetData(GuildBadge badgeInfo)
	{
		_guildBadgeInfo = badgeInfo;
		iconTex.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>("UI/LD/GuildIconPreview/" + badgeInfo.model + ".png");
		UITextureAlpha textureAlpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
		if (textureAlpha == null)
		{
			textureAlpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
		}
		textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + badgeInfo.model + ".png")));
		nameLab.text = badgeInfo.name;
		if (badgeInfo.id == GuildManager.Instance.SelfGuildInfoDetail.icon)
		{
			use.SetActive(value: true);
		}
		else
		{
			use.SetActive(value: false);
		}
		if (GuildManager.Instance.iconList.Contains(badgeInfo.id))
		{
			fgSpr.gameObject.SetActive(value: true);
			iconTex.color = Color.white;
		}
		else
		{
			fgSpr.gameObject.SetActive(value: false);
			iconTex.color = Color.black;
		}
	}

	public GuildBadge GuildBagInfo
	{
		get
		{
			return _guildBadgeInfo;
		}
	}

	public void setUse(bool isUse)
	{
		use.SetActive(isUse);
	}
}
