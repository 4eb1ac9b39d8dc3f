/*
 * Carries a chat user's short profile and copies it to and from ClientChatLog.UserSimpleInfo so
 * profiles can be saved with the chat log. CreateByMsg and FillData copy the same eight fields in
 * opposite directions, so a round trip gives back the same values.
 */
using BELROREN;

public class UserSimpleInfo
{
    #region Inspector Settings

    #endregion

    #region Member Fields

    public int usersn;
    public string name;
    public GENDER gender;
    public int level;
    public int icon;
    public string iconurl;
    public string iconurlmd5;
    public int viplevel;

    #endregion

    #region Properties

    #endregion

    #region Unity Methods

    #endregion

    #region Methods

    public static UserSimpleInfo CreateByMsg(ClientChatLog.UserSimpleInfo _msg)
    {
        return new UserSimpleInfo()
        {
            usersn = _msg.usersn,
            name = _msg.name,
            gender = _msg.gender,
            level = _msg.level,
            icon = _msg.icon,
            iconurl = _msg.iconurl,
            iconurlmd5 = _msg.iconurlmd5,
            viplevel = _msg.viplevel
        };
    }

    /// <summary>
    /// Always fills _msg with a newly created log object rather than reusing an existing one.
    /// </summary>
    public void FillData(out ClientChatLog.UserSimpleInfo _msg)
    {
        _msg = new ClientChatLog.UserSimpleInfo();
        _msg.usersn = this.usersn;
        _msg.name = this.name;
        _msg.gender = this.gender;
        _msg.level = this.level;
        _msg.icon = this.icon;
        _msg.iconurl = this.iconurl;
        _msg.iconurlmd5 = this.iconurlmd5;
        _msg.viplevel = this.viplevel;
    }

    #endregion
}
