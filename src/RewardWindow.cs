using System.Collections.Generic;
using UnityEngine;
using BELROREN;


/// <summary>
/// Reward dialog that shows a title, two tips and a scrollable list of items from the open
/// parameters. OK and close both call onBtnOkClicked, which closes the window and dispatches the
/// same item list. Clicking an item opens its tip.
/// </summary>
public class RewardWindow : UIWindow
{
    private UIButton okBtn;
    private UIButton closeBtn;

    private List<BagData> bagDatas;

    private UILabel titleLab;
    private UILabel tip1Lab;
    private UILabel tip2Lab;

    private GameObject itemGO;
    private UIScrollView itemView;
    private UIGrid itemGrid;

    /// <summary>
    /// Maps each cloned row's button to its RewardItem, so the shared click handler can find which
    /// row fired.
    /// </summary>
    private Dictionary<UIButton, RewardItem> rewardItemDict;

    public RewardWindow()
    {
        rewardItemDict = new Dictionary<UIButton, RewardItem>();
    }

    protected override void OnOpen(params object[] pars)
    {
        // Expected parameters: [0] title, [1] and [2] tips or null, [3] a List<BagData> or null.
        // Null tips become empty strings.
        string title = (string)pars[0];
        string tip1 = pars[1] == null ? string.Empty : (string)pars[1];
        string tip2 = pars[2] == null ? string.Empty : (string)pars[2];
        bagDatas = pars[3] == null ? null : (List<BagData>)pars[3];

        titleLab = GetChildComponent<UILabel>("Mask/Board/lab_title");
        tip1Lab = GetChildComponent<UILabel>("Mask/Board/lab_tips1");
        tip2Lab = GetChildComponent<UILabel>("Mask/Board/lab_tips2");

        itemGO = GetChild("Mask/Board/item_view/Grid/RewardItem");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/item_view");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/item_view/Grid");

        // Add Events                                                                    
        okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
        closeBtn = GetChildComponent<UIButton>("Mask/Board/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnOkClicked);

        // Set Texts                                                                    
        titleLab.text = title;
        tip1Lab.text = tip1;
        tip2Lab.text = tip2;

        // Set Item List                                                                    
        Transform itemTransform = itemGO.transform;
        // A null list is checked on every pass, so no rows are created.
        for (int i = 0; bagDatas != null && i < bagDatas.Count; i++)
        {
            GameObject go = PrefabManager.Instantiate(itemGO, itemGrid.transform);
            // Rows are named item_0, item_1 and so on, in list order.
            go.name = "item_" + i;
            go.SetActive(true);
            // Each clone starts at the template's local position until the grid repositions it
            // below.
            go.transform.localPosition = new Vector3(itemTransform.localPosition.x, itemTransform.localPosition.y, itemTransform.localPosition.z);

            RewardItem item = new RewardItem(go);
            rewardItemDict.Add(item.btn, item);
            EventDelegate.Add(item.btn.onClick, onRewardItemClicked);

            item.SetData(bagDatas[i]);
        }
        // Lays out the grid immediately, then scrolls the view back to its start.
        itemGrid.Reposition();
        itemView.ResetPosition();
    }

    public void onBtnOkClicked()
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
        // Sends the list given at open, which may be null.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, bagDatas);
    }

    private void onRewardItemClicked()
    {
        RewardItem item;
        // UIButton.current is the button whose click is currently being handled.
        rewardItemDict.TryGetValue(UIButton.current, out item);
        Item _item = ItemDataManager.Instance.GetItem(item.Data.ID);
        Helper.OpenRoleDressing(_item, () =>
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });
    }
}
