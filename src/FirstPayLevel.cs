/// <summary>
/// Holds one first-payment tier as read-only values: an id, a times count, an amount and a diamond
/// count. The class never assigns its fields, so within it they remain zero.
/// </summary>
public class FirstPayLevel
{
    private uint m_iTimes;
    private uint m_iRmb;
    private uint m_iDiamondsNum;
    private uint m_iId;

    public uint Times
    {
        get
        {
            return m_iTimes;
        }
    }

    public uint Rmb
    {
        get
        {
            return m_iRmb;
        }
    }

    public uint DiamondsNum
    {
        get
        {
            return m_iDiamondsNum;
        }
    }

    public uint Id
    {
        get
        {
            return m_iId;
        }
    }
}
