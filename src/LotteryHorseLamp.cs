/*
 * A scrolling marquee for lottery announcements. AddContent appends messages and, on first use,
 * clones one scrolling label from the template. Update slides the labels left at PIXEL_PS per
 * second while a message is shown or pending. When the last label leaves view, Reset takes the
 * oldest pending message into the labels, sets its VIP icon and moves the labels back to the
 * origin. The static ins points at the most recently awakened instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LotteryHorseLamp : LuaBehaviour
{
    private int TIMES = 1;
    /// <summary>
    /// Scroll speed in local units per second.
    /// </summary>
    private int PIXEL_PS = 120;                         //跑马灯的速度

    float INSIDE_STAY_TIME = 3;                        //一条消息停留在手机内部的时间（s）
    float OUTSIDE_STAY_TIME = 3;                       //一条消息滚完需要的时间（s）

    public static LotteryHorseLamp ins;
    public UILabel label;
    public UIWidget widget;
    public GameObject[] elements;

    private string mCurrentContent = null;
    private List<UILabel> mLabels;
    private List<UISprite> mVipSprs;
    private Queue<string> mContents;

    private List<LotteryHorseLampMsg> m_HorseLampMsgList;


    Vector3 mInsideSpace;
    Vector3 mOriginalPosition;

    private bool _hide;

    void Awake()
    {
        ins = this;
        mInsideSpace = new Vector3(PIXEL_PS * INSIDE_STAY_TIME, 0);

        mLabels = new List<UILabel>();
        // The template stays blank; only its clones carry message text.
        label.text = string.Empty;

        mContents = new Queue<string>();
        m_HorseLampMsgList = new List<LotteryHorseLampMsg>();

    }

    void Update()
    {
        // The message shown keeps scrolling after the list is emptied; Reset then runs it again.
        if (mCurrentContent != null || m_HorseLampMsgList.Count > 0)
        {
            foreach (var label in mLabels)
            {
                label.transform.localPosition += Vector3.left * PIXEL_PS * Time.deltaTime;
                if (!label.isVisible)
                {
                    var index = mLabels.IndexOf(label);
                    // Only the last label triggers Reset, so all labels restart together.
                    if (mLabels.Count - 1 == index)
                        Reset();
                }
            }
        }
    }

   
    /// <summary>
    /// 清空消息
    /// </summary>
    public void ClearMsg()
    {

        // Only pending messages are dropped; mCurrentContent and the labels are left as they are.
        m_HorseLampMsgList.Clear();
    }


    /// <summary>
    /// 添加消息
    /// </summary>
    public void AddContent(LotteryHorseLampMsg msg)
    {
        m_HorseLampMsgList.Add(msg);
        
        if (mLabels.Count == 0)
        {
            // The loop runs exactly once, so one clone is made, parented under widget at the
            // origin with unit scale.
            for (int i=0; i<1; i++)
            {
                GameObject go = GameObject.Instantiate(label.gameObject);
                go.SetActive(true);
                go.transform.parent = widget.transform;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                mLabels.Add(go.GetComponent<UILabel>());
            }
        }
    }

    /// <summary>
    ///  更新内容
    /// </summary>
    void UpdateContent()
    {
        if (m_HorseLampMsgList.Count > 0)
        {
            // Messages are shown oldest first and removed from the list once taken.
            LotteryHorseLampMsg msg = m_HorseLampMsgList[0];
            mCurrentContent = msg.Msg;
            m_HorseLampMsgList.RemoveAt(0);

            UISprite sprite;
            foreach (var label in mLabels)
            {
                label.text = mCurrentContent;
                sprite = Helper.GetElement<UISprite>(label.gameObject, "Sprite");
                // Sprite names follow "v" plus the level, such as "v2"; the icon is hidden for
                // level 0 or below.
                sprite.spriteName ="v"+msg.VipLv;
                if (msg.VipLv > 0)
                {
                    sprite.gameObject.SetActive(true);
                }
                else {
                    sprite.gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// 重置
    /// </summary>
    public void Reset()
    {

        // With no pending message the label text stays the same, so the current message simply
        // replays from the origin.
        UpdateContent();
 
        for (var i = 0; i < mLabels.Count; i++)
        {
            mLabels[i].gameObject.transform.localPosition = Vector3.zero;
        }
    }
}

public struct LotteryHorseLampMsg
{
    private int _vipLv;
    private string _msg;
    public LotteryHorseLampMsg(BELROREN.LotteryLog _log)
    {
        _vipLv = _log.viplevel;
        Item item = ItemDataManager.Instance.GetItem(_log.itemcode);
        // Fills localized format string 2125 with the player's nickname, then appends the item
        // name wrapped in NGUI colour markup using its quality colour.
        this._msg = string.Format(Helper.GetLanguage(2125), _log.nick)
            + string.Format("[{0}]{1}[-]", Helper.GetShopItemQualityColor(item.Quality), item.Name);
    }
    public int VipLv
    {
        get { return this._vipLv; }
    }
    public string Msg
    {
        get { return this._msg; }
    }
}
