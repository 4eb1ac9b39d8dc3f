/*
 * Builds one reward cell per item from a hidden template under the grid, lays the cells out and
 * plays a sound on opening; closing destroys the cells and runs the stored callback once.
 */
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// Shows the rewards of a draw: opened with an id-to-count map, or with a list of ids and a list of
/// counts, and then the callback run once the window closes.
/// </summary>
public class ShowRewardWindow : UIWindow
{
	private GameObject rewardItem;
	private UIGrid grid;
	private List<GameObject> items = new List<GameObject>();
	private MethodCallback1 onClose;

	protected override void OnInit()
	{
		rewardItem = GetChild("Mask/DragablePanel/Grid/RewardItem");
		// The template stays hidden, and AddItem activates each clone.
		rewardItem.SetActive(false);
		grid = GetChildComponent<UIGrid>("Mask/DragablePanel/Grid");
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/BtnOk").onClick, OnOKClick);
	}

	protected override void OnOpen(params object[] pars)
	{
		Dictionary<int, int> rewards = pars[0] as Dictionary<int, int>;
		if (rewards != null)
		{
			foreach (KeyValuePair<int, int> reward in rewards)
			{
				AddItem(reward.Key, reward.Value);
			}
			// In the map form the callback is the second parameter; in the list form it is the
			// third.
			onClose = pars.Length > 1 ? pars[1] as MethodCallback1 : null;
		}
		else
		{
			ArrayList ids = (ArrayList)pars[0];
			ArrayList nums = (ArrayList)pars[1];
			for (int i = 0; i < ids.Count; i++)
			{
				// Counts are matched to ids by index, so both lists must be in the same order.
				AddItem((int)ids[i], (int)nums[i]);
			}
			onClose = pars.Length > 2 ? pars[2] as MethodCallback1 : null;
		}
		grid.Reposition();
		SoundController.Instance.PlaySoundEffect(2020);
	}

	protected override void OnClose()
	{
		foreach (GameObject item in items)
		{
			Object.Destroy(item);
		}
		items.Clear();
		if (onClose != null)
		{
			// The field is cleared before the call, so the callback runs at most once per opening.
			MethodCallback1 callback = onClose;
			onClose = null;
			callback();
		}
	}

	private void AddItem(int itemId, int count)
	{
		GameObject go = PrefabManager.Instantiate(rewardItem, grid.transform);
		go.SetActive(true);
		go.GetComponent<CommonRewardItem>().SetData(itemId, count);
		items.Add(go);
	}

	private void OnOKClick()
	{
		UIManager.CloseWindow(_configData.winName);
	}
}
