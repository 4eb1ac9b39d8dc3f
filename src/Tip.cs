/*
 * Shows queued tip messages as bubbles cloned from one sprite template, starting each new bubble
 * only once the previous one has risen more than its own height. AddTip queues a message and, when
 * the tip is free, clones a TipCell, marks the older bubble busy so it skips its hold, and sets
 * isfree false. The bubble's workloop calls ReportPos on reaching that height, which frees the tip
 * and starts the next message. When a bubble's animations end, it destroys itself, calls TipFinish
 * and then its callback. HideTip clears the queue and destroys every bubble at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 层级为 GlobalUI 的全局单例，用于显示冒泡等高层UI
/// </summary>
[Hotfix]
public class Tip : LuaBehaviour
{
    public UISprite sprite;
    private Animator animator;
    private TipCell pretipCell = null;
    /// <summary>
    /// False from the moment a bubble starts until it calls ReportPos, so only one bubble enters at
    /// a time.
    /// </summary>
    private bool isfree = true;
    public Tip()
    {
    }

    /// <summary>
    /// 消息体
    /// </summary>
    private class msgCell
    {
        public string msg;
        public float time;
        public MethodCallback1 callback;
    }

    private enum step
    {
        up = 0,
        sleep = 1,
        hide = 2,
    }

    List<msgCell> msgCells;
    List<TipCell> TipCells;

    void Awake()
    {
        pretipCell = null;
        msgCells = new List<msgCell>();
        TipCells = new List<TipCell>();
        sprite.gameObject.SetActive(false);
        animator = sprite.GetComponent<Animator>();
    }

    public void ShowTipMessage(string message, float duration, MethodCallback1 function)
    {
        AddTip(message, duration, function);
    }

    //单例化，保证不会有冒泡冲突
    void AddTip(string message = null, float duration = 0f, MethodCallback1 function = null)
    {
        // ReportPos calls AddTip with no message just to start the next queued one.
        if (message != null)
        {
            msgCell c = new msgCell();
            c.msg = message;
            c.time = duration;
            c.callback = function;
            msgCells.Add(c);
        }
        if (isfree&& msgCells.Count>0)
        {
            if (pretipCell != null)
            {
                // Ends the previous bubble's hold early, so it starts leaving as the new one
                // enters.
                pretipCell.busy();
            }
            msgCell c = msgCells[0];
            pretipCell = new TipCell(sprite.gameObject, c.msg, this, pretipCell);
            pretipCell.setDelayTime(c.time);
            pretipCell.setCallBack(c.callback);
            isfree = false;

            TipCells.Add(pretipCell);

            msgCells.RemoveAt(0);
        }
    }

    public void HideTip()
    {
        msgCells.Clear();
        foreach(TipCell c in TipCells)
        {
            c.Destroy();
        }
        TipCells.Clear();
        pretipCell = null;
        isfree = true;
    }

    public void TipFinish(TipCell _cell)
    {
        // Clearing pretipCell stops a later AddTip from calling busy on a finished bubble.
        if (pretipCell==_cell)
        {
            pretipCell = null;
        }
        TipCells.Remove(_cell);
    }

    public void ReportPos(TipCell _cell)
    {
        isfree = true;
        AddTip();
    }

    /// <summary>
    /// 核心类
    /// </summary>
    public class TipCell
    {
        private GameObject root;
        private Animator animator;
        private UILabel label;
        private Tip tip;
        private MethodCallback1 callback;
        private TipCell pre;
        /// <summary>
        /// Starting y; workloop compares the current y with it to decide when this bubble has moved
        /// one height away.
        /// </summary>
        private float initypos;
        private float cellheight;
        /// <summary>
        /// Hold time in seconds between the two animations; it is 0.5 unless setDelayTime replaces
        /// it with the message duration.
        /// </summary>
        private float freetime = 0.5f;
        private bool isfree = true;
        /// <summary>
        /// True until ReportPos has been called once, so each bubble reports at most once.
        /// </summary>
        private bool reppos = true;
        public TipCell(GameObject _child,string _txt,Tip _tip,TipCell _pre)
        {
            pre = _pre;

            root = PrefabManager.Instantiate(_child,_child.transform.parent);
            root.SetActive(true);
            animator = root.GetComponent<Animator>();

            root.GetComponent<UIWidget>().alpha = 0f;
            label = Helper.GetGo(root, "Label").GetComponent<UILabel>();
            label.text = _txt;
            tip = _tip;
            initypos = root.transform.localPosition.y;
            cellheight = root.GetComponent<UIWidget>().height;

            // Both coroutines run on the clone's label, so they stop when the clone is destroyed.
            label.StartCoroutine(workloop());
            label.StartCoroutine(block());
        }

        // 冒泡前半段流程
        public IEnumerator workloop()
        {
            animator.Play("topui1", 0);
            while (true)
            {
                yield return 0;
                if (reppos)
                {
                    // Example: initial y 0 and height 40; once y moves past 40 or -40, the bubble
                    // reports and the next message may start.
                    if (Math.Abs(root.transform.localPosition.y - initypos) > cellheight)
                    {
                        tip.ReportPos(this);
                        reppos = false;
                    }
                }
                AnimatorStateInfo state = animator.GetCurrentAnimatorStateInfo(0);
                if (state.normalizedTime >= 1)
                {
                    break;
                }
            }

            float start = Time.realtimeSinceStartup;

            while (true)
            {
                yield return 0;
                // The hold is timed in real time, so Time.timeScale does not stretch it.
                if (Time.realtimeSinceStartup - start > freetime)
                {
                    isfree = false;
                }
                if (!isfree)
                {
                    break;
                }
            }
            animator.Play("topui2", 0);
            while (true)
            {
                yield return 0;
                if (reppos)
                {
                    if (Math.Abs(root.transform.localPosition.y - initypos) > cellheight)
                    {
                        tip.ReportPos(this);
                        reppos = false;
                    }
                }
                AnimatorStateInfo state = animator.GetCurrentAnimatorStateInfo(0);
                if (state.normalizedTime >= 1)
                {
                    break;
                }
            }
            // The callback runs after TipFinish, so this bubble is already out of TipCells when it
            // fires.
            Destroy();
            tip.TipFinish(this);
            if (callback != null)
            {
                callback();
            }
        }
        public IEnumerator block()
        {
            while (true)
            {
                yield return new WaitForFixedUpdate();
                if (pre==null)
                {
                    break;
                }
                // Destroy sets root to null, so a finished previous bubble ends this loop.
                if (pre.root==null)
                {
                    break;
                }
                // Example: height 40, previous bubble at y 100, this one at 70; 70 > 60, so the
                // previous animator gains 0.3 speed every fixed step until the gap reaches one
                // height, then it drops back to 1.
                if (root.transform.localPosition.y > pre.root.transform.localPosition.y - cellheight)
                {
                    pre.animator.speed = pre.animator.speed + 0.3f;
                }
                else
                {
                    pre.animator.speed = 1;
                }
            }
        }

        public void busy()
        {
            isfree = false;
        }

        public void setDelayTime(float _time)
        {
            freetime = _time;
        }

        public void setCallBack(MethodCallback1 _callback)
        {
            callback = _callback;
        }

        public void Destroy()
        {
            // The null check turns a second Destroy, from HideTip and the workloop, into a no-op.
            if (root!=null)
            {
                root.SetActive(false);
                GameObject.Destroy(root);
                root = null;
            }
        }
    }
}
