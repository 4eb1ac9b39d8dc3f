/*
 * Shows the guild's operation log on open: one row per entry in GuildManager.Instance.operLogs,
 * cloned from the template row, filled by GuildLogInfo and laid out in a table. The close and OK
 * buttons both close the window.
 */
using UnityEngine;
using BELROREN;

/// <summary>
/// 公会日志窗口
/// </summary>
public class GuildLogWindow : UIWindow
{
    private UIButton closeBtn;

    private GameObject itemGO;
    private UITable itemTable;
    private UIScrollView itemView;

    private UIButton okBtn;

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnCloseClicked);

        itemGO = GetChild("Mask/Board/log_list/Grid/log");
        itemTable = GetChildComponent<UITable>("Mask/Board/log_list/Grid");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/log_list");

        showLogs();
    }

    private void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    private void showLogs()
    {
        int i = 1;
        // A fresh clone is made for every log entry on each call, with no pooling; row names start
        // at log_1.
        foreach (GuildOperLog log in GuildManager.Instance.operLogs)
        {
            GameObject go = PrefabManager.Instantiate(itemGO, itemTable.transform);
            go.name = "log_" + i;
            go.SetActive(true);
            GuildLogInfo info = new GuildLogInfo(go);
            info.SetData(log);

            i++;
        }

        // The table stacks the rows after all of them are filled, so rows whose wrapped text
        // differs in height are still spaced by their real size.
        itemTable.Reposition();
        itemView.ResetPosition();
    }
}
