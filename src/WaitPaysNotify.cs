/*
 * Polls the recharge helper after a payment until the expected amount is confirmed or the retries
 * run out, and reports success or failure to AliCollection. The constructor schedules the first
 * timer, each ReflashRecharge re-requests the recharge state and reschedules itself, and
 * IsPaymentReach cancels the timer on a matching amount.
 */
using Common;
using System.Collections.Generic;
using System.Linq;
/// <summary>
/// 等待充值成功回复
/// </summary>
class WaitPaysNotify    
{
    Dictionary<string, string> _cmd;
    int _times = 6;
    float _delaytime = 5;
    int _rmb = 6;
    string _payway;    
    public WaitPaysNotify(Dictionary<string, string> cmd)
    {        
        _cmd = cmd;
        _rmb = int.Parse( _cmd["itemrmb"]);
        if( cmd.TryGetValue("payway", out _payway ) )
        {            
        }
        else
        {
            _payway= null;
        }
        // Post-decrement tests the old value, so the constructor leaves _times at 5 and
        // ReflashRecharge then checks 5 down to -1: seven refreshes, and the failure report comes
        // after the seventh.
        if (_times-- >= 0)
        {
            Singleton<TimerManager>.Instance.AddTimer(_delaytime, ReflashRecharge);
        }
    }
    void ReflashRecharge(object[] b)
    {
        Debugger.Log("ReflashRecharge : " + _times);
        Singleton<rechargehelper>.Instance.ReflashRecharge(new object[] { _cmd });
        if (_times-- >= 0)
        {
            Singleton<TimerManager>.Instance.AddTimer(_delaytime, ReflashRecharge);
        }
        else
        {
            AliCollection.chargeFailed(_rmb, "No response from server", _payway);
        }
    }
    /// <summary>
    /// 充值回复到
    /// </summary>
    public bool IsPaymentReach(int a)
    {
        // A different amount returns false and leaves the timer running.
        if (a == _rmb)
        {
            Singleton<TimerManager>.Instance.DelTimer(ReflashRecharge);
            AliCollection.chargeOk(_rmb, _payway, _cmd);//支付成功
            return true;
        }
       
        return false;
    }
    public int rmb { get { return _rmb; } }
}
