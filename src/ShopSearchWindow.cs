/*
 * A search-filter dialog for a shop: on open it finds its money, order and tag toggle groups and
 * text input, clears every toggle, then turns on the one per group that pars selects and fills in
 * the given text. OK reads back each group's first checked toggle and passes the text and three
 * indices to the callback from pars[0]. OK and Cancel both close the window by its configured
 * name.
 */
using UnityEngine;
using BELROREN;
public class ShopSearchWindow : UIWindow
{
    private UIInput m_Input;
    private MethodCallback3 m_OnSearch;
    /// <summary>
    /// Array sizes must match the loop bounds used in OnOpen and OnClickOK.
    /// </summary>
    private UIToggle[] _toggleMoney = new UIToggle[3];
    private UIToggle[] _toggleOrder = new UIToggle[3];
    private UIToggle[] _toggleTag = new UIToggle[4];

    protected override void OnOpen(params object[] pars)
    {
        for (int i = 0; i < 3; i++)
        {
            _toggleMoney[i] = this.GetChildComponent<UIToggle>(string.Format("Money/ToggleMoney{0}", i + 1));
            // Cleared first so that only the toggle chosen by pars is left on in each group.
            _toggleMoney[i].value = false;
        }
        for (int i = 0; i < 3; i++)
        {
            _toggleOrder[i] = this.GetChildComponent<UIToggle>(string.Format("Order/ToggleOrder{0}", i + 1));
            _toggleOrder[i].value = false;
        }
        for (int i = 0; i < 4; i++)
        {
            _toggleTag[i] = this.GetChildComponent<UIToggle>(string.Format("Tags/ToggleTag{0}", i + 1));
            _toggleTag[i].value = false;
        }
        // Expected pars: callback, money index 0–2, order index 0–2, tag index 0–3, initial text;
        // a larger index throws, and a non-callback first value leaves m_OnSearch null.
        m_OnSearch = pars[0] as MethodCallback3;
        int moneyIndex = (int)pars[1];
        _toggleMoney[moneyIndex].value = true;
        int orderIndex = (int)pars[2];
        _toggleOrder[orderIndex].value = true;
        int tagIndex = (int)pars[3];
        _toggleTag[tagIndex].value = true;
        m_Input = this.GetChildComponent<UIInput>("Input");
        m_Input.value = (string)pars[4];
        UIEventListener.Get(GetChild("ButtonOK")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("ButtonCancel")).onClick = OnClickCancel;
    }

    private void OnClickOK(GameObject go)
    {
        int moneyIndex = 0;
        int orderIndex = 0;
        int tagIndex = 0;
        // First checked toggle wins; if none is checked the index stays 0.
        for (int i = 0; i < 3; i++)
        {
            if (_toggleMoney[i].value)
            {
                moneyIndex = i;
                break;
            }
        }
        for (int i = 0; i < 3; i++)
        {
            if (_toggleOrder[i].value)
            {
                orderIndex = i;
                break;
            }
        }
        for (int i = 0; i < 4; i++)
        {
            if (_toggleTag[i].value)
            {
                tagIndex = i;
                break;
            }
        }
        if (m_OnSearch != null)
        {
            // Order differs from OnOpen's pars: text first, then money, order, tag.
            m_OnSearch(new object[] { m_Input.value, moneyIndex, orderIndex, tagIndex });
        }
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnClickCancel(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }
}
