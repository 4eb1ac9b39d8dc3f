/*
 * Holds the state of one challenge dance in a shared, lazily created instance: whether a challenge
 * is running, the opponent's NpcInfo, and a partner RoleData built from that NpcInfo.
 */
using BELROREN;

/// <summary>
/// 挑战斗舞的管理类
/// </summary>
public class ChallengeDaceMgr
{
    private static ChallengeDaceMgr ins;
    //伙伴数据
    private RoleData npcRoleData;
    //对手数据
    private NpcInfo challengerNpcInfo;
    //是否正在挑战斗舞
    private bool isChallenging;

    public ChallengeDaceMgr()
    {
    }

    public static ChallengeDaceMgr Ins
    {
        get
        {
            if(ins == null)
            {
                ins = new ChallengeDaceMgr();
            }
            return ins;
        }
    }

    public bool IsChallenge
    {
        set
        {
            isChallenging = value;
        }
        get
        {
            return isChallenging;
        }
    }

    public NpcInfo ChallengerNcpInfo
    {
        set
        {
            challengerNpcInfo = value;
        }
        get
        {
            return challengerNpcInfo;
        }
    }

    public RoleData NpcRoleData
    {
        set
        {
            npcRoleData = value;
        }
        get
        {
            return npcRoleData;
        }
    }

    /// <summary>
    /// Reuses the cached RoleData and refreshes it only when its ID differs from the opponent's
    /// usersn, so the same opponent is not reloaded. ChallengerNcpInfo should be set first, since
    /// its usersn is read here.
    /// </summary>
    public RoleData TryCreateNpcRole()
    {
        if(npcRoleData == null)
        {
            npcRoleData = new RoleData();
        }

        if(npcRoleData.ID != challengerNpcInfo.usersn)
        {
            npcRoleData.UpdateNpcInfo(challengerNpcInfo);
        }
        
        return npcRoleData;
    }
}
