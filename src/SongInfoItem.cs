/*
 * Shows a song's name, remaining time and progress. After SetInfo sets the total, StartCountDown
 * counts it down on an invoke that repeats every 0.3 seconds.
 */
using UnityEngine;

public class SongInfoItem : LuaBehaviour
{
    public UILabel mLabelName;
    public UILabel mLabelLeftTime;
    public UISlider mProgressBar;

    [HideInInspector]
    public float mTotalTime;
    [HideInInspector]
    public float mCurrentTime;


    public void SetInfo(DanceSongData data)
    {
        mTotalTime = data.Time;
        mCurrentTime = 0;
        mLabelName.text = data.Name;
        mLabelLeftTime.text = Helper.ConvertNumberToTime(data.Time, true);
        mProgressBar.value = 0;
    }

    public void StartCountDown()
    {
        InvokeRepeating("CountDown", 0.3f, 0.3f);
    }

    void CountDown()
    {
        mCurrentTime += 0.3f;

        float leftTime = mTotalTime - mCurrentTime;
        // Left time is truncated to whole units. With a total of 10, four ticks give 10 - 1.2 =
        // 8.8, which is shown as 8.
        mLabelLeftTime.text = Helper.ConvertNumberToTime((uint)leftTime, true);
        float rate = mCurrentTime / mTotalTime;
        mProgressBar.value = rate;

        if (mCurrentTime >= mTotalTime)
            CancelInvoke("CountDown");
    }
}
