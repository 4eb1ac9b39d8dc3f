/// <summary>
/// 人气排行数据
/// </summary>
public class PopularityRankingData : RankingData
{
    /// <summary>
    /// 人气
    /// </summary>
    public int Popularity
    {
        // Popularity is stored in the shared Value field.
        get
        {
            return Value;
        }
    }
}
