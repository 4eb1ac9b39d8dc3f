/// <summary>
/// 排行数据
/// </summary>
public class RankingData
{
    /// <summary>
    /// ID
    /// </summary>
    private uint m_ID;

    /// <summary>
    /// 数据
    /// </summary>
    private int m_Value;

    /// <summary>
    /// 等级
    /// </summary>
    private int m_Level;

    /// <summary>
    /// 时间
    /// </summary>
    private long m_Time;

    /// <summary>
    /// 数量
    /// </summary>
    private int m_Number;

    /// <summary>
    /// 名称
    /// </summary>
    private string m_Name;

    /// <summary>
    /// 排行榜类型
    /// </summary>
    private RankingType m_Type;

    /// <summary>
    /// ID
    /// </summary>
    public uint ID
    {
        get
        {
            return this.m_ID;
        }

        protected set
        {
            this.m_ID = value;
        }
    }

    /// <summary>
    /// 数据
    /// </summary>
    public int Value
    {
        get
        {
            return this.m_Value;
        }

        protected set
        {
            this.m_Value = value;
        }
    }

    /// <summary>
    /// 等级
    /// </summary>
    public int Level
    {
        get
        {
            return this.m_Level;
        }

        protected set
        {
            this.m_Level = value;
        }
    }

    /// <summary>
    /// 时间
    /// </summary>
    public long Time
    {
        get
        {
            return this.m_Time;
        }

        protected set
        {
            this.m_Time = value;
        }
    }

    /// <summary>
    /// 数量
    /// </summary>
    public int Number
    {
        get
        {
            return this.m_Number;
        }

        protected set
        {
            this.m_Number = value;
        }
    }

    /// <summary>
    /// 名称
    /// </summary>
    public string Name
    {
        get
        {
            return this.m_Name;
        }

        protected set
        {
            this.m_Name = value;
        }
    }

    /// <summary>
    /// 排行榜类型
    /// </summary>
    public RankingType Type
    {
        get
        {
            return this.m_Type;
        }

        protected set
        {
            this.m_Type = value;
        }
    }

    /// <summary>
    /// 追加数据
    /// </summary>
    /// <param name="number"></param>
	public void AppendNumber(int number)
    {
        this.Number = number;
    }
}
