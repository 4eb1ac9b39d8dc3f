/*
 * An id and a count, both fixed at construction. This is the element type of HourlyTimeOnline's
 * reward list.
 */
using UnityEngine;

  public   class HourlyTimeOnlineRewardItem 
    {
        private uint m_iId;
        private int m_iNum;

        /// <summary>
        /// There are no setters, so a changed reward needs a new instance.
        /// </summary>
        public HourlyTimeOnlineRewardItem(uint id, int num)
        {
            m_iId = id;
            m_iNum = num;
        }

        public uint Id
        {
            get
            {
                return m_iId;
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
