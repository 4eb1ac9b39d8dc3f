/*
 * Specializes the shared room-creation window for wedding rooms, offering a normal and a VIP
 * scene. OnOpen fills price and capacity labels from global config, sets the room-name hint from
 * the couple's nicknames and picks the first two scenes whose jurisdiction lies in 100–199 as the
 * normal and VIP options. The VIP toggle drives what follows: it sets the inherited room kind,
 * decides whether diamonds or gold are checked in OnClickOK, and chooses which scene id
 * OnSetParams writes into the request. A coin-consumption callback is pushed under
 * "createweddingroom" before the base sends, and popped when the create reply reports success.
 */
using BELROREN;
using UnityEngine;
using Common;

public class CreateWeddinRoomWindow : CreateRoomWindow
{
    private UIToggle _normalRoomToggle;
    private UITexture _normalRoomTexture;
    private UILabel _normalRoomMaxLabel;
    private UILabel _normalRoomPriceLabel;
    private UIToggle _vipRoomToggle;
    private UITexture _vipRoomTexture;
    private UILabel _vipRoomMaxLabel;
    private UILabel _vipRoomPriceLabel;

    /// <summary>
    /// Filled by OnOpen from the scene table; OnOpen, OnSetParams and the preview loading all
    /// dereference them.
    /// </summary>
    private SceneInfo _normalInfo;
    private SceneInfo _vipInfo;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // Sends the open notice to the lovers-tree handler before the base window sets itself up.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.CreateRoomOpen);

        base.OnOpen(pars);

        _normalRoomToggle = this.GetChildComponent<UIToggle>("SceneNormal");
        EventDelegate.Add(_normalRoomToggle.onChange, SceneSelectNormal);
        _normalRoomTexture = this.GetChildComponent<UITexture>("SceneNormal/Background");
        _normalRoomMaxLabel = this.GetChildComponent<UILabel>("SceneNormal/LabelMax");
        _normalRoomPriceLabel = this.GetChildComponent<UILabel>("SceneNormal/LabelPrice");

        _vipRoomToggle = this.GetChildComponent<UIToggle>("SceneVip");
        EventDelegate.Add(_vipRoomToggle.onChange, SceneSelectVip);
        _vipRoomTexture = this.GetChildComponent<UITexture>("SceneVip/Background");
        _vipRoomMaxLabel = this.GetChildComponent<UILabel>("SceneVip/LabelMax");
        _vipRoomPriceLabel = this.GetChildComponent<UILabel>("SceneVip/LabelPrice");
        

        _normalRoomPriceLabel.text = string.Format("{0}",Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_N"));
        _vipRoomPriceLabel.text = string.Format("{0}", Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_VIP"));
        _normalRoomMaxLabel.text = string.Format(Helper.GetLanguage(2319), Helper.GetGlobalConfig("MARRIAGE_ROOM_NUM_N"));
        _vipRoomMaxLabel.text = string.Format(Helper.GetLanguage(2319), Helper.GetGlobalConfig("MARRIAGE_ROOM_NUM_VIP"));
        // The name box is emptied so the nickname-based hint below is what the player sees.
        _roomName.value = string.Empty;
        _roomName.defaultText = string.Format(Helper.GetLanguage(2320), Singleton<LoversTreeMgr>.Instance.coupleInfo.malenick, Singleton<LoversTreeMgr>.Instance.coupleInfo.femalenick);

        //最多只取两个符合约定的场景信息
        var sceneInfos = new System.Collections.Generic.List < SceneInfo >(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
        foreach (var sceneInfo in sceneInfos)
        {
            // Accepts jurisdiction 100 to 199: 150 gives 50 < 100 and 150 > 99, so it is taken,
            // while 200 gives 100 < 100, which fails.
            if (sceneInfo.jurisdiction - 100 < 100 && sceneInfo.jurisdiction > 99)
            {
                // The first match becomes the normal scene and the second the VIP scene, following
                // the enumeration order of the table's values; the loop stops at the third match.
                if (_normalInfo == null)
                {
                    _normalInfo = sceneInfo;
                }
                else if (_vipInfo == null)
                {
                    _vipInfo = sceneInfo;
                }
                else
                {
                    break;
                }
            }
        }

        _normalRoomTexture.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/" + _normalInfo.thumbnail + ".png"));
        _vipRoomTexture.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/" + _vipInfo.thumbnail + ".png"));
    }

    protected override void OnClose()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.CreateRoomClose);
    }

    private void SceneSelectNormal()
    {
        
    }

    private void SceneSelectVip()
    {
        // Only this handler changes the room kind, so the VIP toggle state alone decides between
        // the VIP and normal wedding kinds.
        if (_vipRoomToggle.value)
        {
            _roomkind = ROOMKIND.ROOMKIND_VIP_WEDDING;
        }
        else
        {
            _roomkind = ROOMKIND.ROOMKIND_WEDDING;
        }
    }

    protected override void OnClickOK(GameObject go)
    {
        if (_vipRoomToggle.value)
        {
            // VIP rooms are paid in diamonds and normal rooms in gold; with a cost of 500 and 300
            // diamonds the tip is shown for 0.5 seconds and nothing is sent.
            if (RoleManager.Instance.SelfData.Diamond < Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_VIP"))
            {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2321), Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_VIP")), 0.5f);
                return;
            }
            // Pushed only after the balance check passes, so a refused click leaves no pending
            // "createweddingroom" callback.
            Singleton<AliCollection>.Instance.Push("createweddingroom", () =>
            {
                AliCollection.consumeCoins(Helper.GetLanguage(9195), Helper.GetLanguage(32),
                    Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_VIP"));
            });
        }
        else
        {
            if (RoleManager.Instance.SelfData.Gold < Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_N"))
            {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2322), Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_N")), 0.5f);
                return;
            }

            Singleton<AliCollection>.Instance.Push("createweddingroom", () =>
            {
                AliCollection.consumeCoins(Helper.GetLanguage(9196), Helper.GetLanguage(31),
                    Helper.GetGlobalConfig("MARRIAGE_ROOM_COST_N"));
            });
        }

        
        
        // The base sends the request only after the branch above has checked the balance and
        // pushed the callback; returning early skips it.
        base.OnClickOK(go);
    }

    protected override void OnSetParams(ref CS_PacketRoomCreateReq req)
    {
        // A fixed stage is always requested, picked with the same VIP-toggle test that OnClickOK
        // used for pricing, so the charged currency and the chosen scene match.
        req.randstage = false;
        if (_vipRoomToggle.value)
        {
            req.stage = _vipInfo.id;
        }
        else
        {
            req.stage = _normalInfo.id;
        }
    }

    protected override void CreateRoomRes(System.IO.MemoryStream ms)
    {
        // Rewinds the stream so this deserialization reads the reply from its first byte.
        ms.Position = 0;
        CS_PacketRoomCreateRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketRoomCreateRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            // Pops the callback pushed in OnClickOK only on a success code; on failure it stays
            // stored and the base handler still runs.
            Singleton<AliCollection>.Instance.Pop("createweddingroom");
        }
        base.CreateRoomRes(ms);
    }
}
