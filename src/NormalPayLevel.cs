/// <summary>
/// A normal top-up tier with the same fields as FirstPayLevel except the Times count.
/// </summary>
public class NormalPayLevel
{
    private uint m_iRmb;
    private uint m_iDiamondsNum;
    private uint m_iId;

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
