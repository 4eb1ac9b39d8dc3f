/*
 * Lists the guild's contribution log entries when the window opens. One hidden template row is
 * cloned per entry in GuildManager's contributionLogs and filled through GuildContributionLogInfo.
 * The grid and scroll view are then re-laid out. The close and OK buttons both close the window.
 */
using UnityEngine;
using BELROREN;

public class GuildContributionLogWindow : UIWindow
{
    private UIButton closeBtn;
    private GameObject itemGO;
    private UIGrid itemGrid;
    private UIScrollView itemView;
    private UIButton okBtn;

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnCloseClicked);
        itemGO = GetChild("Mask/Board/log_list/Grid/log");
        itemGrid = GetChildComponent<UIGrid>("Mask/Board/log_list/Grid");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/log_list");
        showLogs();
    }

    private void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    private void showLogs()
    {
        // Clones are numbered from 1, giving names log_1, log_2 and so on.
        int i = 1;
        foreach (GuildContributeInfo info in GuildManager.Instance.contributionLogs)
        {
            GameObject entry = PrefabManager.Instantiate(itemGO, itemGrid.transform);
            entry.name = "log_"+i;
            entry.SetActive(true);
            GuildContributionLogInfo log = new GuildContributionLogInfo(entry);
            log.SetData(info);
            i++;
        }
        // Reposition runs after all rows are added so that they are laid out together.
        // ResetPosition then scrolls the list back to its start.
        itemGrid.Reposition();
        itemView.ResetPosition();
    }

}
