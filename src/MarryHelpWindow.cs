/*
 * Shows a help list built from one localized string split on '|', one label row per piece, with a
 * close button that closes this window.
 */
using UnityEngine;
using BELROREN;

[XLua.Hotfix]
public class MarryHelpWindow : UIWindow
{
    UIGrid grid;
    UIButton button;
    GameObject itemGo;

    string[] marryHelpInfos;
    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        InitElement();
        UpdateUI();
    }

    private void InitElement()
    {
        string str = Helper.GetLanguage(7010);
        // An empty string still yields one empty row, since Split returns one element.
        marryHelpInfos = str.Split('|');
        button = Helper.GetElement<UIButton>(this.Root, "Mask/Container/BtnClose");
        grid = Helper.GetElement<UIGrid>(Root, "Mask/Board/Scroll View/Grid");
        // Template row found inside the grid; copies are instantiated under the grid and
        // activated.
        itemGo = Helper.GetGo(Root, "Mask/Board/Scroll View/Grid/labItem");
        EventDelegate.Add(button.onClick, new EventDelegate.Callback(OnClickCloseUI));
    }

    private void UpdateUI()
    {
        for (int i = 0; i < marryHelpInfos.Length; i++)
        {
            GameObject o = PrefabManager.Instantiate(this.itemGo, grid.transform);
            o.SetActive(true);
            UILabel lable = Helper.GetElement<UILabel>(o, "Label_fen");
            lable.text = marryHelpInfos[i];
        }
        // Tells the NGUI grid to lay out the new rows on its next update.
        grid.repositionNow = true;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    private void OnClickCloseUI()
    {
        UIManager.CloseWindow(UINames.MarryHelpWindow.ToString(), true);
    }
}
