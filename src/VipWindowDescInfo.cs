/*
 * Wraps one numbered description row: the constructor finds its index and text labels, and SetData
 * fills them, showing a zero-based index as one-based, so index 0 shows "1".
 */
using UnityEngine;

public class VipWindowDescInfo : ChildWindow
{
    public GameObject gameObject;
    private UILabel indexLab;
    private UILabel descLab;

    public VipWindowDescInfo(GameObject go) : base(go)
    {
        gameObject = go;
        indexLab = GetChildComponent<UILabel>("lab_index");
        descLab = GetChildComponent<UILabel>("lab_desc");
    }

    public void SetData(int index, string desc)
    {
        indexLab.text = (index + 1).ToString();
        descLab.text = desc;
    }
}
