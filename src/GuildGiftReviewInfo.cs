/*
 * Preview entry for a guild gift. setup reads a gift-open config, shows the required player
 * contribution level and guild level, and records the gift level exposed through GiftLevel. It
 * then looks up that level's gift data. When the gift has an icon name, it loads the icon texture
 * and a matching alpha texture into the item slot.
 */
using UnityEngine;
using Common;
using BELROREN;

public class GuildGiftReviewInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    #region --Component--
    public UILabel playerLevelLab;
    public UILabel guildLevelLab;
    public UITexture itemTex;
    #endregion

    #region --Data--
    int giftLevel;
    public int GiftLevel { get { return giftLevel; } }
    #endregion

    public GuildGiftReviewInfo(GameObject go) : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        playerLevelLab = GetChildComponent<UILabel>("lab_player_level");
        guildLevelLab = GetChildComponent<UILabel>("lab_guild_level");
        itemTex = GetChildComponent<UITexture>("Item/Bg/tex_item");
    }

    #region --Method--
    public void setup(GuildGiftOpen guildGiftOpenCfg)
    {
        // Example: a required contribution level of 3 shows "Lv.3".
        playerLevelLab.text = "Lv." + guildGiftOpenCfg.player_contributellevel;
        guildLevelLab.text = "Lv." + guildGiftOpenCfg.guild_level + Helper.GetLanguage((int)LanguageComment.LC_GUILD);

        giftLevel = guildGiftOpenCfg.gift_level;

        string icon = null;
        GuildGift guildGift = Singleton<DataManager>.Instance._guildGiftDatas.GetUnit(giftLevel);
        icon = guildGift.icon;

        if (icon != null)
        {
            // 加载贴图
            Texture tex = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + icon) + ".png");
            itemTex.mainTexture = tex;
            // Resizes the widget to the loaded texture's pixel size.
            itemTex.MakePixelPerfect();

            // 加载alpha贴图
            UITextureAlpha tAlpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
            // The alpha component is added only when absent, so repeated setup calls reuse the one
            // already on the texture object.
            if (tAlpha == null)
            {
                tAlpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
            }
            tAlpha.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + icon + ".png")));
        }
    }

    #endregion
}
