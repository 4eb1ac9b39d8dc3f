/*
 * Keeps per-owner bookkeeping keyed by the owner's GetHashCode(): a weak reference to an
 * associated value, and the message handlers built for Lua tables. Each Add method wraps a Lua
 * function name in a delegate, registers it with a dispatcher (the Client tcp dispatcher for
 * server messages, ClientMsgDispatcher for client messages) and stores it under the owner key and
 * function name. The matching Del method looks up that stored instance and unregisters it with the
 * ids given. Clear prunes dead weak references only; it leaves both delegate tables untouched.
 */
using System.Collections.Generic;
using BELROREN;
using BELROREN.Lua;
using System.IO;
using XLua;

public class LuaObjects : Singleton<LuaObjects>
{
    /// <summary>
    /// Owner hash code to weak reference, so storing a value here does not keep it alive, and
    /// GetLuaObject returns null once it has been collected.
    /// </summary>
    private Dictionary<int, System.WeakReference> _luaObjects;
    /// <summary>
    /// Owner hash code, then function name, then the registered delegate; adding the same name
    /// again for the same owner replaces the stored entry.
    /// </summary>
    private Dictionary<int, Dictionary<string, HandleMsgCallback>> _serverDelegates;
    private Dictionary<int, Dictionary<string, ClinetMessage>> _clientDelegates;

    /// <summary>
    /// Reusable key buffer for Clear, because the dictionary cannot be changed while it is being
    /// enumerated.
    /// </summary>
    private List<int> _removelist;

    public LuaObjects()
    {
        _luaObjects = new Dictionary<int, System.WeakReference>();
        _serverDelegates = new Dictionary<int, Dictionary<string, HandleMsgCallback>>();
        _clientDelegates = new Dictionary<int, Dictionary<string, ClinetMessage>>();

        _removelist = new List<int>();
    }

    public void SetLuaObject(object obj, object value)
    {
        int key = obj.GetHashCode();
        System.WeakReference wr = new System.WeakReference(value);
        _luaObjects[key] = wr;
    }

    public object GetLuaObject(object obj)
    {
        int key = obj.GetHashCode();
        if (_luaObjects.ContainsKey(key))
        {
            return _luaObjects[key].Target;
        }
        return null;
    }

    // 服务器消息回调
    public void AddServerMsgDelegate(object obj, LuaTable luaObj, int id1, int id2, string funcname)
    {
        // The lambda captures luaObj and funcname and always forwards the received stream as the
        // only argument, with the use-params flag set to true.
        HandleMsgCallback msgDelegate = (MemoryStream ms) =>
        {
            CSharpCallLuaFunctions.LuaDelegate.Invoke(luaObj, funcname, true, new object[] { ms });
        };
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register_int(id1, id2, msgDelegate);
        int key = obj.GetHashCode();
        if (!_serverDelegates.ContainsKey(key))
        {
            _serverDelegates.Add(key, new Dictionary<string, HandleMsgCallback>());
        }
        _serverDelegates[key][funcname] = msgDelegate;
    }

    public void DelServerMsgDelegate(object obj, int id1, int id2, string funcname)
    {
        int key = obj.GetHashCode();
        if (_serverDelegates.ContainsKey(key) && _serverDelegates[key].ContainsKey(funcname))
        {
            // The stored instance is used because it is the exact delegate object that was passed
            // to Register_int.
            HandleMsgCallback msgDelegate = _serverDelegates[key][funcname];
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister_int(id1, id2, msgDelegate);
            _serverDelegates[key].Remove(funcname);
        }
    }

    // 客户端消息回调
    public void AddClientMsgDelegate(object obj, LuaTable luaObj, int id1, int id2, string funcname, bool useparams = true)
    {
        // Unlike the server version, the caller's useparams flag and argument array are passed
        // through unchanged.
        ClinetMessage msgDelegate = (object[] pars) =>
        {
            CSharpCallLuaFunctions.LuaDelegate.Invoke(luaObj, funcname, useparams, pars);
        };
        Singleton<ClientMsgDispatcher>.Instance.Register_int(id1, id2, msgDelegate);
        int key = obj.GetHashCode();
        if (!_clientDelegates.ContainsKey(key))
        {
            _clientDelegates.Add(key, new Dictionary<string, ClinetMessage>());
        }
        _clientDelegates[key][funcname] = msgDelegate;
    }

    public void DelClientMsgDelegate(object obj, int id1, int id2, string funcname)
    {
        int key = obj.GetHashCode();
        if (_clientDelegates.ContainsKey(key) && _clientDelegates[key].ContainsKey(funcname))
        {
            ClinetMessage msgDelegate = _clientDelegates[key][funcname];
            Singleton<ClientMsgDispatcher>.Instance.Unregister_int(id1, id2, msgDelegate);
            _clientDelegates[key].Remove(funcname);
        }
    }

    public void Clear()
    {
        // Dead entries are only collected here and are removed after enumeration ends.
        var iter = _luaObjects.GetEnumerator();
        while (iter.MoveNext())
        {
            var wr = iter.Current.Value;
            if (wr.Target == null)
            {
                _removelist.Add(iter.Current.Key);
            }
        }

        for (int i = 0; i < _removelist.Count; ++i)
        {
            _luaObjects.Remove(_removelist[i]);
        }
        _removelist.Clear();
    }
}
