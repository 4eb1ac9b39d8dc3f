/*
 * Runs the client recharge flow. Recharge asks the server for an order id, GetCpOrderId builds the
 * SDK command and hands it to the native layer, and RechargeCallBack records the outcome and
 * forwards it to WaitPaysNotifyMgr. Each order stays in _unfinishPayment from the moment its id
 * arrives until a balance check reply names it. For some SDK and platform combinations the list is
 * mirrored to a JSON file, which Init restores after a restart while merging receipts cached in a
 * line-based file. watingCharge and _getRechargeInfo tie one request to its reply.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;



// 处理充值请求  处理充值回应
public class rechargehelper : Singleton<rechargehelper>
{
    /// <summary>
    /// One pending order: its order id, the JSON sent to or returned by the native layer, and
    /// whether a successful result has been recorded for it.
    /// </summary>
    class unfinishiPayInfo
    {
        public string cporderid;
        public string json;
        public bool hasPay;
    }

    /// <summary>
    /// payway and arg hold values from the most recent native callback; payway is null when that
    /// callback had no payway key.
    /// </summary>
    private string _payway;
    private Dictionary<string, string> _arg;
    public string payway
    {
        get { return _payway; }
    }

    public Dictionary<string, string> arg
    {
        get { return _arg; }
    }


    /// <summary>
    /// Pending orders, kept in creation order; InitUnfinishPay relies on this order when it pairs
    /// cached receipts with orders.
    /// </summary>
    private List<unfinishiPayInfo> _unfinishPayment;

    /// <summary>
    /// _payFile holds receipts one per line, while _savePath holds the JSON array written by
    /// UpdateUnfinishPayFile.
    /// </summary>
    private string _payFile;
    private string _savePath;

    public rechargehelper()
    {
        _unfinishPayment = new List<unfinishiPayInfo>();
        _payFile = Application.persistentDataPath + "/pay.txt";
        _savePath = Application.persistentDataPath + "/nofinishiPay.txt";
        // Both reply handlers are registered in the constructor, so the singleton must exist
        // before these packets arrive.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL,
            BELROREN.PacketID2.GAME_GET_CPORDERID, GetCpOrderId);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GAME_PROTOCOL,
            BELROREN.PacketID2.SDK_RECHARG_CHECKBALANCE, CheckBalanceRes);
    }

    /// <summary>
    /// Reloads pending orders from disk; call it before ReportUnfinishPay so that restored orders
    /// can be replayed.
    /// </summary>
    public void Init()
    {
        InitUnfinishPay();
    }

    void InitUnfinishPay()
    {
        // Clearing first makes repeated calls replace the list rather than append duplicates.
        _unfinishPayment.Clear();
        if (File.Exists(_savePath))
        {
            string realJson = File.ReadAllText(_savePath);
            ArrayList array = MiniJSON.jsonDecode(realJson) as ArrayList;
            for (int i = 0; i < array.Count; i++)
            {
                unfinishiPayInfo info = new unfinishiPayInfo();
                Hashtable hashInfo = array[i] as Hashtable;
                info.cporderid = hashInfo["cporderid"] as string;
                info.json = hashInfo["json"] as string;
                // The cast expects the boolean that UpdateUnfinishPayFile writes for hasPay.
                info.hasPay = (bool) hashInfo["hasPay"];
                _unfinishPayment.Add(info);
            }
        }
        //读取iOS缓存文件
        if (File.Exists(_payFile))
        {
            string[] lines = File.ReadAllLines(_payFile);
            List<string> tempReceipts = new List<string>();
            foreach (string str in lines)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    tempReceipts.Add(str);
                }
            }
            // Receipts are paired in order with orders not yet marked paid. For example, orders
            // [paid, unpaid, unpaid] with two receipts: receipt 0 goes to order 1 and receipt 1 to
            // order 2. Pairs are capped at the smaller count, and unpaired receipts are lost when
            // the file is deleted.
            int countTemp = tempReceipts.Count <= _unfinishPayment.Count ? tempReceipts.Count : _unfinishPayment.Count;
            int tempIndex = 0;
            for (int i = 0; i < countTemp; i++)
            {
                while (tempIndex < _unfinishPayment.Count && _unfinishPayment[tempIndex].hasPay)
                {
                    tempIndex++;
                }
                if (tempIndex >= _unfinishPayment.Count) break;
                _unfinishPayment[tempIndex].hasPay = true;
                Hashtable hashInfo = MiniJSON.jsonDecode(_unfinishPayment[tempIndex].json) as Hashtable;
                // Adding res "0" and the receipt makes ReportUnfinishPay later pass this order on
                // as a success.
                hashInfo.Add("res", "0");
                hashInfo.Add("receipt", tempReceipts[i]);
                _unfinishPayment[tempIndex].json = MiniJSON.jsonEncode(hashInfo);
                tempIndex++;
            }
            // The receipt file is removed once merged, and the merged list is saved in its place.
            File.Delete(_payFile);
            UpdateUnfinishPayFile();
        }
    }

    private void UpdateUnfinishPayFile()
    {
        // Only 9game on iOS and yyb persist the list; for the rest it lives in memory only and any
        // existing file is left as it is.
        if ((Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")||(Singleton<sdkhelper>.Instance.sdk == "yyb"))
        {
        }
        else
        {
            return;
        }
        // An empty list deletes the file instead of writing an empty array.
        if (_unfinishPayment.Count == 0)
        {
            if (File.Exists(_savePath))
                File.Delete(_savePath);
            return;
        }
        ArrayList arrayList = new ArrayList();
        for (int i = 0; i < _unfinishPayment.Count; i++)
        {
            Hashtable hashInfo = new Hashtable();
            hashInfo.Add("cporderid", _unfinishPayment[i].cporderid);
            hashInfo.Add("json", _unfinishPayment[i].json);
            hashInfo.Add("hasPay", _unfinishPayment[i].hasPay);
            arrayList.Add(hashInfo);
        }
        string realJson = MiniJSON.jsonEncode(arrayList);
        File.WriteAllText(_savePath, realJson);
    }

    void AddPayInfo(string cpoderid, string json)
    {
        unfinishiPayInfo info = new unfinishiPayInfo();
        info.cporderid = cpoderid;
        info.json = json;
        info.hasPay = false;
        _unfinishPayment.Add(info);
        UpdateUnfinishPayFile();
    }

    /// <summary>
    /// Marks the first order with this id as paid and replaces its JSON with the callback data; an
    /// unknown id changes nothing, but the file is still rewritten.
    /// </summary>
    void changePayState(string cpoderid, Dictionary<string, string> cmd)
    {
        for (int i = 0; i < _unfinishPayment.Count; i++)
        {
            if (_unfinishPayment[i].cporderid == cpoderid)
            {
                _unfinishPayment[i].hasPay = true;
                _unfinishPayment[i].json = cmd.toJson();
                break;
            }
        }
        UpdateUnfinishPayFile();
    }

    /// <summary>
    /// Replays each paid order's stored JSON through WaitPaysNotifyMgr.AddReChargeInfo, with every
    /// value turned into a string. Orders stay listed until a balance check reply removes them, so
    /// calling this twice replays them twice.
    /// </summary>
    public void ReportUnfinishPay()
    {
        for (int i = 0; i < _unfinishPayment.Count; i++)
        {
            if (_unfinishPayment[i].hasPay)
            {
                Dictionary<string, string> cmd = new Dictionary<string, string>();
                var jsoncmd = MiniJSON.jsonDecode(_unfinishPayment[i].json) as Hashtable;
                foreach (DictionaryEntry entry in jsoncmd)
                {
                    cmd.Add(entry.Key.ToString(), entry.Value.ToString());
                }
                Singleton<WaitPaysNotifyMgr>.Instance.AddReChargeInfo(cmd);
            }
        }
    }

    /// <summary>
    /// Only the first order with a matching id is removed.
    /// </summary>
    void RemoveUnfinishPay(string cporderid)
    {
        for (int i = 0; i < _unfinishPayment.Count; i++)
        {
            if (_unfinishPayment[i].cporderid == cporderid)
            {
                _unfinishPayment.RemoveAt(i);
                break;
            }
        }
        UpdateUnfinishPayFile();
    }



    private BELROREN.RechargeInfo _getRechargeInfo;

    /// <summary>
    /// For SDKs that show the waiting window, a second call while one is in flight is ignored; for
    /// the rest, watingCharge is set but blocks nothing.
    /// </summary>
    public void Recharge(BELROREN.RechargeInfo data)
    {
        // 弹充值菊花图
        if ((Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")||(Helper.IsSdkForeignSdk())||(Singleton<sdkhelper>.Instance.sdk == "twsdkMyCard"))
        {
            if (watingCharge)
            {
                return;
            }
            UIManager.OpenWindow("RechargeWaiteWindow");
        }
        watingCharge = true;
        
        
        // Only the latest request is remembered, and GetCpOrderId drops a reply whose pid differs
        // from it.
        _getRechargeInfo = data;
        CS_PacketCPOrderIDReq req = new CS_PacketCPOrderIDReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_GET_CPORDERID;
        req.pid = data.pid;
        req.amount = data.rmb;

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        Debugger.Log("Send Recharge:" + data.pid);
    }
    bool watingCharge = false;


    void GetCpOrderId(MemoryStream ms)
    {
        CS_PacketCPOrderIDRes recv = ProtoBuf.Serializer.Deserialize<CS_PacketCPOrderIDRes>(ms);
        Debugger.Log("Recv Recharge:" + recv.pid);
        Debugger.Log("Recv Recharge Res:" + recv.respcode);
        // The order is stored and saved before the native call, so a payment interrupted midway
        // stays pending on disk.
        if (recv.respcode == 0)
        {
            if (_getRechargeInfo == null)
            {
                return;
            }
            if (_getRechargeInfo.pid != recv.pid)
            {
                return;
            }
            string cmd = SdkRechargeCmd.RechargeCmd(_getRechargeInfo, recv.cporderid, recv);
            AddPayInfo(recv.cporderid, cmd);
            ExcuNativeInterface.ExcuNative(cmd, RechargeCallBack);
        }
        else
        {
            // On a server refusal, the waiting state is cleared and the server's message is shown.
            if ((Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")||(Helper.IsSdkForeignSdk())||(Singleton<sdkhelper>.Instance.sdk == "twsdkMyCard"))
            {
                UIManager.CloseWindow("RechargeWaiteWindow", true);
            }
            watingCharge = false;
            TopUI.Instance.ShowTip(recv.respmsg);
        }
    }

    /// <summary>
    /// The balance check reply drops the order named by cpid from the pending list and the saved
    /// file.
    /// </summary>
    private void CheckBalanceRes(MemoryStream ms)
    {
        CS_PacketSdkBalanceRes recv = ProtoBuf.Serializer.Deserialize<CS_PacketSdkBalanceRes>(ms);
        RemoveUnfinishPay(recv.cpid);
    }

    /// <summary>
    /// Expects b[0] to be the native result dictionary. Depending on SDK, platform and a
    /// sendtoserver key, it can send up to three balance check requests, and the 9game or foreign
    /// iOS path needs receipt and cpid keys. It always ends with a recharge info request.
    /// </summary>
    public void ReflashRecharge(object[] b)
    {
        Dictionary<string, string> dic = b[0] as Dictionary<string, string>;
        if (Singleton<sdkhelper>.Instance.sdk == "yyb")
        {
            if (b.Length>0 && b[0] is Dictionary<string,string>)
            {
                string json = dic.toJson();
                CS_PacketSdkBalanceReq req = new CS_PacketSdkBalanceReq();
                req.id1 = PacketID.GAME_PROTOCOL;
                req.id2 = PacketID2.SDK_RECHARG_CHECKBALANCE;
                    req.json = System.Text.Encoding.UTF8.GetBytes(json);
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            }
        }
        if ((Singleton<sdkhelper>.Instance.sdk == "9game" || Helper.IsSdkForeignSdk())) 
        {
            if (Singleton<sdkhelper>.Instance.platform == "ios")
            {
                var hash = new Hashtable();
                hash.Add("platform", "apple");
                hash.Add("receipt", dic["receipt"]);
                hash.Add("ysdkExtInfo", dic["cpid"]);
                string json = hash.toJson();
                CS_PacketSdkBalanceReq req = new CS_PacketSdkBalanceReq();
                req.id1 = PacketID.GAME_PROTOCOL;
                req.id2 = PacketID2.SDK_RECHARG_CHECKBALANCE;
                req.json = System.Text.Encoding.UTF8.GetBytes(json);
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            }
        }

        // 9game     9game这里的确定到第三方支付只会回调这里
        if (dic.ContainsKey("sendtoserver") || (Helper.IsSdkForeignSdk() && Singleton<sdkhelper>.Instance.platform == "android"))
        {
            string json = dic.toJson();
            CS_PacketSdkBalanceReq req = new CS_PacketSdkBalanceReq();
            req.id1 = PacketID.GAME_PROTOCOL;
            req.id2 = PacketID2.SDK_RECHARG_CHECKBALANCE;
                req.json = System.Text.Encoding.UTF8.GetBytes(json);
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
        CS_PacketRechargeInfoReq req1 = new CS_PacketRechargeInfoReq();
        req1.id1 = PacketID.GAME_PROTOCOL;
        req1.id2 = PacketID2.GAME_RECHARGE_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req1);
    }

    /// <summary>
    /// Requires res and cpid keys. A nonzero res drops the order and a zero res marks it paid; the
    /// same cmd then goes to WaitPaysNotifyMgr, which handles both cases.
    /// </summary>
    void RechargeCallBack(Dictionary<string, string> cmd)
    {
        if ((Singleton<sdkhelper>.Instance.sdk == "9game" && Singleton<sdkhelper>.Instance.platform == "ios")||(Helper.IsSdkForeignSdk())||(Singleton<sdkhelper>.Instance.sdk == "twsdkMyCard"))
        {
            UIManager.CloseWindow("RechargeWaiteWindow", true);
        }
        watingCharge = false;
        Debugger.Log("RechargeCallBack:" + cmd["res"]);
        string cporderid = cmd["cpid"];
        if (cmd["res"] != "0")
        {
            RemoveUnfinishPay(cporderid);
        }
        else
        {
            changePayState(cporderid, cmd);
        }
        // arg and payway are set before AddReChargeInfo because its failure report reads payway
        // from this instance.
        _arg = cmd;
        string temp;
        if (cmd.TryGetValue("payway", out temp))
        {
            _payway = temp;
        }
        else
        {
            _payway = null;
        }
    
        Singleton<WaitPaysNotifyMgr>.Instance.AddReChargeInfo(cmd);
    }
}
