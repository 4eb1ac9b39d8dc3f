using System.Collections.Generic;

namespace ChatInfo
{
	/// <summary>
	/// Holds the per-frame callbacks of a chat window; the window calls OnUpdate from its own
	/// update.
	/// </summary>
	public class UpdateHelp : ChatWindowUpdate
	{
		private List<MethodCallback2> _updates = new List<MethodCallback2>();

		public void AttachUpdate(MethodCallback2 _m)
		{
			if (!_updates.Contains(_m))
			{
				_updates.Add(_m);
			}
		}

		public void DettachUpdate(MethodCallback2 _m)
		{
			_updates.Remove(_m);
		}

		/// <summary>
		/// Runs every callback with the frame time. True once none is left, which stops the window's
		/// update.
		/// </summary>
		public bool OnUpdate(float time)
		{
			// A callback may detach itself or others while running.
			foreach (MethodCallback2 update in _updates.ToArray())
			{
				if (_updates.Contains(update))
				{
					update(time);
				}
			}
			return _updates.Count == 0;
		}

		public void Destroy()
		{
			_updates.Clear();
		}
	}
}
