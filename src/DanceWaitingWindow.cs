using BELROREN;

/// <summary>
/// The waiting room of a dance room. It remembers the player last chosen as a present's target, so
/// PresentWindow opened from it starts with that player.
/// </summary>
public class DanceWaitingWindow : UIWindow
{
	private int _presentTargetSn;
	private string _presentTargetName = string.Empty;

	public int getPresentTargetSn()
	{
		return _presentTargetSn;
	}

	public void setPresentTargetSn(int sn)
	{
		_presentTargetSn = sn;
	}

	public string getPresentTargetName()
	{
		return _presentTargetName;
	}

	public void setPresentTargetName(string name)
	{
		_presentTargetName = name;
	}
}
