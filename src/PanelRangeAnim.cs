/*
 * Makes its UIPanel, its own when none is assigned, mark dirty and refresh every frame while
 * _forceupdate is set.
 */
using UnityEngine;

public class PanelRangeAnim : LuaBehaviour
{
    public UIPanel _panel;
    public bool _forceupdate;

    void Start()
    {
        if (!_panel)
        {
            _panel = GetComponent<UIPanel>();
        }
    }

    void Update()
    {
        if (_forceupdate)
        {
            _panel.SetDirty();
            _panel.Refresh();
        }
    }
}
