/*
 * Pairs an ID with a last-time value; after construction only UpdateTime changes the time.
 */
using XLua;

public class ChatProp
{
	public ChatProp(uint id, ulong lastTime)
	{
		this.ID = id;
		this.LastTime = lastTime;
	}

	public uint ID { get; private set; }

	public ulong LastTime { get; private set; }

	public void UpdateTime(ulong lastTime)
	{
		this.LastTime = lastTime;
	}
}
