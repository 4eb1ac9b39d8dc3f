namespace ChatInfo
{
	/// <summary>
	/// A window that runs per-frame callbacks for the chat lists it holds; each callback gets the
	/// frame time (float).
	/// </summary>
	public interface ChatWindowUpdate
	{
		void AttachUpdate(MethodCallback2 _m);

		void DettachUpdate(MethodCallback2 _m);
	}
}
