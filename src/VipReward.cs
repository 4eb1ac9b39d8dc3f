/*
 * Two small reward records. VipReward is a read-only reward id and count, used as the element type
 * of VipManager's reward list.
 */
using UnityEngine;

  public  class VipReward
    {
        private int rewardId;

        private int rewardNum;
        public int RewardId
        {
            get { return rewardId; }
        }

        public int RewardNum
        {
            get { return rewardNum; }
        }
    }

public class VipRewardItem
  {
      private uint m_uId;
      private int m_iNum;

      /// <summary>
      /// VipRewardItem takes its id and count once, at construction, and exposes them read-only.
      /// </summary>
      public VipRewardItem(uint id, int num)
      {
          m_uId = id;
          m_iNum = num;
      }

      public uint Id
      {
          get
          {
              return m_uId;
          }
      }
      public int Num
      {
          get
          {
              return m_iNum;
          }
      }
  }
