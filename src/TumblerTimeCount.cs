/*
 * Shows a countdown once per second on this object's UILabel, and when time runs out it zeroes the
 * current room's tumbler list and notifies listeners.
 */
using UnityEngine;

//转运筒倒计时显示页面
public class TumblerTimeCount : LuaBehaviour
{
    public static TumblerTimeCount Ins;//爆筒单例
    UILabel labLeftTime;
    private float TotalTime;
    private float CurrentTime;
    private bool isGraping;
    void Awake()
    {
        Ins = this;
    }

    // Use this for initialization
    void Start ()
    {
        labLeftTime = gameObject.GetComponent<UILabel>();
    }

    /// <summary>
    /// Restarts any running countdown; the first tick comes after 0.3 seconds, then one every
    /// second.
    /// </summary>
    public void RefeshTime(int totalTime)
    {
        TotalTime = totalTime;
        CurrentTime = 0;

        CancelInvoke("CountDown");
        InvokeRepeating("CountDown", 0.3f, 1f);
    }

    void CountDown()
    {
        CurrentTime += 1f;
        float leftTime = TotalTime - CurrentTime;
        labLeftTime.text = Helper.CovertNumberToHHMMSS((uint)(leftTime), true);//倒计时
        // With totalTime 5 the ticks show 4, 3, 2 and 1, and the fifth tick clears the label and
        // stops.
        if (CurrentTime >= TotalTime)
        {
            //时间到 表示转运筒为0，转运筒显示归零
            labLeftTime.text = string.Empty;
            CancelInvoke("CountDown");
            ClearTumblers();
        }
    }


    /// <summary>
    /// 倒计时转运筒为0时将筒个数清零
    /// </summary>
    void ClearTumblers()
    {
        for (int i = 0; i < Room.CurrentRoom.TumblersUsnLst.Count; i++)
        {
            Room.CurrentRoom.TumblersUsnLst[i] = 0;
            // Dispatched inside the loop, so there is one notification per entry and none for an
            // empty list.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers);
        }
    }
}
