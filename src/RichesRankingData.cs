/// <summary>
/// 富豪榜排行数据
/// </summary>
public class RichesRankingData : RankingData
{
    /// <summary>
    /// 钻石数
    /// </summary>
    public int Diamond
    {
        // Diamond count is stored in the shared Value field.
        get
        {
            return Value;
        }
    }
}
