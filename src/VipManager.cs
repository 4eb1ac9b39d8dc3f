/*
 * Keeps client-side VIP state in a lazily created singleton. This covers config lists of rewards,
 * descriptions and experience thresholds, and the VIP levels whose one-time reward has been
 * claimed. It also holds a daily-reward flag and the remaining draw counts. The list properties
 * and GetNextVipLvExp call ReadVipSysconfig first, which creates the empty lists once.
 * ReqeustVipReward sends a claim packet over the TCP channel for the player's current VIP level.
 */
using System.Collections.Generic;
using UnityEngine;
using Common;
  /// <summary>
  /// A description and title text pair for a VIP level, exposed read-only.
  /// </summary>
  public  class VipDesc
    {
        private string m_strVipDesc;
        private string m_strVipTitle;

        public string vipDesc
        {
            get { return m_strVipDesc; }
        }
        public string vipTitle
        {
            get { return m_strVipTitle; }
        }
    }
  /// <summary>
  /// An experience amount tied to a VIP grade; GetNextVipLvExp searches these by VipGrade.
  /// </summary>
  public  class VipExp
    {
        private int m_iExp;
        private int m_iVipGrade;

        public int Exp
        {
            get { return m_iExp; }
        }
        public int VipGrade
        {
            get { return m_iVipGrade; }
        }
    }
  public class VipManager 
  {
      static VipManager ins;
      public static VipManager Ins
      {
          get
          {
              // Created on the first read and reused afterwards.
              if (ins == null)
                  ins = new VipManager();
              return ins;
          }
      }



      /// <summary>
      /// Guarded by m_bHasReadConfig, so it does its work once. Lists that already exist are kept,
      /// so entries already added are never cleared.
      /// </summary>
      private void ReadVipSysconfig()
      {
          if (m_bHasReadConfig)
              return;
          if (m_VipRewardList == null)
              m_VipRewardList = new List<VipReward>();
          if (m_VipDescList == null)
              m_VipDescList = new List<VipDesc>();
          m_bHasReadConfig = true;
          if (m_VipExpList == null)
              m_VipExpList = new List<VipExp>();
      }
      /// <summary>
      /// The three Add methods need ReadVipSysconfig to have run first, because the lists start out
      /// null.
      /// </summary>
      private void AddVipExp(VipExp exp)
      {
          m_VipExpList.Add(exp);
      }
      private void AddVipDesc(VipDesc desc)
      {
          m_VipDescList.Add(desc);
      }
      private void AddVipReward(VipReward reward)
      {
          m_VipRewardList.Add(reward);
      }

      /// <summary>
      /// Claims the reward of the player's own VIP level.
      /// </summary>
      public void ReqeustVipReward()
      {
          BELROREN.CS_PacketVipOnceRewardGetReq pak = new BELROREN.CS_PacketVipOnceRewardGetReq();
          pak.id1 = BELROREN.PacketID.GAME_PROTOCOL;
          pak.id2 = BELROREN.PacketID2.GAME_VIP_REWARD_GET;
          // The VIP level is read when the request is built, so the claim is for the level held at
          // that moment.
          pak.viplevel = RoleManager.Instance.SelfData.VIPLevel;
          Singleton<Client>.Instance._tcpClient.Channel.Send(pak);
      }

      #region 属性
      /// <summary>
      /// A plain flag set by outside code; nothing in this class reads it.
      /// </summary>
      public bool HasGotVipDailyReward
      {
          get
          {
              return m_HasGotVipDailyReward;
          }
          set
          {
              m_HasGotVipDailyReward = value;
          }
      }
      /// <summary>
      /// Returns the live list, so callers see levels added later by SetVipRewardStatus.
      /// </summary>
      public List<int> RewardGotStatus
      {
          get
          {
              return m_RewardGotStatus;
          }
      }
      public List<VipReward> VipRewardList
      {
          get { ReadVipSysconfig(); return m_VipRewardList; }
      }
      public List<VipDesc> VipDescList
      {
          get { ReadVipSysconfig(); return m_VipDescList; }
      }
      public List<VipExp> VipExp
      {
          get
          { ReadVipSysconfig(); return m_VipExpList; }
      }
      public int GemTurns
      {
          get { return m_GemTurns; }
          set { m_GemTurns = value; }
      }
      public int GoldTurns
      {
          get { return m_GoldTurns; }
          set
          {
              m_GoldTurns = value;
          }
      }
      #endregion
      #region VIP等级的福利是否已领
      /// <summary>
      ///  设置vip等级领奖状态
      /// </summary>
      public void SetVipRewardStatus(int vipLv)
      {
          // Keeps levels unique, so marking the same level twice still leaves a single entry.
          if (!m_RewardGotStatus.Contains(vipLv))
          {
              m_RewardGotStatus.Add(vipLv);
          }
      }
      /// <summary>
      /// 是否已领取该等级的vip奖励
      /// </summary>
      /// <param name="vipLv"></param>
      /// <returns></returns>
      public bool HasGotCurVipLvReward(int vipLv)
      {
          // Logs the level being checked on every call, before the lookup.
          Debugger.LogError("CheckVip====Lv" + vipLv);
          return m_RewardGotStatus.Contains(vipLv);
      }
      #endregion

      private List<int> m_RewardGotStatus = new List<int>();
      private bool m_HasGotVipDailyReward = false;

      //奖励列表
      List<VipReward> m_VipRewardList;
      //vip描述
      List<VipDesc> m_VipDescList;
      //经验
      List<VipExp> m_VipExpList;

      //砖石抽奖剩余次数
      int m_GemTurns;
      //技能点抽奖剩余次数
      int m_GoldTurns;

      bool m_bHasReadConfig = false;


      /// <summary>
      /// Searches in order for the first entry whose VipGrade equals vipLv, and returns 0 when none
      /// matches, including when no entries exist. Example: with entries (grade 1, 100) and (grade
      /// 2, 300), vipLv 2 gives 300.
      /// </summary>
      public int GetNextVipLvExp(int vipLv)
      {
          ReadVipSysconfig();
          int exp = 0;
          for (int i = 0; i < m_VipExpList.Count; i++)
          {
              if (m_VipExpList[i].VipGrade == vipLv)
              {
                  exp = m_VipExpList[i].Exp;
                  break;
              }
          }
          return exp;
      }
  }
