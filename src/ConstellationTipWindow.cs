/*
 * Shows a numbered list of text lines in a tip box. The number of open arguments picks the title,
 * and the message is always the last argument; only the two-argument form shows the extra tip
 * label. The message is split on '|' and each piece fills a copy of a template row under a grid,
 * numbered from 1. The OK button closes the window by its configured name.
 */
using System;
using BELROREN;
using UnityEngine;

public class ConstellationTipWindow : UIWindow
{
    private GameObject btnOk;
    private GameObject labTipGo;
    private UILabel labTitle;
    private string[] msg;

    private string _title;
    private bool showTip;
    protected override void OnOpen(params object[] pars)
    {
        string _msg = string.Empty;
        if (pars.Length == 1)
        {
            // A non-string argument gives null, and the Split below then throws.
            _msg = pars[0] as string;
            _title = Helper.GetLanguage(2660);
        }
        else if (pars.Length == 2)
        {
            _msg = pars[1] as string;
            showTip = true;
            _title = Helper.GetLanguage(2660);
        }
        else if (pars.Length == 3)
        {
            _msg = pars[2] as string;
            _title = Helper.GetLanguage(9350);
        }
        // For example, "a|b|c" gives rows 1–3. An empty message, or any argument count other than
        // 1–3, gives one empty row.
        msg = _msg.Split('|');

        UpdateUI();
    }

    private void UpdateUI()
    {
        btnOk = GetChild("Mask/Background/OKOne");
        labTipGo = Helper.GetGo(_root, "Mask/Background/Board/Scroll View/Label");
        labTitle = Helper.GetElement<UILabel>(_root, "Mask/Background/Others/LabelTitle");
        labTitle.text = _title;

        if (showTip)
        {
            labTipGo.SetActive(true);
        }
        else
        {
            labTipGo.SetActive(false);
        }
        btnOk.SetActive(true);
        UIEventListener.Get(btnOk).onClick = OnClickOk;

        UIGrid grid = Helper.GetElement<UIGrid>(_root, "Mask/Background/Board/Scroll View/Grid");
        GameObject labItem = Helper.GetGo(_root, "Mask/Background/Board/Scroll View/Grid/labItem");
        {
            GameObject go;
            UILabel btnLab;
            UILabel txtLab;
            for (int i = 0; i < msg.Length; i++)
            {
                // Copies the template row, which is then activated, so the template itself can
                // stay hidden.
                go = PrefabManager.Instantiate(labItem, grid.transform);
                go.SetActive(true);
                btnLab = Helper.GetElement<UILabel>(go, "numSpr/Label");
                txtLab = Helper.GetElement<UILabel>(go, "Label");
                btnLab.text = (i + 1).ToString();
                txtLab.text = msg[i];
            }
        }
        // Reposition lays out the newly added rows.
        grid.Reposition();
    }

    private void OnClickOk(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }
}
