/// <summary>
/// Gives one view over a media entry that comes either from the server, in media_info, or from a
/// local recording, in localRecord. Each property reads media_info when it is set, otherwise
/// localRecord, otherwise a fallback. The fallbacks are an empty string for md5 and upname, "0" for
/// date, MEDIA_KTV for type, 0 for comments and goals, and GAMEMODE_ALL for gamemode. When both
/// sources are set, these properties never read localRecord.
/// </summary>
public class MyMedia_Info
{

    /// <summary>
    /// 远端音视频
    /// </summary>
    public BELROREN.MEDIA_INFO media_info;

    /// <summary>
    /// 本地录制的音视频
    /// </summary>
    public LocalRecord localRecord;

    /// <summary>
    /// 是否删除本地音视频文件
    /// </summary>
    public bool dellocal = true;

    public string mp3url;
    public string mp3mediaurl;


    public string md5
    {
        get
        {
            if (media_info != null)
            {
                return media_info.md5;
            }
            else if (localRecord != null)
            {
                return localRecord.md5;
            }

            return string.Empty;
        }
    }

    public string upname
    {
        get
        {
            if (media_info != null)
            {
                // The upload name comes from the name field of the server entry but from the
                // upname field of the local record.
                return media_info.name;
            }
            else if (localRecord != null)
            {
                return localRecord.upname;
            }

            return string.Empty;
        }
    }
    public string date
    {
        get
        {
            if (media_info != null)
            {
                return media_info.date;
            }
            else if (localRecord != null)
            {
                return localRecord.date;
            }
            // Date falls back to the text "0", not to an empty string.
            return "0";
        }
    }
    public BELROREN.MEDIA_TYPE type
    {
        get
        {
            if (media_info != null)
            {
                return media_info.type;
            }
            else if (localRecord != null)
            {
                return localRecord.type;
            }
            return BELROREN.MEDIA_TYPE.MEDIA_KTV;
        }
    }
    public int comments
    {
        get
        {
            if (media_info != null)
            {
                return media_info.comments;
            }
            else if (localRecord != null)
            {
                return localRecord.comments;
            }
            return 0;
        }
    }
    public int goals
    {
        get
        {
            if (media_info != null)
            {
                return media_info.goals;
            }
            else if (localRecord != null)
            {
                return localRecord.goals;
            }
            return 0;
        }
    }

    public BELROREN.GAMEMODE gamemode
    {
        get
        {
            if (media_info != null)
            {
                return media_info.gamemode;
            }
            else if (localRecord != null)
            {
                return localRecord.gamemode;
            }
            return BELROREN.GAMEMODE.GAMEMODE_ALL;
        }
    }
}

/// <summary>
/// Holds a local recording's file path and name, plus the metadata that MyMedia_Info reads when it
/// has no server entry.
/// </summary>
public class LocalRecord
{
    /// <summary>
    /// 该媒体文件路径
    /// </summary>
    public string filepath;
    /// <summary>
    /// 该媒体文件名称
    /// </summary>
    public string filename;

    /// <summary>
    /// 针对Db,Oss里的音视频md5标志.文件上传后得到
    /// </summary>
    public string md5;

    /// <summary>
    /// 媒体类型.视频音频
    /// </summary>
    public BELROREN.MEDIA_TYPE type;

    /// <summary>
    /// 上传名称,个性化
    /// </summary>
    public string upname;

    /// <summary>
    /// 录制时间
    /// </summary>
    public string date;
    public int goals;
    public int comments;

    /// <summary>
    /// 游戏模式
    /// </summary>
    public BELROREN.GAMEMODE gamemode;
}
