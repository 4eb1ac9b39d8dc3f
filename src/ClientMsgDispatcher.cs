/*
 * Routes client-side messages to registered callbacks, keyed by a handle and an action. Register
 * and Unregister add or remove multicast delegates in a map that packs both numbers into one int
 * key; the enum overloads cast and forward to the _int versions. Dispatch looks up the key and
 * walks a snapshot of the invocation list. It converts long and double arguments to int and float,
 * then calls each callback in its own try block. A nesting counter and a removal list, shared with
 * Unregister, keep callbacks removed mid-dispatch from still firing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Common;
using Debug = UnityEngine.Debug;

/// <summary>
/// 消息：Client->Lua
/// 对消息进行分发; 分发规则来自服务端
/// 分发策略：映射Handle与功能(Action),对外提供功能
/// 并对Action方法做分发；上层需要哪些消息action需手动注册进来
/// </summary>
[XLua.Hotfix]
public class ClientMsgDispatcher : Singleton<ClientMsgDispatcher>
{
    /// <summary>
    /// 消息Action映射表
    /// </summary>
    private Dictionary<int, ClinetMessage> m_HandleMap;

    /// <summary>
    /// Callbacks unregistered while a dispatch is running; Dispatch_int skips them, and the list is
    /// cleared once the outermost dispatch ends.
    /// </summary>
    private List<ClinetMessage> m_removeList;
    /// <summary>
    /// Depth of nested Dispatch_int calls; above zero means a dispatch is in progress.
    /// </summary>
    private int _dispatchflag;

    public ClientMsgDispatcher()
    {
        m_HandleMap = new Dictionary<int, ClinetMessage>();
        m_removeList = new List<ClinetMessage>();
    }

    /// <summary>
    /// 消息：Client->Lua
    /// 注册消息
    /// </summary>
    /// <param name="handle">消息对应常量</param>
    /// <param name="action">消息内容</param>
    /// <param name="msg">消息回调</param>
    public void Register(MsgHandle handle, MsgAction action, ClinetMessage msg)
    {
        Register_int((int)handle, (int)action, msg);
    }

    public void Register_int(int handle, int action, ClinetMessage msg)
    {
        // Handle goes in the upper 16 bits and action in the lower 16, e.g. handle 3, action 5
        // gives 196613; keys stay distinct only while action lies in 0..65535.
        int key = (handle << 16) | action;
        if (!m_HandleMap.ContainsKey(key))
        {
            m_HandleMap[key] = msg;
        }
        else
        {
            // A further registration for the same key is combined into the multicast delegate, so
            // all are called on dispatch; registering the same callback twice makes it run twice.
            m_HandleMap[key] += msg;
        }
    }

    /// <summary>
    /// 消息：Client->Lua
    /// 解注册消息
    /// </summary>
    /// <param name="handle">消息对应常量</param>
    /// <param name="action">消息内容</param>
    /// <param name="msg">消息回调</param>
    public void Unregister(MsgHandle handle, MsgAction action, ClinetMessage msg)
    {
        Unregister_int((int)handle, (int)action, msg);
    }

    public void Unregister_int(int handle, int action, ClinetMessage msg)
    {
        int key = (handle << 16) | action;
        if (m_HandleMap.ContainsKey(key))
        {
            m_HandleMap[key] -= msg;
            // Removing the last delegate leaves null, so the entry is dropped rather than kept as
            // an empty key.
            if (m_HandleMap[key] == null)
            {
                m_HandleMap.Remove(key);
            }
            // A running dispatch already holds the old invocation list, so the callback is
            // recorded here to be skipped for the rest of that dispatch.
            if (_dispatchflag > 0)
            {
                m_removeList.Add(msg);
            }
        }
    }

    /// <summary>
    /// 消息：Client->Lua
    /// 触发消息
    /// </summary>
    /// <param name="handle">消息常量</param>
    /// <param name="action">消息内容</param>
    /// <param name="pars">消息参数</param>
    public void Dispatch(MsgHandle handle, MsgAction action, params object[] pars)
    {
        Dispatch_int((int)handle, (int)action, pars);
    }

    public void Dispatch_int(int handle, int action, params object[] pars)
    {
        try
        {
            _dispatchflag++;
            int key = (handle << 16) | action;
            ClinetMessage messageHandler = null;
            m_HandleMap.TryGetValue(key, out messageHandler);
            if (messageHandler != null)
            {
                // Snapshot of callbacks; changes callbacks make to the map do not alter this loop.
                var dgs = messageHandler.GetInvocationList();
                foreach (var dg in dgs)
                {
                    try
                    {
                        ClinetMessage msgTemp = dg as ClinetMessage;
                        if (msgTemp != null && !m_removeList.Contains(msgTemp))
                        {
                            if (pars != null)
                            {
                                // Converts in place inside the caller's array, so later callbacks
                                // and the caller also see int and float instead of long and
                                // double.
                                for (int i = 0; i < pars.Length; i++)
                                {
                                    if (pars[i] != null && pars[i].GetType() == typeof(System.Int64))
                                    {
                                        pars[i] = (int)(System.Int64)pars[i];
                                    }
                                    else if (pars[i] != null && pars[i].GetType() == typeof(double))
                                    {
                                        pars[i] = (float)(double)pars[i];
                                    }
                                }
                            }

                            msgTemp(pars);
                        }
                    }
                    catch (Exception err)
                    {
                        // Handle and action names are only looked up through Lua when a Lua
                        // environment exists; the exception is logged either way and the loop goes
                        // on to the next callback.
                        if(XLuaManager.Instance.luaenv != null)
                            Debugger.LogError("Error in client msg:" + BELROREN.Lua.CSharpCallLuaFunctions.GetGameEnumName("MsgHandle", handle) + " " + BELROREN.Lua.CSharpCallLuaFunctions.GetGameEnumName("MsgAction", action));
                        Debugger.LogError(err);
                    }
                }
            }
        }
        catch (Exception err)
        {
            if(XLuaManager.Instance.luaenv != null)
                Debugger.LogError("Error in client msg:" + BELROREN.Lua.CSharpCallLuaFunctions.GetGameEnumName("MsgHandle", handle) + " " + BELROREN.Lua.CSharpCallLuaFunctions.GetGameEnumName("MsgAction", action));
            Debugger.LogError(err);
        }
        finally
        {
            _dispatchflag--;
            // Only the outermost dispatch clears the removal list, so nested dispatches still
            // honour removals made further up.
            if (_dispatchflag == 0)
            {
                m_removeList.Clear();
            }
        }
    }
}
