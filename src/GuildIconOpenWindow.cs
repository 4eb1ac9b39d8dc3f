/*
 * A popup for a guild badge. It takes one int badge id, loads the badge config, and sets a preview
 * texture plus a matching alpha texture, both named by the badge model. It plays the board effect,
 * then starts a timer based on effect config 112. When the timer fires, the close button is shown,
 * along with the badge's own effect if it has one.
 */
using UnityEngine;
using BELROREN;
using Common;

public class GuildIconOpenWindow : UIWindow
{
    UIButton closeBtn;
    private int iconId;
    private GuildBadge guildBadgeCfg;
    private UITexture iconTex;
    private EffectTarget eff;
    private EffectTarget eff1;
    protected override void OnOpen(params object[] pars)
    {
        // With the wrong number of parameters it only logs an error and carries on with whatever
        // iconId already holds.
        if (pars.Length == 1)
        {
            iconId = (int)pars[0];
        }
        else
        {
            Debugger.LogError("Error params");
        }
        guildBadgeCfg = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(iconId);
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/btn_ok");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        iconTex = GetChildComponent<UITexture>("Mask/Board/Icon/tex_icon");
		iconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + guildBadgeCfg.model + ".png");
        UITextureAlpha mask = iconTex.gameObject.GetComponent<UITextureAlpha>();
        // An existing UITextureAlpha is reused, so reopening the window does not add a second one.
        if (mask == null)
        {
            mask = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        mask.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + guildBadgeCfg.model + ".png")));


        eff1 = GetChildComponent<EffectTarget>("Mask/Board");
        eff = GetChildComponent<EffectTarget>("Mask/Board/Icon/eff");


        var effCfg = Singleton<DataManager>.Instance._effectDatas.GetUnit(112);
        eff1.ShowEffect();
        // The timer length is the time field of effect config 112.
        Singleton<TimerManager>.Instance.AddTimer(effCfg.time, cbShowOther);
        
    }
    private void cbShowOther(object[] pars)
    {
        closeBtn.gameObject.SetActive(true);
        int effectId = guildBadgeCfg.uieffect;
        // A uieffect of zero or less means the badge has no extra effect.
        if (effectId > 0)
        {
            eff.setEffectId(effectId);
            eff.ShowEffect();
        }
    }
    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
