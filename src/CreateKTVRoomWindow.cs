/*
 * Room-creation window with a normal/VIP toggle, whose request sets game mode
 * SINGLE_GAMEMODE_KSONG. OnOpen sorts every scene record into two id lists by jurisdiction and
 * selects the first id of whichever list the active toggle picks. The base class reads the current
 * list through OnSetSceneIds and the request fields through OnSetParams. Switching the toggle
 * resets the scene to the head of the other list. OnClickOK blocks under-levelled VIP choices and
 * locked wedding scenes before deferring to the base confirm.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CreateKTVRoomWindow : CreateRoomWindow
{
    UIToggle                _normalRoom;
    UIToggle                _vipRoom;
    UILabel                 _pepoleNum;
    bool                    _isRand;
    List<int>               _normalRoomIds = new List<int>();
    List<int>               _vipRoomIds = new List<int>();

    protected override void OnOpen(params object[] pars)
    {
		base.OnOpen(pars);

        _normalRoom = GetChildComponent<UIToggle>("ToggleNormal");
        _vipRoom = GetChildComponent<UIToggle>("ToggleVIP");
        _pepoleNum = GetChildComponent<UILabel>("SelectScene/LabelPepole");

        EventDelegate.Add(_normalRoom.onChange, OnSwitchToggle);
        EventDelegate.Add(_vipRoom.onChange, OnSwitchToggle);


        List<BELROREN.SceneInfo> _scenes = new List<BELROREN.SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);

        foreach (var scene in _scenes)
        {
            // Jurisdiction 200 is left out of both lists. Any other value with a nonzero remainder
            // mod 100 counts as VIP, and the rest count as normal. For example, 3 and 105 go to
            // the VIP list, while 0 and 100 go to the normal list.
            if (scene.jurisdiction == 200)
                continue;
            else if (scene.jurisdiction % 100 > 0)
                _vipRoomIds.Add(scene.id);
            else
                _normalRoomIds.Add(scene.id);
        }

        // Players with any VIP level start on the VIP toggle. Everyone else keeps the toggles'
        // existing values.
        if (RoleManager.Instance.SelfData.VIPLevel > 0)
        {
            _normalRoom.value = false;
            _vipRoom.value = true;
        }

        // Assumes the selected list holds at least one id, because indexing [0] on an empty list
        // throws.
        _sceneId = _normalRoom.value ? _normalRoomIds[0] : _vipRoomIds[0];

        UpdateScenes();
    }

    protected override void OnSetParams(ref BELROREN.CS_PacketRoomCreateReq req)
    {
        // _isRand is never assigned here, so it keeps its default of false.
        req.randstage = _isRand;
        req.stage = _sceneId;
        req.gamemode = BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG;
        req.bigktv = _vipRoom.value;
    }

    protected override void OnSetSceneIds(ref List<int> _sceneIds)
    {
        // Hands the base class the live list object itself, so the choices follow whichever toggle
        // is on at call time.
        _sceneIds = _normalRoom.value ? _normalRoomIds : _vipRoomIds;
    }


    protected override void UpdateScenes()
    {
        var scene = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_sceneId, true);
        _sceneIcon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/" + scene.thumbnail + ".png"));
        _sceneName.text = scene.name;
        // Jurisdiction 1–99 shows the VIP tag and 100 or more shows the wedding tag, so 0 shows
        // neither.
        _vipTag.SetActive(scene.jurisdiction > 0 && scene.jurisdiction < 100);
        _weddingTag.SetActive(scene.jurisdiction >= 100);
    }

    void OnSwitchToggle()
    {
        // Each switch discards the previous pick and restarts at the first scene of the newly
        // chosen list.
        _sceneId = _normalRoom.value ? _normalRoomIds[0] : _vipRoomIds[0];

        UpdateScenes();
    }

    protected override void OnClickOK(GameObject go)
    {
        var scene = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_sceneId, true);

        // The level check applies only for jurisdiction 1–98 on the VIP toggle. For example,
        // jurisdiction 3 with VIPLevel 1 opens the prompt and stops.
        if (_vipRoom.value && scene.jurisdiction > 0 && scene.jurisdiction < 99 && RoleManager.Instance.SelfData.VIPLevel < scene.jurisdiction)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", String.Format(Helper.GetLanguage(371), scene.jurisdiction), new OnBoolChange((bool b) => {

                // Confirming closes this window and opens RechargeWindow with argument 2.
                // Declining leaves this window open.
                if (b)
                {
                    BELROREN.UIManager.CloseWindow(ConfigData.winName);
                    BELROREN.UIManager.OpenWindow("RechargeWindow", 2);
                }
            }));
            return;
        }

        if (scene.jurisdiction >= 100 && !RoleManager.Instance.SelfData.CanUseWeddingScene(_sceneId))
        {
            // Only scenes 101 and 102 get a tip. Any other locked wedding scene returns silently.
            switch (_sceneId)
            {
                case 101:
                    TopUI.Instance.ShowTip(Helper.GetLanguage(415), 0.5f);
                    break;
                case 102:
                    TopUI.Instance.ShowTip(Helper.GetLanguage(416), 0.5f);
                    break;
            }
            
            return;
        }

        base.OnClickOK(go);
    }
}
