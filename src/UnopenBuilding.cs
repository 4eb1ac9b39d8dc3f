/*
 * On click, shows language text 448 formatted with budingName as a tip.
 */
using UnityEngine;

public class UnopenBuilding : SceneInputReceiver
{
    public string budingName;

    public override void _OnClick()
    {
        TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(448), budingName), 0.5f, null);
    }
}
