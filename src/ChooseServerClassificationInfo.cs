/*
 * Holds a server-category toggle row: SetData stores the caller's key and writes the same name
 * into both the normal and the selected-state labels, so either state shows it.
 */
using UnityEngine;

public class ChooseServerClassificationInfo : ChildWindow
{

    public GameObject gameObject;
    public UIToggle tog;

    public int key;

    UILabel nameLab;
    UILabel selectedNameLab;

    public ChooseServerClassificationInfo(GameObject go) : base(go)
    {
        gameObject = go;
        tog = go.GetComponent<UIToggle>();

        nameLab = this.GetChildComponent<UILabel>("lab_name");
        selectedNameLab = this.GetChildComponent<UILabel>("Selected/lab_selected_name");
    }

    public void SetData(int key, string name)
    {
        this.key = key;
        nameLab.text = name;

        selectedNameLab.text = name;
    }


}
