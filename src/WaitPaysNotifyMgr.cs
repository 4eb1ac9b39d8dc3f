/*
 * Tracks recharge results and matches them against amounts later reported as credited.
 * AddReChargeInfo queues each successful result and reports each failure at once. NewReChargeReach
 * consumes queued entries against an incoming amount and keeps any unmatched sum in _totalrmb. The
 * leftover is reported as a completed charge once nothing is queued. A reset message flushes the
 * leftover and empties the queue.
 */
using BELROREN;
using UnityEngine;
using System.Collections.Generic;

internal class WaitPaysNotifyMgr : Singleton<WaitPaysNotifyMgr>
{
	private int _totalrmb;
	private List<WaitPaysNotify> _WaitPaysNotifys;

	public WaitPaysNotifyMgr()
	{
		Singleton<ClientMsgDispatcher>.Instance.Register(
			MsgHandle.MH_RESET,
			MsgAction.MA_RESET, AppReset);
		_WaitPaysNotifys = new List<WaitPaysNotify>();
	}
     
	public void AddReChargeInfo(Dictionary<string, string> cmd)
	{
		if(!cmd.ContainsKey("res"))
		{
			return;
		}
		Debugger.Log("AddReChargeInfo res:"+cmd["res"]);
		// Any res other than "0" is a failure: it is reported with this item's amount and is never
		// queued.
		if (cmd["res"] != "0")
		{
			string result;
			if(cmd.TryGetValue("result",out result))
			{
				Debugger.Log(result);
				AliCollection.chargeFailed((int)int.Parse(cmd["itemrmb"]),result,Singleton<rechargehelper>.Instance.payway);
			}
			else
			{
				AliCollection.chargeFailed((int)int.Parse(cmd["itemrmb"]), string.Empty,Singleton<rechargehelper>.Instance.payway);
			}
			return;
		}
		_WaitPaysNotifys.Add(new WaitPaysNotify(cmd));
	  
	}

	public void NewReChargeReach(int num)
	{
		Debugger.Log("NewReChargeReach num:" + num);
		// With nothing queued, the amount is reported as a completed charge straight away.
		if (_WaitPaysNotifys.Count == 0)
		{
			AliCollection.chargeOk(num,Singleton<rechargehelper>.Instance.payway);
		  
			return;
		}
		foreach (WaitPaysNotify _WaitPaysNotify in _WaitPaysNotifys)
		{
			if (_WaitPaysNotify.IsPaymentReach(num))
			{
				_WaitPaysNotifys.Remove(_WaitPaysNotify);
				return;
			}

		}
		// No entry accepted num directly, so it is pooled. For example, entries of 6 and 30 with
		// _totalrmb at 36: each pass subtracts an entry's rmb while the total still covers it. A
		// pass that finds no fitting entry ends the loop.
		_totalrmb += num;
		while (_totalrmb > 0)
		{
			bool re=false;
			foreach (WaitPaysNotify _WaitPaysNotify in _WaitPaysNotifys)
			{
				if (_totalrmb >= _WaitPaysNotify.rmb)
				{
					re = true;
					_totalrmb -= _WaitPaysNotify.rmb;
					if (_WaitPaysNotify.IsPaymentReach(_WaitPaysNotify.rmb))
					{
						_WaitPaysNotifys.Remove(_WaitPaysNotify);
						break;
					}
				}
			}
			if (!re)
			{ 
	 
				break;
			}
		}
		// The leftover is reported only when the queue is empty; otherwise it waits for a later
		// call or reset.
		if (_totalrmb > 0 && _WaitPaysNotifys.Count == 0)
		{
			AliCollection.chargeOk(_totalrmb,Singleton<rechargehelper>.Instance.payway);
			_totalrmb = 0;
		}
	}

	private void AppReset(params object[] args)
	{
		if (_totalrmb > 0)
		{
			AliCollection.chargeOk(_totalrmb,Singleton<rechargehelper>.Instance.payway);
		}
		_totalrmb = 0;
		_WaitPaysNotifys.Clear();
	}
}
