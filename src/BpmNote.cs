/// <summary>
/// Pairs a line index with a bpm value; both are fixed in the constructor and exposed only through
/// read-only properties.
/// </summary>
public class BpmNote
{
    // 链接的线
    private int noteLine;
    // 链接的bpm
    private float noteBpm;

    public BpmNote(int line, float bpm)
    {
        noteLine = line;
        noteBpm = bpm;
    }

    public int Line
    {
        get
        {
            return noteLine;
        }
    }

    public float Bpm
    {
        get
        {
            return noteBpm;
        }
    }
}
