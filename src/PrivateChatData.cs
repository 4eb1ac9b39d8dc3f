/*
 * Holds a private chat entry; after construction only SetReadState and the settable slot change
 * it.
 */
using XLua;

public class PrivateChatData
{
	public PrivateChatData(uint id, bool read, ulong time, string name, int level, Gender gender)
	{
		this.ID = id;
		this.Read = read;
		this.Time = time;
		this.Name = name;
		this.Level = level;
		this.Gender = gender;
	}

	public uint ID { get; private set; }

	public bool Read { get; private set; }

	public int Level { get; private set; }

	public ulong Time { get; private set; }

	public string Name { get; private set; }

	public Gender Gender { get; private set; }

	public int slot { get; set; }

	public void SetReadState(bool read, ulong time)
	{
		// Time changes only with the read flag: repeating the same state keeps the earlier time.
		if (this.Read != read)
		{
			this.Time = time;
			this.Read = read;
		}
	}
}
