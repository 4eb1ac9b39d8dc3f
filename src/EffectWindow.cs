/*
 * Plays queued reward effects one at a time. addEffect enqueues an EffThing. OnUpdate runs each
 * frame after StartUpdate: it either times the current effect until destroySec passes and destroys
 * it, or dequeues the next one. For a new effect it loads the object, shows an "x{count}" label
 * with position and scale tweens, and may show a notice string whose background is sized a frame
 * later. When the position tween ends, a 2-second timer clears the count label and hides the
 * notice.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
public class EffectWindow : UIWindow
{


    private GameObject effGO;
    /// <summary>
    /// FIFO, so effects play in the order addEffect received them.
    /// </summary>
    private Queue<EffThing> effs = new Queue<EffThing>();
    private bool isPlaying = false;
    private Transform transform;
    private float totalTime = 0;

    private EffThing currentEff;

    private UILabel countEffLab;
    private TweenPosition effTwnPos;
    private TweenScale effTwnScale;

    private UILabel noticeLab;
    private UISprite noticeSpr;//大家获得XXX奖励背景

    /// <summary>
    /// effId goes to Helper.LoadEffect, count is shown as "x3" for 3, and destroySec is how long
    /// the loaded object lives.
    /// </summary>
    public class EffThing
    {
        public int effId;
        public int count;
        public float destroySec;
        /// <summary>
        /// 跑马灯的公告字段
        /// </summary>
        public string noticeStr;
        public EffThing(int effId,int count,float destroySec,string noticeStr="")
        {
            this.effId = effId;
            this.count = count;
            this.destroySec = destroySec;
            this.noticeStr = noticeStr;
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        transform = Root.GetComponent<Transform>();

        countEffLab = GetChildComponent<UILabel>("lab_count_eff");
        effTwnPos = GetChildComponent<TweenPosition>("lab_count_eff");
        effTwnScale = GetChildComponent<TweenScale>("lab_count_eff");
        // Registered once per open; each finished position tween schedules the hide callback.
        EventDelegate.Add(effTwnPos.onFinished, onTwnPosFinished);

        noticeLab = GetChildComponent<UILabel>("lab_notice");
        noticeSpr = GetChildComponent<UISprite>("lab_notice/Sprite");

        Helper.SetLayer(Root, (int)LAYER.UI3D);

        StartUpdate();
    }

    protected override bool OnUpdate(float time)
    {
        if (isPlaying)
        {
            // E.g. with destroySec 2.5 the object is destroyed on the first frame where the summed
            // frame times exceed 2.5; the early return means the next effect starts on the
            // following frame.
            totalTime += time;
            if (totalTime > currentEff.destroySec)
            {
                GameObject.DestroyImmediate(effGO);
                effGO = null;
                isPlaying = false;
            }
            return false;
        }

        if (effGO == null) isPlaying = false;

        if (effs.Count <= 0)
        {
            totalTime = 0;
            isPlaying = false;
            return false;
        }
        currentEff = effs.Dequeue();
        isPlaying = true;

        effGO = Helper.LoadEffect(currentEff.effId, transform);
        effGO.SetActive(true);
        Helper.SetLayer(effGO, (int)LAYER.UI3D);
        totalTime = 0;

        countEffLab.text = string.Format("x{0}", currentEff.count);
        effTwnPos.ResetToBeginning();
        effTwnPos.PlayForward();
        effTwnScale.ResetToBeginning();
        effTwnScale.PlayForward();

        //跑马灯内容， 长度动态设置
        if (string.IsNullOrEmpty(currentEff.noticeStr))
        {
            noticeLab.gameObject.SetActive(false);
        }
        else
        {
            noticeLab.text = currentEff.noticeStr;
            // Sizing waits one frame so the label's width is read after it has had a frame to take
            // the new text.
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbSetWidth);
        }

        return false;
    }

    private void cbSetWidth(object[] pars)
    {
        // E.g. a label 300 wide gets a 350-wide background, leaving 50 of padding.
        noticeSpr.width = noticeLab.width + 50;
        noticeLab.gameObject.SetActive(true);
    }

    public void addEffect(EffThing eff)
    {
        effs.Enqueue(eff);
    }

    void onTwnPosFinished()
    {
        Singleton<TimerManager>.Instance.AddTimer(2.0f, callbackHide, new object[] { 0 });
    }

    void callbackHide(object[] pars)
    {
        // Unity's object check skips the reset if the labels were destroyed before the 2-second
        // timer fired.
        if (countEffLab && noticeLab)
        {
            countEffLab.text = string.Empty;
            noticeLab.gameObject.SetActive(false);
        }
    }
}
