/*
 * A lazily created singleton that holds a first-payment flag and three config lists: first-payment
 * rewards, first-payment tiers and regular tiers. Each list getter calls ReadSysconfig first; that
 * method creates any missing list, then sets a flag so later calls do nothing. The getters return
 * those same list instances. The private Add methods append to the lists and need ReadSysconfig to
 * have run first, since until then the list fields are null.
 */
using System.Collections.Generic;

public class PayManager
{
    private static PayManager ins;

    //获得单例
    public static PayManager Ins
    {
        get
        {
            if (ins == null)
            {
                ins = new PayManager();
            }
            return ins;
        }
    }

    //----------成员变量-----------------
    private bool m_bIsFirstPay;                     //是否首冲

    //是否首冲
    public bool IsFirstPay
    {
        get
        {
            return m_bIsFirstPay;
        }
        set
        {
            m_bIsFirstPay = value;
        }
    }

    //----------系统配置-----------------
    private bool m_bHasReadSysconfig;                      //是否已读系统配置
    private List<FirstPayReward> m_FisrtPayRewardList;     //首冲Reward
    private List<FirstPayLevel> m_FirstPayLevelList;       //首冲等级
    private List<NormalPayLevel> m_NormalPayLevelList;     //非首冲的等级

    //配置文件中读取数据
    private void ReadSysconfig()
    {
        // Once the flag is set, the method returns at once and does not recreate the lists.
        if (m_bHasReadSysconfig)
        {
            return;
        }

        if (m_FisrtPayRewardList == null)
        {
            m_FisrtPayRewardList = new List<FirstPayReward>();
        }

        if (m_FirstPayLevelList == null)
        {
            m_FirstPayLevelList = new List<FirstPayLevel>();
        }
        if (m_NormalPayLevelList == null)
        {
            m_NormalPayLevelList = new List<NormalPayLevel>();
        }

        m_bHasReadSysconfig = true;
    }

    /// <summary>
    /// A NullReferenceException is thrown here if no getter has triggered ReadSysconfig yet.
    /// </summary>
    private void AddFirstPayReward(FirstPayReward firstPayRewardItem)
    {
        m_FisrtPayRewardList.Add(firstPayRewardItem);
    }

    //首冲的金额
    private void AddFirstPayLevel(FirstPayLevel payLevel)
    {
        m_FirstPayLevelList.Add(payLevel);
    }

    //非首冲的金额
    private void AddNormalPayLevel(NormalPayLevel normalPayLevel)
    {
        m_NormalPayLevelList.Add(normalPayLevel);
    }

    /// <summary>
    /// The live list is returned, so callers' additions and removals change the stored config.
    /// </summary>
    public List<FirstPayReward> FirstPayRewardList
    {
        get
        {
            ReadSysconfig();
            return m_FisrtPayRewardList;
        }
    }

    public List<FirstPayLevel> FirstPayLevelList
    {
        get
        {
            ReadSysconfig();
            return m_FirstPayLevelList;
        }
    }

    public List<NormalPayLevel> NormalPayLevelList
    {
        get
        {
            ReadSysconfig();
            return m_NormalPayLevelList;
        }
    }

    public void RequestPay(uint payLevel, uint isFirstPay)
    {
    }
}
