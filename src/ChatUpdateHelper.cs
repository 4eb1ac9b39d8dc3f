using UnityEngine;

/// <summary>
/// Runs chat-list callbacks from a component on a window's root, for windows that do not forward
/// their own update.
/// </summary>
public class ChatUpdateHelper : MonoBehaviour, ChatInfo.ChatWindowUpdate
{
	private ChatInfo.UpdateHelp _updateHelp = new ChatInfo.UpdateHelp();

	public static ChatInfo.ChatWindowUpdate GetInstance(GameObject go)
	{
		ChatUpdateHelper helper = go.GetComponent<ChatUpdateHelper>();
		if (helper == null)
		{
			helper = go.AddComponent<ChatUpdateHelper>();
		}
		return helper;
	}

	public void AttachUpdate(MethodCallback2 _m)
	{
		_updateHelp.AttachUpdate(_m);
	}

	public void DettachUpdate(MethodCallback2 _m)
	{
		_updateHelp.DettachUpdate(_m);
	}

	private void Update()
	{
		_updateHelp.OnUpdate(Time.deltaTime);
	}

	private void OnDestroy()
	{
		_updateHelp.Destroy();
	}
}
