/*
 * Turns rank reward rows into ranges and maps a rank to a reward id through one lazily created
 * instance. GetRankList rebuilds a sorted map from each config row's rank1 to its rank2. It must
 * run before GetRankRewardId, which scans the ranges by ascending start and returns the start of
 * the first range holding the rank, or 0 if none does.
 */
using System.Collections.Generic;
using XLua;

/// <summary>
/// 排行榜管理器
/// </summary>
public class RankingManager
{
    private static RankingManager mInstance = null;

    private SortedList<int, int> mRankKeys;

    // 构造函数
    private RankingManager()
    {
        mRankKeys = new SortedList<int, int>();
    }

    // 获得单例
    public static RankingManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new RankingManager();
            }

            return mInstance;
        }
    }

    /// <summary>
    /// 使用排名排序，方便查排名
    /// </summary>
	public void GetRankList()
    {
        mRankKeys.Clear();

        foreach (BELROREN.RankInfo data in DataManager.Instance._rankInfoDatas.GetUnits().Values)
        {
            // SortedList.Add throws if two rows share the same rank1.
            mRankKeys.Add(data.rank1, data.rank2);
        }
    }

    /// <summary>
    /// 根据排名获取奖励Id
    /// </summary>
    /// <param name="iRank"></param>
    public int GetRankRewardId(int iRank)
    {
        int iRewardId = 0;

        // Example: with ranges 1–1, 2–3 and 4–10, rank 5 returns 4 and rank 11 returns 0.
        foreach (KeyValuePair<int, int> pair in mRankKeys)
        {
            if (iRank >= pair.Key && iRank <= pair.Value)
            {
                iRewardId = pair.Key;
                break;
            }
        }

        return iRewardId;
    }
}
