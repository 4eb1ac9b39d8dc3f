/*
 * Runs a settings window that reads sound volumes and a timing offset from PlayerPrefs, applies
 * them to SoundController and wires toggles, sliders and buttons to handlers. Two toggles
 * (RefuseLover, RefuseOrder) belong to the server: a change sends one request carrying both flags,
 * and the response handler copies the sent values into the local role data. Two others
 * (RefuseInvite, CloseShake) are kept only in PlayerPrefs. InitUI runs on every open, and the
 * slider positions are set one frame later by a coroutine. The response handler is registered in
 * OnInit and removed in OnDestroy, so it lives as long as the window object.
 */
using System.Collections;
using UnityEngine;
using BELROREN;

public class SysSet : UIWindow
{
    private UIToggle RefuseInvite;
    private UIToggle RefuseOrder;
    private UIToggle CloseShake;
    private UIToggle RefuseLover;

    private float MusicValue;
    private float VolumeValue;
    private float OffsetValue;

    private UISlider sliderVolume;
    private UISlider sliderMusic;
    private UISlider sliderOffset;
    private UISprite sprMusic;
    private UISprite sprVolume;
    private UISprite sprOffset;
    private UILabel labelOffset;
    private TrottingHorseLamp trottingHorseLamp;
    /// <summary>
    /// Flags carried by the most recent request; onSysSetRes writes them into the role data and
    /// compares them with the toggles.
    /// </summary>
    private bool sentRefuseLover;
    private bool sentRefuseOrder;

