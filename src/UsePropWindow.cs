/*
 * Lists the player's prop items in a scrolling grid, each row built from a template child. OnOpen
 * loads the items and builds the rows. Rows are kept and reused when the count shrinks. A
 * self-user-info packet rewrites row data in place. Clicking a row opens a tip window for its
 * item. Closing runs the optional callback passed on open, then destroys the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using Common;
using System.IO;
using UnityEngine;

public class UsePropWindow : UIWindow
{

	UIButton closeBtn;
	GameObject itemGO;
	UIGrid itemGrid;
	UIScrollView itemView;

    List<UsePropInfo> itemList;
	List<Item> 	props;

    /// <summary>
    /// Keyed by each row's root GameObject, so a click is traced back to its row through the
    /// button's object.
    /// </summary>
    Dictionary<object, UsePropInfo> itemDict = new Dictionary<object, UsePropInfo>();
    VoidCallBack reflashCallFun;
	protected override void OnInit ()
	{
		// Registered once at init and removed in OnDestroy, so the handler outlives individual
		// open and close cycles.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
			BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
    }
	
	protected override void OnDestroy ()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
			BELROREN.PacketID.GAME_PROTOCOL, BELROREN.PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
    }

	protected override void OnOpen (params object[] pars)
	{
        // An optional callback, run when the window closes.
        if (pars.Length > 0 && pars[0] is VoidCallBack)
            reflashCallFun = pars[0] as VoidCallBack;
            
        closeBtn = GetChildComponent<UIButton> ("Mask/Board/Background/btn_close");
		EventDelegate.Add(closeBtn.onClick, new EventDelegate.Callback(onBtnCloseClicked));

		itemGO = GetChild("Mask/Board/item_list/Grid/PropInfo");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/item_list/Grid");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/item_list");
   
        itemList = new List<UsePropInfo>();

		props = ItemDataManager.Instance.GetPropItems();
		setItems();
		StartUpdate();
    }

    protected override void OnClose()
    {
        base.OnClose();
           
        if (reflashCallFun != null)
            reflashCallFun();

        foreach (var item in itemList)
        {
            item.Destroy();
        }
    }
	
	public void onBtnCloseClicked()
	{
		UIManager.CloseWindow(ConfigData.winName, true);
	}

	void setItems()
	{
		for (int i = 0; i < props.Count; i++)
		{
			var item = props[i];
			// Rows that already exist are reactivated; new ones are cloned from the template only
			// past the current count.
			if (i < itemList.Count)
			{
				itemList[i].gameObject.SetActive(true);
			}
			else
			{
                GameObject go = PrefabManager.Instantiate(itemGO, itemGrid.transform);
				go.name = "item_" + i;
				go.SetActive(true);

				UsePropInfo n = new UsePropInfo(go);
                EventDelegate.Add(n.btn.onClick, new EventDelegate.Callback(onItemClicked));
                itemDict.Add(go, n);
                
				itemList.Add(n);
			}
			itemList[i].SetData(item.ID);
		}
		
		// With 3 props and 5 rows, rows 3 and 4 are hidden rather than destroyed.
		for (int i = props.Count; i < itemList.Count; i++)
		{
			itemList[i].gameObject.SetActive(false);
		}

        itemGrid.Reposition();
        itemView.ResetPosition();
    }
    
    void onItemClicked()
    {
        UsePropInfo info;
        // Assumes the clicked button sits on the row's root object; otherwise no row is found.
        itemDict.TryGetValue(UIButton.current.gameObject, out info);
        Item Item = ItemDataManager.Instance.GetItem(info.ItemId); 
        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(),
            new object[]{Item.Name ,Item.Tip ,false,null});
    }

    void refreshItems()
    {
		// Only rewrites data for existing rows; it neither adds nor hides any, so a changed count
		// is not reflected until setItems runs again.
		for (int i = 0; i < props.Count && i < itemList.Count; i++)
		{
			itemList[i].SetData(props[i].ID);
		}
    }

    void GetSelfUserInfoRes(MemoryStream ms)
    {
		refreshItems();
    }

    protected override bool OnUpdate(float time)
    {
        // Each row gets its own per-frame update while the window is open.
        for (int i = 0; i < itemList.Count; i++)
        {
            itemList[i].Update();
        }
        return false;
    }
}
