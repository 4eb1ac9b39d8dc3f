/*
 * Drives a background-music panel whose previous, next, play and pause clicks broadcast
 * "ResetTime" to this object's components and then call SoundController. Awake wires the buttons,
 * records the progress marker's height and the label's starting size, and publishes itself through
 * Instance so other code can push progress and titles in. UpdateProgress maps a 0–1 fraction onto
 * the x range from min to max. SetMusicName centres the title and, if it is wider than the
 * starting label, starts a coroutine that scrolls it from side to side.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 背景音乐盒
/// </summary>
public class MusicBox : LuaBehaviour
{
    // 音乐当前文件名显示板
    public UILabel nameLabel;

    // 上一个音乐按钮
    public UIButton prevButton;

    // 下个音乐按钮
    public UIButton nextButton;

    // 播放按钮
    public UIButton playButton;

    // 暂停播放
    public UIButton pauseButton;

    // 播放进度条前段
    public UISprite progressSprite;

    // 开关
    public ShiftButton musicButton;

    // 进度最小约束条件
    public int min;

    // 进度最大约束条件
    public int max;

    // 当前播放速度
    public float speed;

    // 进度长度
    private float mDuration;

    // 进度光标高度坐标
    private float mHeadHeight;

    // 音乐名屏左
    private float mLeftPosition;

    // 音乐名屏右
    private float mRightPosition;

    // 文本面板原始大小
    private Vector2 mNameLabelSize;

    /// <summary>
    /// Set in Awake, so it is null until a MusicBox has woken, and the last one to wake replaces
    /// any earlier one.
    /// </summary>
    public static MusicBox Instance
    {
        get;
        private set;
    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void Awake()
    {
        // 前后播放
        EventDelegate.Add(prevButton.onClick, Prev);
        EventDelegate.Add(nextButton.onClick, Next);

        // 开始与暂停
        EventDelegate.Add(playButton.onClick, Play);
        EventDelegate.Add(pauseButton.onClick, Pause);

        // 首次开始
        mHeadHeight = progressSprite.transform.localPosition.y;
        // The panel starts in the playing state, with pause shown and play hidden.
        playButton.gameObject.SetActive(false);
        pauseButton.gameObject.SetActive(true);

        // 计算进度长度
        mDuration = max - min;

        // 用于状态更新
        Instance = this;

        // 文本面板大小
        mNameLabelSize = nameLabel.localSize;
        // ResizeFreely lets printedSize grow past the starting width, which is what SetMusicName
        // compares against to decide whether to scroll.
        nameLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
    }

    /// <summary>
    /// 重绘
    /// </summary>
    private void OnEnable()
    {
        // 背景音乐播放中时
        if(SoundController.Instance.BgAudio.isPlaying)
        {
            // The title is refreshed only while music is playing; otherwise the label keeps its
            // previous text.
            SetMusicName(SoundController.Instance.CurrBgMusicID);
        }
    }

    /// <summary>
    /// 播放
    /// </summary>
    public void Play()
    {
        // 切换按钮状态
        SetPlayMode(true);
        // BroadcastMessage reaches every component on this object and its children that has a
        // ResetTime method.
        BroadcastMessage("ResetTime");

        // 播放背景音乐
        SoundController.Instance.PlayBackground();
    }

    /// <summary>
    /// 暂停
    /// </summary>
    public void Pause()
    {
        // 切换按钮状态
        SetPlayMode(false);
        BroadcastMessage("ResetTime");

        // 暂停音乐
        SoundController.Instance.PauseBackground();
    }

    /// <summary>
    /// 上一个
    /// </summary>
    private void Prev()
    {
        BroadcastMessage("ResetTime");

        // 切换音乐
        SoundController.Instance.PlayBackground(-1);
    }

    /// <summary>
    /// 下一个
    /// </summary>
    private void Next()
    {
        BroadcastMessage("ResetTime");

        // 切换音乐
        SoundController.Instance.PlayBackground(1);
    }

    /// <summary>
    /// 更新进度
    /// </summary>
    /// <param name="percent"></param>
    public void UpdateProgress(float percent)
    {
        // 更新进度
        progressSprite.transform.localPosition = new Vector3(min + mDuration * percent, mHeadHeight);
    }

    /// <summary>
    /// 设置文件名
    /// </summary>
    public void SetMusicName(string name)
    {
        // 设置
        nameLabel.text = name;
        nameLabel.alignment = NGUIText.Alignment.Center;
        // Resets x to 0 and keeps y, so an offset left by an earlier scroll does not carry over.
        nameLabel.transform.localPosition = Vector3.up * nameLabel.transform.localPosition.y;

        // 如果文本大小超出屏幕宽度
        if (nameLabel.printedSize.x > mNameLabelSize.x)
        {
            // 计算左右位置（文字比屏左）
            mLeftPosition = (mNameLabelSize.x - nameLabel.printedSize.x) * 0.5f;
            // Example: starting width 200 and printed width 300 give left -50 and right 50, so the
            // text slides from x 50 to x -50 and each end meets a label edge in turn.
            mRightPosition = -mLeftPosition;

            // 开始滚动
            StopCoroutine("rollNameLabel");
            // Stopping first keeps a single scroll running; the coroutine is started by name so
            // the same name can stop it.
            StartCoroutine("rollNameLabel");
        }
        else
        {
            // A short name needs no scroll; it is already centred at x 0 above.
            StopCoroutine("rollNameLabel");
        }
    }

    /// <summary>
    /// 滚动输出文字
    /// </summary>
    /// <returns></returns>
    private IEnumerator rollNameLabel()
    {
        // 从非对齐状态
        nameLabel.alignment = NGUIText.Alignment.Left;

        // Loops until stopped: jump to the right position, wait 3 s, slide left at speed units per
        // second until past mLeftPosition, wait 1 s, then repeat.
        while (true)
        {
            // 开始重置右侧
            nameLabel.transform.localPosition = 
                Vector3.up * nameLabel.transform.localPosition.y + Vector3.right* mRightPosition;

            // 等待开始
            yield return CoroutineTimeManager.Instance[3f];

            // 滚动文件名
            while (nameLabel.transform.localPosition.x > mLeftPosition)
            {
                // The move follows the yield, so the last step can pass mLeftPosition by up to one
                // frame's movement.
                yield return CoroutineTimeManager.Instance.EndOfFrame;
                nameLabel.transform.localPosition += Vector3.left * speed * Time.deltaTime;
            }

            // 停步后重置
            yield return CoroutineTimeManager.Instance[1f];
        }
    }

    /// <summary>
    /// 设置播放状态
    /// </summary>
    public void SetPlayMode(bool isPlaying)
    {
        // Only toggles which button is visible; audio is not touched here.
        playButton.gameObject.SetActive(!isPlaying);
        pauseButton.gameObject.SetActive(isPlaying);
    }

    /// <summary>
    /// 切换值改变
    /// </summary>
    /// <param name="value"></param>
    private void OnValueChange(float value)
    {
        // The value is forwarded unchanged, with no range check here.
        SoundController.Instance.SetBackgroundProgress(value);
    }

    /// <summary>
    /// 自动隐藏
    /// </summary>
    private void AutoHide()
    {
        musicButton.SelectMode(false);
    }
}