    protected override void OnInit()
    {
        // Registers for the ITEM_ACCEPT_BILL reply; the matching Unregister in OnDestroy must use
        // the same ids and handler.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_ACCEPT_BILL, onSysSetRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_ACCEPT_BILL, onSysSetRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen();
        InitUI();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void InitUI()
    {
        RefuseInvite = _root.GetElement<UIToggle>("Mask/Right/RefuseInvite");
        RefuseOrder = _root.GetElement<UIToggle>("Mask/Right/RefuseOrder");
        CloseShake = _root.GetElement<UIToggle>("Mask/Right/CloseShake");
        RefuseLover = _root.GetElement<UIToggle>("Mask/Right/RefuseLover");
        UIButton btnClose = _root.GetElement<UIButton>("Mask/BtnClose");
        sliderVolume = _root.GetElement<UISlider>("Mask/Left/VolumeSlider");
        sliderMusic = _root.GetElement<UISlider>("Mask/Left/MusicSlider");
        sliderOffset = _root.GetElement<UISlider>("Mask/Left/OffsetSlider");

        sprMusic = _root.GetElement<UISprite>("Mask/Left/MusicSpr");
        sprVolume = _root.GetElement<UISprite>("Mask/Left/VolumeSpr");
        sprOffset = _root.GetElement<UISprite>("Mask/Left/OffsetSpr");

        labelOffset = _root.GetElement<UILabel>("Mask/Left/OffsetSpr/Label");
        


        
        EventDelegate.Add(RefuseInvite.onChange, OnClickRefuseInvite); ;
        EventDelegate.Add(RefuseOrder.onChange, OnClickRefuseOrder);
        EventDelegate.Add(CloseShake.onChange, OnCloseShake); 
        EventDelegate.Add(RefuseLover.onChange, OnRefuseLover);
        UIEventListener.Get(btnClose.gameObject).onClick = OnCloseSysSet;
        EventDelegate.Add(sliderVolume.onChange, OnVolumeChange);
        EventDelegate.Add(sliderMusic.onChange, OnMusicEffectChange);
        EventDelegate.Add(sliderOffset.onChange, OnOffsetChange);
        UIEventListener.Get(GetChild("Mask/Left/Buttonoffset")).onClick = onOffsetUnKnow;
        UIEventListener.Get(GetChild("Mask/Right/Teach")).onClick = onTeachClick;
        UIEventListener.Get(GetChild("Mask/Right/ClearCache")).onClick = onClearCacheClick;
        UIEventListener.Get(GetChild("Mask/Right/QuitAccount")).onClick = onQuitAccountClick;
        // If setting these fires onChange, the handlers find the toggle equal to the role data and
        // send nothing.
        RefuseLover.value = RoleManager.Instance.SelfData.RefuseLover;
        RefuseOrder.value = RoleManager.Instance.SelfData.RefuseOrderEmail;

        // With no stored key the default 0.7 is used, and it is written back below, so the key
        // exists after the first open.
        if (PlayerPrefs.HasKey("MusicEffect"))
        {
            MusicValue = PlayerPrefs.GetFloat("MusicEffect");
        }
        else
        {
            MusicValue = 0.7f;
        }

        // A value of zero or less picks the muted icon; the slider handler uses the same test.
        if (MusicValue <= 0)
        {
            sprMusic.spriteName = "yin-1";
        }
        else
        {
            sprMusic.spriteName = "yin-1-2";
        }

        PlayerPrefs.SetFloat("MusicEffect", MusicValue);
        SoundController.Instance.EffectAudio.volume = MusicValue;
        SoundController.Instance.mSoundEffectVolume = MusicValue;
       
        if (PlayerPrefs.HasKey("BgVolume"))
        {
            VolumeValue = PlayerPrefs.GetFloat("BgVolume");
        }
        else
        {
            VolumeValue = 0.7f;
        }

        if (VolumeValue <= 0)
        {
            sprVolume.spriteName = "yin-2-2";
        }
        else
        {
            sprVolume.spriteName = "yin-2";
        }
        SoundController.Instance.SetBackVolume(VolumeValue);

       
        // The offset defaults to 0.15 and is shown with a plus sign, e.g. "+0.15".
        if (PlayerPrefs.HasKey("MusicOffset"))
        {
            OffsetValue = PlayerPrefs.GetFloat("MusicOffset");
        }
        else
        {
            OffsetValue = 0.15f;
        }

        labelOffset.text = "+" + OffsetValue;
        // Runs on Game.Instance rather than on this window, and waits one frame before moving the
        // sliders.
        Game.Instance.StartCoroutine(SetSlider());
    }

    IEnumerator SetSlider()
    {
        yield return null;
        sliderVolume.value = VolumeValue;
        sliderMusic.value = MusicValue;
        // Maps the offset range 0.05–0.25 onto 0–1, the inverse of OnOffsetChange: 0.15 gives
        // (0.15 − 0.05) / 0.2 = 0.5.
        float t = (OffsetValue - 0.05f) / 0.2f;
        sliderOffset.value = t;
    }

    void OnClickRefuseInvite()
    {
        // startsActive marks whether the stored value has been loaded. On the first change the
        // toggle takes the stored value, and GetInt returns 0 for a missing key, so the default is
        // off. Later changes are saved.
        if (!UIToggle.current.startsActive)
        {
            bool fbool = PlayerPrefs.GetInt("RefuseInvite") == 1 ? true : false;
            UIToggle.current.value = fbool;
            UIToggle.current.startsActive = true;
        }
        else
        {
            if (UIToggle.current.value)
            {
                PlayerPrefs.SetInt("RefuseInvite", 1);
            }
            else
            {
                PlayerPrefs.SetInt("RefuseInvite", 0);
            }
        }
    }

    void OnClickRefuseOrder()
    {
        // onChange also fires for changes made in code, so a request is sent only when the toggle
        // differs from the role data.
        if (RoleManager.Instance.SelfData.RefuseOrderEmail == RefuseOrder.value)
            return;
        RequestSetValue();
    }

    void OnRefuseLover()
    {
        if (RoleManager.Instance.SelfData.RefuseLover == RefuseLover.value)
            return;
        RequestSetValue();
    }

    /// <summary>
    /// Both flags are always sent together, and they are recorded so the reply can tell whether the
    /// toggles moved while it was pending.
    /// </summary>
    void RequestSetValue()
    {
        CS_PacketAcceptBillReq req = new CS_PacketAcceptBillReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_ACCEPT_BILL;
        req.acceptconfess = RefuseLover.value;
        req.acceptbill = RefuseOrder.value;
        sentRefuseLover = req.acceptconfess;
        sentRefuseOrder = req.acceptbill;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void OnCloseShake()
    {
        // Same load-once-then-save pattern as OnClickRefuseInvite, stored under "RefuseShake".
        if (!UIToggle.current.startsActive)
        {
            bool fbool = PlayerPrefs.GetInt("RefuseShake") == 1 ? true : false;
            UIToggle.current.value = fbool;
            UIToggle.current.startsActive = true;
        }
        else
        {
            if (UIToggle.current.value)
            {
                PlayerPrefs.SetInt("RefuseShake", 1);
            }
            else
            {
                PlayerPrefs.SetInt("RefuseShake", 0);
            }
        }
    }

    /// <summary>
    /// UIProgressBar.current is the slider that fired. Each move is saved and applied at once.
    /// </summary>
    void OnVolumeChange()
    {
        if (UIProgressBar.current.value <= 0)
        {
            sprVolume.spriteName = "yin-2-2";
        }
        else
        {
            sprVolume.spriteName = "yin-2";
        }
        PlayerPrefs.SetFloat("BgVolume", UIProgressBar.current.value);
        SoundController.Instance.SetBackVolume(UIProgressBar.current.value);
    }

    void OnMusicEffectChange()
    {
        if (UIProgressBar.current.value <= 0)
        {
            sprMusic.spriteName = "yin-1";
        }
        else
        {
            sprMusic.spriteName = "yin-1-2";
        }
        PlayerPrefs.SetFloat("MusicEffect", UIProgressBar.current.value);
        // The effect volume is set on both the audio source and mSoundEffectVolume, matching
        // InitUI.
        SoundController.Instance.EffectAudio.volume = UIProgressBar.current.value;
        SoundController.Instance.mSoundEffectVolume = UIProgressBar.current.value;
    }

    void OnOffsetChange()
    {
        // Rounds the slider to one of 21 steps of 0.01 from 0.05 to 0.25: 0.37 gives (int)(7.4 +
        // 0.5) = 7, so 0.07 + 0.05 = 0.12.
        int iValue = (int)(UIProgressBar.current.value * 20 + 0.5);
        float fValue = iValue / 100.0f + 0.05f;
        PlayerPrefs.SetFloat("MusicOffset", fValue);
        labelOffset.text = "+" + fValue;
    }

    void OnCloseSysSet(GameObject go)
    {
        // Closes by the UINames entry; onTeachClick closes by the configured window name instead.
        UIManager.CloseWindow(UINames.SysSet.ToString(), true);
    }

    void onSysSetRes(System.IO.MemoryStream ms)
    {
        // The local role data is updated only when the server answers, and it copies the values
        // that were sent. If the toggles changed since then, their current state is sent again.
        RoleManager.Instance.SelfData.RefuseLover = sentRefuseLover;
        RoleManager.Instance.SelfData.RefuseOrderEmail = sentRefuseOrder;
        if (RefuseLover.value != sentRefuseLover || RefuseOrder.value != sentRefuseOrder)
            RequestSetValue();
    }

    void onOffsetUnKnow(GameObject a)
    {
        // Opens a message box with localized text looked up by id.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(6013));
    }

    void onTeachClick(GameObject a)
    {
        // Opens the movie selection window before closing this one.
        UIManager.OpenWindow("DanceMovieSelWindow", true);
        UIManager.CloseWindow(_configData.winName, true);
    }

    void onClearCacheClick(GameObject a)
    {
        UIManager.OpenWindow("ClearCacheWindow");
    }

    void onQuitAccountClick(GameObject a)
    {
        // Asks for confirmation; cancelling does nothing. On confirm, a session not logged in
        // through the SDK returns straight to the login UI, and otherwise the native logout
        // command is run.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(3048), new OnBoolChange((isConfirm) =>
        {
            if (isConfirm)
            {
                if (!Singleton<sdkhelper>.Instance.Issdklogin())
                {
                    Singleton<GameNetHandler>.Instance.ReturnLoginUI();
                    return;
                }
                else
                {
                    ExcuNativeInterface.ExcuNative(SdkLoginCmd.loginout(false), null);
                }
            }
        }));
    }
}
