using System;
using System.Collections.Generic;
using System.IO;

namespace BELROREN
{
	/// <summary>
	/// 服务器消息分发: 按(id1, id2)注册处理函数, 收到的消息体交给注册的函数
	/// </summary>
	public class MsgDispatcher
	{
		private Dictionary<int, HandleMsgCallback> _handlers = new Dictionary<int, HandleMsgCallback>();

		public void Register(PacketID id1, PacketID2 id2, HandleMsgCallback callback)
		{
			Register_int((int)id1, (int)id2, callback);
		}

		public void Unregister(PacketID id1, PacketID2 id2, HandleMsgCallback callback)
		{
			Unregister_int((int)id1, (int)id2, callback);
		}

		/// <summary>
		/// Registering the same callback twice makes it run twice per message, as in
		/// ClientMsgDispatcher.
		/// </summary>
		public void Register_int(int id1, int id2, HandleMsgCallback callback)
		{
			int key = GetKey(id1, id2);
			HandleMsgCallback handlers;
			_handlers.TryGetValue(key, out handlers);
			_handlers[key] = handlers + callback;
		}

		public void Unregister_int(int id1, int id2, HandleMsgCallback callback)
		{
			int key = GetKey(id1, id2);
			HandleMsgCallback handlers;
			if (_handlers.TryGetValue(key, out handlers))
			{
				handlers -= callback;
				if (handlers == null)
				{
					_handlers.Remove(key);
				}
				else
				{
					_handlers[key] = handlers;
				}
			}
		}

		/// <summary>
		/// Each handler gets the whole body from position 0. Returns false when nothing is registered
		/// for (id1, id2).
		/// </summary>
		public bool Dispatch(int id1, int id2, MemoryStream ms)
		{
			HandleMsgCallback handlers;
			if (!_handlers.TryGetValue(GetKey(id1, id2), out handlers))
			{
				Debugger.Log("No handler for server msg : " + (PacketID)id1 + " " + (PacketID2)id2);
				return false;
			}
			foreach (HandleMsgCallback handler in handlers.GetInvocationList())
			{
				try
				{
					ms.Position = 0;
					handler(ms);
				}
				catch (Exception e)
				{
					Debugger.LogError("Error in server msg:" + (PacketID)id1 + " " + (PacketID2)id2 + "\n" + e);
				}
			}
			return true;
		}

		private static int GetKey(int id1, int id2)
		{
			// id2 values stay below 65536, so the two ids never overlap.
			return (id1 << 16) | id2;
		}
	}
}
