/*
 * Runs a once-per-second countdown on this object's UILabel and, when time runs out, sends a
 * request to refresh the claw-toy info. If a grab is in progress at that moment, the request is
 * held until SetPlayingStatus(false) is called.
 */
using BELROREN; using System; using System.Collections.Generic; using XLua;
using UnityEngine;

[Hotfix]
public class WaWaJiCountDown : LuaBehaviour
{
    public static WaWaJiCountDown Ins;

    //最左侧时间倒记时部分
    UILabel labLeftTime;

    float TotalTime;
    float CurrentTime;
    //正在抓
    bool isGraping = false;

    private void Awake()
    {
        Ins = this;
    }

    // Use this for initialization
    void Start()
    {
        labLeftTime = gameObject.GetComponent<UILabel>();
    }

    public void SetPlayingStatus(bool isplaying)
    {
        isGraping = isplaying;
        // Sends the held request only when the countdown already finished during the grab.
        if (!isplaying && CurrentTime>=TotalTime)
        {
            RefreshWaWaJiInfo();
        }
    }

    public void StartCountDown(float totalTime)
    {
        TotalTime = totalTime;
        CurrentTime = 0f;
        // The first tick comes after 0.3 seconds, then once every second.
        InvokeRepeating("CountDown", 0.3f, 1.0f);
    }

    void CountDown()
    {
        CurrentTime++;
        // With totalTime 10, the first tick shows 9 and the tenth shows 0, then the repeat is
        // cancelled.
        float t = TotalTime - CurrentTime;
        labLeftTime.text = Helper.CovertNumberToHHMMSS((uint)t,true);

        //如果时间走完，自动刷新
        if (CurrentTime >= TotalTime)
        {
            if (!isGraping)
            {
                RefreshWaWaJiInfo();
            }
            CancelInvoke("CountDown");
        }
    }

    void RefreshWaWaJiInfo()
    {
        //发消息刷新娃娃机数据
        CS_PacketClawToyInfoReq req = new CS_PacketClawToyInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_CLAWTOY_INFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }

}
