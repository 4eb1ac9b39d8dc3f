/*
 * Serializable record of a keyed label's layout: position, font size, overflow mode, spacing,
 * pivot and widget size.
 */
using UnityEngine;
using XLua;
					
[System.Serializable]
[Hotfix]
public class UILabelRecord
{
    public string _key;

    //坐标
    public Vector3 _localPosition;

    //字体大小
    public int _fontSize;

    //自动喧染排版
    public UILabel.Overflow _overflow;

    //文本間隔X
    public int _spacingX;

    //文本間隔Y
    public int _spacingY;

    //锚点
    public UIWidget.Pivot _pivot;

    //边界大小
    public Vector2 _widgetSize;

    /// <summary>
    /// Lists every field except _key as one comma-separated line.
    /// </summary>
    public override string ToString()
    {
        return "_localPosition：" + _localPosition + "," +
        "_fontSize：" + _fontSize + "," +
        "_overflow：" + _overflow + "," +
        "_spacingX：" + _spacingX + "," +
        "_spacingY：" + _spacingY + "," +
        "_pivot" + _pivot + "," +
        "_widgetSize：" + _widgetSize;
    }
}
