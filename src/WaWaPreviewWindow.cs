/*
 * Fills a grid with one entry for each claw list row whose show flag is set, showing each item's
 * name, value and icon. Closing returns to the previous window. The riches top bar is shown before
 * the base open runs.
 */
using UnityEngine;
using XLua;
using Common;
using BELROREN;
public class WaWaPreviewWindow : UIWindow {

    private GameObject btnClose;
    private GameObject curSelectGo;

    public WaWaPreviewWindow()
    {

    }


    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.Show(TopName.Riches);
        base.OnOpen(pars);

        InitElement();
        FillWaWaPreview();
    }


    void InitElement()
    {
        btnClose = Helper.GetGo(_root, "Mask/btnClose");
        // Assignment replaces any earlier handler, so repeated opens keep a single close handler.
        UIEventListener.Get(btnClose).onClick = OnCloseClick;
    }

    void FillWaWaPreview()
    {
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "Mask/Container/Board/DragablePanel/Grid");
        GameObject itemPfb = Helper.GetGo(Root, "Mask/Container/Board/DragablePanel/Grid/Item");
        itemPfb.SetActive(false);
        // Walks the children from the last index down so removals don't shift the ones still to
        // visit; the template is kept.
        for (int i = grid.transform.childCount - 1; i >= 0; i--)
        {
            Transform child = grid.transform.GetChild(i);
            if (child.gameObject != itemPfb)
            {
                // Detaching takes the child out of the grid at once, because Destroy only takes
                // effect later in the frame. Reposition below then lays out only the new items.
                child.parent = null;
                GameObject.Destroy(child.gameObject);
            }
        }
        GameObject bagItem;
        // New items are made on every open with no pooling; clones from an earlier open are
        // removed first.
        foreach (ClawInfo clawInfo in DataManager.Instance._clawListDatas.GetUnits())
        {
            if (!clawInfo.show)
            {
                continue;
            }
            bagItem = PrefabManager.Instantiate(itemPfb, grid.transform);
            bagItem.SetActive(true);
            UILabel nameLabel = Helper.GetElement<UILabel>(bagItem, "LabName");
            UILabel numLabel = Helper.GetElement<UILabel>(bagItem, "Label");
            UITexture iconTexture = Helper.GetElement<UITexture>(bagItem, "Icon");

            Item item = ItemDataManager.Instance.GetItem(clawInfo.item_id);

            nameLabel.text = item.Name;
            numLabel.text = item.Value.ToString();
            // The color texture and the alpha texture come from parallel folders named after
            // item.Avatar.
            iconTexture.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
            UITextureAlpha ua = iconTexture.gameObject.GetComponent<UITextureAlpha>();
            if (ua == null)
            {
                ua = iconTexture.gameObject.AddComponent<UITextureAlpha>();
            }
            ua.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        }
        // Lays out the new items once they have all been added.
        grid.Reposition();
    }

    private void OnClickItem(GameObject go) {
        // The GameObject's name must be a numeric badge id, or int.Parse throws.
        int val = int.Parse(go.name);
        BadgeInfo binfo = BadgeMgr.Ins.GetBadgeInfoById(val);
        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), binfo.name, binfo.tips, false, null);
    }

    protected override void OnDestroy()
    {       
        base.OnDestroy();
    }
    #region Events

    void OnCloseClick(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }
    #endregion
}
