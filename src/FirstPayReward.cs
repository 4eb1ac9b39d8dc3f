/// <summary>
/// Holds one first-payment reward as a reward id and its count.
/// </summary>
public class FirstPayReward
{
    private int m_iId;
    private int m_iNum;

    public int RewardId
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
