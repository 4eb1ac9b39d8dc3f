/*
 * A reward entry of a seven-day track slot, holding an id, a type and a count that cannot be
 * changed after construction.
 */
using UnityEngine;

  public    class NewPlayerSevenDaysRewardItem 
    {
        private uint m_iId;
        private uint m_iType;
        private int m_iNum;

        /// <summary>
        /// Only the id and count are set here. Type is left at its default of zero by this
        /// constructor.
        /// </summary>
        public NewPlayerSevenDaysRewardItem(uint id, int num)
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

        public uint Type
        {
            get
            {
                return m_iType;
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
