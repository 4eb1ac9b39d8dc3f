/*
 * Hides each GameObject in _hideUIs by shrinking its local scale to zero, which leaves it active.
 * The two labels are not touched here.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using Random = UnityEngine.Random;

[Hotfix]
public class DanceGameLadderHideUI : LuaBehaviour
{
    public GameObject[] _hideUIs;
    public UILabel _timeLab;
    public UILabel _timecutdown;

    public void Hide()
    {
        foreach (var obj in _hideUIs)
        {
            obj.transform.localScale = Vector3.zero;
        }
    }
}
