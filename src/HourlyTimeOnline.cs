/*
 * Holds one hourly online-time reward slot: a time string, an index, a list of reward items, and
 * two flags, CanGet and IsOverTime, that outside code sets through their setters. The reward list
 * is created with the object and handed out by reference, so callers fill and read it directly.
 */
using System.Collections.Generic;
using UnityEngine;

  public  class HourlyTimeOnline
    {
        private string m_strHourlyTime;
        private int m_iIndex;
        private bool m_bHasGotReward;
        private List<HourlyTimeOnlineRewardItem> m_HourlyTimeOnlineRewardLst;

        private bool m_bCanGet;
        private bool m_bIsOverTime;

        /// <summary>
        /// Creating the list here means HourlyTimeOnlineRewardLst is never null, even before any
        /// rewards are added.
        /// </summary>
        public HourlyTimeOnline()
        {
            m_HourlyTimeOnlineRewardLst = new List<HourlyTimeOnlineRewardItem>();
        }

        public string HourlyTime
        {
            get
            { return m_strHourlyTime; }
        }

        public int Index
        {
            get 
            {
                return m_iIndex;
            }
        }

        public bool HasGotReward
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This is a plain stored flag that nothing here recomputes, unlike
        /// NewPlayerSevenDays.CanGet. It reflects whatever value was last assigned.
        /// </summary>
        public bool CanGet
        {
            get
            {
              
                return m_bCanGet;
            }
            set
            {
                m_bCanGet = value;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so items added by a caller become part of this slot's
        /// rewards.
        /// </summary>
        public List<HourlyTimeOnlineRewardItem> HourlyTimeOnlineRewardLst
        {
            get { return m_HourlyTimeOnlineRewardLst; }
        }

        public bool IsOverTime
        {
            get { return m_bIsOverTime; }
            set { m_bIsOverTime = value; }
        }

        public void Update()
        {
          
        }
    }
