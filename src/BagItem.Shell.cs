/*
 * Holds the UI widget references for one bag entry, hidden from the Inspector, and is marked so
 * Lua can call it. UnSelect hides the GameObject of the hot/new sprite when that sprite is set.
 */
using UnityEngine;
using Pathfinding;

#region IgnoreConfuse

[XLua.LuaCallCSharp]
#endregion

public class BagItem : MonoBehaviour
{
   [HideInInspector]
   public UITexture icon;
    [HideInInspector]
   public UILabel name;
    [HideInInspector]
    public UILabel leftTime;
    [HideInInspector]
    public UIButton use;
    [HideInInspector]
    public UIButton info;
    [HideInInspector]
    public UIButton deleteBtn;
    [HideInInspector]
    public GameObject hasEquip;
    [HideInInspector]
    public UILabel hotNewLab;
        [HideInInspector]
   public UISprite hotNewSpr;

    public void SetData(BagData bagData, MethodCallback2 fetchCallback, MethodCallback2 sellCallback, bool showButton, bool showDeleteButton = true)
    {
    }

		public void UnSelect()
		{
				// The null check lets an item whose hotNewSpr was never assigned be unselected
				// without an exception.
				if(this.hotNewSpr != null)
						this.hotNewSpr.gameObject.SetActive(false);
		}
}
