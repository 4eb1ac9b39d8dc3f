/*
 * Shows a ladder badge: the level's icon and alpha texture come from the ladder level table, and
 * star slots are switched between lit and dark objects. _curlv and _curstar hold what was last
 * drawn, so setIcon only redraws the part whose value changed. OnEnable forces a full redraw.
 * SetData only stores values while the component is disabled, so they appear on the next enable.
 * SetData(lv) takes the star count from the level table, and SetExp gets both level and star from
 * LadderMgr by experience.
 */
using UnityEngine;
using Common;
using ProtoBuf;


public class GameBadgeCell : LuaBehaviour
{
    public GameObject[] _lights;
    public GameObject[] _darks;
    public UITexture _icon;
    int _lv = 1;
    /// <summary>
    /// -1 means no stars: every lit and dark slot is hidden.
    /// </summary>
    int _star = -1;
    int _curlv = 1;
    int _curstar = -2;
    void OnEnable()
    {
        setIcon(true);
    }

    void setIcon(bool force = false)
    {
        if (!force && _lv == _curlv && _star == _curstar)
        {
            return;
        }

        if (force || _lv != _curlv)
        {
            var item = Singleton<DataManager>.Instance._ladderLevellistDatas.GetUnit(_lv);

            _icon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("LadderBadge/" + item.battebage + ".png"));
            var alpha = _icon.gameObject.GetComponent<UITextureAlpha>();
            if (null == alpha)
            {
                alpha = _icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.enabled = true;
            alpha.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("LadderBadge1/" + item.battebage + ".png")));


        }

        // Example: _star 2 with five slots lights slots 0 and 1 and darkens slots 2 to 4.
        if (force || _star != _curstar)
        {
            if (_star == -1)
            {
                foreach (var i in _lights)
                    i.SetActive(false);
                foreach (var i in _darks)
                    i.SetActive(false);
            }
            else
            {
                // Runs to the longer of the two arrays but indexes both, so both arrays need that
                // many elements.
                for (int i = 0; i < _lights.Length || i < _darks.Length; ++i)
                {
                    if (i < _star)
                    {
                        _lights[i].SetActive(true);
                        _darks[i].SetActive(false);
                    }
                    else
                    {
                        _lights[i].SetActive(false);
                        _darks[i].SetActive(true);
                    }
                }
            }
        }

        // Records the drawn state so the next unforced call can skip unchanged parts.
        _curlv = _lv;
        _curstar = _star;
    }

    public void SetData(int lv, int star)
    {
        _lv = lv;
        _star = star;
        // When disabled, OnEnable draws the stored values later.
        if (enabled)
            setIcon();
    }

    public void SetData(int lv)
    {
        var item = Singleton<DataManager>.Instance._ladderLevellistDatas.GetUnit(lv);
        SetData(lv, item.star);
    }

    public void SetExp(int exp)
    {
        var lv = Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(exp);
        SetData(lv.level, lv.star);
    }
}
