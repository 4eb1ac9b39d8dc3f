/// <summary>
/// The item code of the present the player sent last; the handler of the answer reads it.
/// </summary>
public class PresentDataManager
{
	private static PresentDataManager _instance;

	public static PresentDataManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new PresentDataManager();
			}
			return _instance;
		}
	}

	public int Present;
}
