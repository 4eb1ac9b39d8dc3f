/*
 * Shows a lucky-words activity whose title, description and word list are packed into the first
 * entry's content string. UpdateUI unpacks that string, fills one pooled label row per word and
 * then loads the banner textures.
 */
using BELROREN;
using Common;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// 幸运文字
/// </summary>
public class LuckyWenZiActivity : Activity
{
	UILabel labTitle;
	UILabel labTime;
	UILabel labDesc;
	UITexture icon;
    UITextureAlpha iconAlpha;
	UIGrid grid;
	UnityEngine.GameObject labGoPfb;
	List<GameObject> goPool;
	public LuckyWenZiActivity(GameObject _root, int _grpId)
		: base(_root,_grpId)
	{
		icon = _root.GetComponent<UITexture>();
        iconAlpha = _root.GetComponent<UITextureAlpha>();
		labTitle = Helper.GetElement<UILabel>(_root, "labContainer/labTitle");
		labTime = Helper.GetElement<UILabel>(_root, "labContainer/labOpenTime");
		labDesc = Helper.GetElement<UILabel>(_root, "labContainer/labDesc");
		// The template row is hidden; every shown row is a clone of it.
		labGoPfb = Helper.GetGo(_root, "labContainer/Scroll View/Grid/labItem");
		grid = Helper.GetElement<UIGrid>(_root, "labContainer/Scroll View/Grid");
		labGoPfb.SetActive(false);
		goPool = new List<GameObject>();
	}

	/// <summary>
	/// 更新UI界面
	/// </summary>
	public override void UpdateUI(bool _repos = true)
	{
		CurActivityInfo = lst[0];

		string content = CurActivityInfo.content;

		// Content must hold at least three '|' parts; for example, "T|D|a#b#c" gives title T,
		// description D and the words a, b and c.
		string[] parts = content.Split('|');

		labTitle.text = parts[0];

		labDesc.text = parts[1];

		// The time label comes from ActivityMgr for the group id, not from the content string.
		labTime.text = ActivityMgr.Ins.GetTimeDurationByGrpId(CurGrpId);

		string[] words = parts[2].Split('#');

		

		GameObject go;

		for(int i = 0; i < words.Length; i++)
		{
			if (i >= goPool.Count)
			{
				go = PrefabManager.Instantiate(labGoPfb, grid.transform);
				
				// Rows in use are activated, and extra pooled rows from a longer earlier list
				// are hidden after the loop.
				go.SetActive(true);

				goPool.Add(go);
			}
			else
			{
				go = goPool[i];
				go.SetActive(true);
			}

		

			UILabel labWord = Helper.GetElement<UILabel>(go, "Label");

			labWord.text = words[i];
		}
		for (int i = words.Length; i < goPool.Count; i++)
			goPool[i].SetActive(false);
		grid.Reposition();

		// The same banner name is loaded from both the Activity and the ActivityAlpha folders, for
		// the colour and alpha textures.
		icon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Activity/" + (CurActivityInfo.banner) + ".png"));
		iconAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ActivityAlpha/" + CurActivityInfo.banner + ".png")));
	}

}
