/*
 * Pops up a brief item notice: an icon and a "×count" label that scale in and fade out over one
 * second, after which the window closes itself. While it is open, each MH_Chat/MA_Shuabing message
 * updates it, adding to the count when the same item id repeats and restarting the animation.
 */
using System;
using UnityEngine;
using BELROREN;

public class Shuabing : UIWindow
{
	private UITexture icon;
	private UILabel num;
	private GameObject bg;
	private int itemid;
	private int itemnum;

	protected override void OnInit()
	{
		base.OnInit();
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Chat, MsgAction.MA_Shuabing, NewShuaPing);
	}

	protected override void OnDestroy()
	{
		base.OnDestroy();
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Chat, MsgAction.MA_Shuabing, NewShuaPing);
	}

	protected override void OnOpen(params object[] pars)
	{
		if (pars.Length > 0)
		{
			// The first argument must be a boxed int item id; with no arguments itemid is 0 and
			// SetUI draws nothing.
			itemid = (int)pars[0];
			itemnum = 1;
		}
		else
			itemid = 0;

		base.OnOpen(pars);
		bg = GetChild("Sprite");
		icon = GetChildComponent<UITexture>("Sprite/Texture");
		num = GetChildComponent<UILabel>("Sprite/Label");
		SetUI();
	}

	protected override void OnClose()
	{
		base.OnClose();

	}

	private void SetUI()
	{
		if (itemid == 0)
			return;
		var item = ItemDataManager.Instance.GetItem(itemid);

		icon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
		icon.MakePixelPerfect();

		var alphatexture = icon.gameObject.GetComponent<UITextureAlpha>();
		if (alphatexture == null)
			alphatexture = icon.gameObject.AddComponent<UITextureAlpha>();
		alphatexture.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + string.Format("{0}.png", item.Avatar))));



		num.text = string.Format("×{0}", itemnum);

		// Alpha is reset to opaque and old finish callbacks are cleared, so a restarted fade
		// begins fresh and closes the window once.
		bg.GetComponent<UIWidget>().color = new Color(1, 1, 1, 1);
		TweenAlpha.Begin(bg, 1, 0);
		bg.GetComponent<TweenAlpha>().onFinished.Clear();
		bg.GetComponent<TweenAlpha>().onFinished.Add(new EventDelegate(() =>
		{
			BELROREN.UIManager.CloseWindow(_configData.winName);
		}));
		bg.gameObject.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
        TweenScale.Begin(bg, 0.3f, UnityEngine.Vector3.one);
	}

	void NewShuaPing(params System.Object[] _o)
	{
		if (_o.Length == 0)
			return;
		int newitem = (int)_o[0];
		// An open with id 5 followed by messages 5 and 7 shows ×1, then ×2, then ×1.
		if (itemid != newitem)
		{
			itemid = newitem;
			itemnum = 1;
		}
		else
		{
			itemnum++;
		}
		SetUI();
	}
}
