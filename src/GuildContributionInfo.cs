/*
 * UI entry for one contribution option. setup stores the player value, the guild value and the
 * token cost, and writes all three to labels. A click then checks whether the player's own gold or
 * diamond balance covers that cost. When it does not, a message box opens with a localized warning
 * and the handler returns.
 */
using UnityEngine;
using Common;
using BELROREN;

public class GuildContributionInfo : ChildWindow
{
    #region --Component--
    public UILabel playerValueLab;
    public UILabel guildValueLab;
    public UISprite goldSpr;
    public UISprite diamondSpr;
    public UILabel tokenValueLab;
    #endregion

    #region --Data--
    int tokenType;
    int tokenValue;
    int playerValue;
    int guildValue;
    #endregion

    /// <summary>
    /// Child widgets are found by path under go; the token icons and the amount label sit under a
    /// "token" child.
    /// </summary>
    public GuildContributionInfo(GameObject go) : base(go)
    {
        playerValueLab = GetChildComponent<UILabel>("lab_player_value");
        guildValueLab = GetChildComponent<UILabel>("lab_guild_value");
        goldSpr = GetChildComponent<UISprite>("token/spr_gold");
        diamondSpr = GetChildComponent<UISprite>("token/spr_diamond");
        tokenValueLab = GetChildComponent<UILabel>("token/lab_token_value");
    }

    #region --Method--
    public void setup (int playerValue, int guildValue, int tokenType, int tokenValue)
    {
        this.playerValue = playerValue;
        this.guildValue = guildValue;
        this.tokenType = tokenType;
        this.tokenValue = tokenValue;

        this.playerValueLab.text = playerValue.ToString();
        this.guildValueLab.text = guildValue.ToString();
        this.tokenValueLab.text = tokenValue.ToString();
    }

    #endregion

    #region --Callback--
    void Start()
    {

    }

    void OnClick()
    {
        // tokenType is compared with ResType values, and any other type skips the balance check.
        // Example: a gold cost of 500 with a gold balance of 300 opens the gold warning.
        if(tokenType == (int)ResType.RES_GOLD)
        {
            if(RoleManager.Instance.SelfData.Gold < tokenValue)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage((int)LanguageComment.LC_MORE_GOLD));
                return;
            }
        }
        else if(tokenType == (int)ResType.RES_DIAMOND)
        {
            if(RoleManager.Instance.SelfData.Diamond < tokenValue)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage((int)LanguageComment.LC_MORE_DIAMOND));
                return;
            }
        }
    }

    #endregion

    /// <summary>
    /// Returns the value stored by the last setup call, or 0 before any call.
    /// </summary>
    public int getPlayerValue()
    {
        return playerValue;
    }

    public int getGuildValue()
    {
        return guildValue;
    }
}
