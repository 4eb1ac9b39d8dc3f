/*
 * A child window that shows one reward slot from a BagData entry. It looks up the item and shows
 * either a duration or a count. It marks fragments and shows the item they build into, loads the
 * icon with its alpha texture and sets the quality frame. It closes itself when a gender-specific
 * item does not match the player's gender. The constructor, Data and SetData each hand off to an
 * XLua hotfix delegate when one is registered.
 */
using BELROREN;
using System;
using Common;
using UnityEngine;

public class RewardItem : ChildWindow
{
	public GameObject gameObject;

	public UIButton btn;

	private UILabel countLab;

	private UILabel timeLab;

	private UITexture itemTex;

	private UISprite frame;

	private UISprite frag;

	private Item item;

	//XLua Hotfix BEGIN
	private XLua.LuaTable __Hotfix_xluaStateTable;
	private static XLua.__Gen_Hotfix_Delegate112 _c__Hotfix0_ctor;
	private static XLua.__Gen_Hotfix_Delegate836 __Hotfix0_get_Data;
	private static XLua.__Gen_Hotfix_Delegate658 __Hotfix0_SetData;
	//XLua Hotfix END

	public RewardItem(GameObject go) : base(go)
	{
		//XLua Hotfix BEGIN
		if(_c__Hotfix0_ctor != null){
		    // A registered hotfix constructor returns the Lua state table passed to the other
		    // hotfix delegates. The C# setup below still runs after it.
		    __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this, go);
		}
		//XLua Hotfix END
		gameObject = go;
		// Child paths are relative to the window root; btn and frame both come from
		// "Background/frame".
		btn = GetChildComponent<UIButton>("Background/frame");
		countLab = GetChildComponent<UILabel>("lab_count");
		timeLab = GetChildComponent<UILabel>("lab_time");
		itemTex = GetChildComponent<UITexture>("Background/tex_item");
		frame = GetChildComponent<UISprite>("Background/frame");
		frag = GetChildComponent<UISprite>("Background/frag");
	}

	public Item Data
	{
		get
		{
			//XLua Hotfix BEGIN
			if(__Hotfix0_get_Data != null){
			    return (Item)__Hotfix0_get_Data(__Hotfix_xluaStateTable);
			}
			//XLua Hotfix END
			return item;
		}
	}

    public void SetData(BagData bagData)
    {
        //XLua Hotfix BEGIN
        if(__Hotfix0_SetData != null){
            __Hotfix0_SetData(__Hotfix_xluaStateTable, bagData);
            // A hotfix replaces the whole method body, so none of the C# display logic below runs.
            return;
        }
        //XLua Hotfix END
        item = ItemDataManager.Instance.GetItem(bagData.ID);

        // Equipment, clothing and pets show a time instead of a count. A Number of -1 shows
        // language text 123; any other Number is formatted into text 171, so 7 is passed in as 7.
        if(item.Type == (int)ItemType.EQUIPMENT || item.Type == (int)ItemType.CLOTH || item.Type == (int)ItemType.PET)
        {
            if(bagData.Number == -1)
                timeLab.text = Helper.GetLanguage(123);
            else
                timeLab.text = string.Format(Helper.GetLanguage(171), bagData.Number);
            countLab.text = string.Empty;
        }
        else
        {
            timeLab.text = string.Empty;
            countLab.text = bagData.Number.ToString();
        }

        // For fragments, item is replaced by the fragment's target item. The icon, quality, gender
        // check and Data then all describe the target, while the frag marker stays visible.
        if (item.Type == (int)ItemType.FRAGMENT)
        {
            frag.gameObject.SetActive(true);
            FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(bagData.ID);
            item = ItemDataManager.Instance.GetItem(fragInfo.targetid);
        }
        else
        {
            frag.gameObject.SetActive(false);
        }

        //显示物品
        string itemid = item.Avatar;
        // The icon and its alpha mask share the item's Avatar name, under the ShopPreview and
        // ShopPreviewAlpha folders.
        itemTex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemid)+".png");

        UITextureAlpha textureAlpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is added only once, so a reused window keeps the component it
        // already has.
        if (textureAlpha == null)
        {
            textureAlpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
        }
        textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemid + ".png")));
        // Setting the native size first and then a fixed 0.8 scale makes the icon appear at 80% of
        // its texture size.
        itemTex.MakePixelPerfect();
        itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

        //显示品质
        Helper.SetCommomItemQuality(frame, item.Quality);

        //显示性别
        if (item.Gender == Gender.Boy || item.Gender == Gender.Girl)
        {
            // A gender-specific item whose gender differs from the player's closes the window.
            // Unisex items skip this check.
            if (item.Gender != RoleManager.Instance.SelfData.Gender)
            {
                Close();
            }
        }
    }
}
