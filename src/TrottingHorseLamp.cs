/*
 * Runs a scrolling announcement banner. Text and message requests are queued, and UpdateContent
 * takes the next one, picks a banner style from the data tables, fills every clone label and loads
 * the background and head textures. Reset then lays the clones out to the right of the board.
 * Update first plays an intro that fills the background and slides the head in, then moves the
 * labels left. As each label leaves, it is chained behind its predecessor, and when the last clone
 * wraps, Reset runs again and loads the next item, or hides the banner if none is left. Hide stops
 * new items from being shown.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using BELROREN;

public class TrottingHorseLamp : LuaBehaviour
{
    /// <summary>
    /// Points at the most recently awakened instance; it is assigned only after Awake's setup has
    /// finished.
    /// </summary>
    public static TrottingHorseLamp ins;

    /// <summary>
    /// Template label: Awake clears its text and clones it, and AddContent(HorseLampMsg) clones it
    /// again; the template itself is not in mLabels, so Update never moves it.
    /// </summary>
    public UILabel label;
    public UIWidget widget;
    public GameObject board;
    public GameObject[] elements;

    public UITexture textureBg;
    public UITexture textureHead;
    public UIButton closebtn;
    public float bgminvalue;
    public float bgmaxvalue;
    public Vector3 headminpos;
    public Vector3 headmaxpos;
    public float headmovetime = 1.2f;
    public float trowaitmovetime;
    public bool beginanimTag = true;
    public float animtagTick;
    //调整部分，调整用
    public int TIMES = 3;
    public int PIXEL_PS = 100;
    public float INSIDE_STAY_TIME = 3;
    public float OUTSIDE_STAY_TIME = 3;

    public TopName uiName = TopName.HorseLamp; //开启炫彩头像跑马灯...
    public string mCurrentContent;
    /// <summary>
    /// Clones that scroll in a cycle; list order matters, since each wrapped label is placed after
    /// the one before it, and index 0 follows the last.
    /// </summary>
    public List<UILabel> mLabels;
    public List<UISprite> mVipSprs;
    /// <summary>
    /// Plain text queue, read only when m_HorseLampMsgList is empty.
    /// </summary>
    public Queue<string> mContents;
    /// <summary>
    /// Holds at most the latest HorseLampMsg, since AddContent clears it first; UpdateContent also
    /// puts one dequeued string here.
    /// </summary>
    public List<HorseLampMsg> m_HorseLampMsgList;

    public Vector3 mInsideSpace;
    public Vector3 mOriginalPosition;

    public Vector3 mLeft = new Vector3(-1, -3, 0);
    public Vector3 mRight = new Vector3(1, -3, 0);

    public List<BannerInfo> banners = new List<BannerInfo>();

    private void Awake()
    {
        // Gap between consecutive labels is the distance scrolled in INSIDE_STAY_TIME seconds:
        // with PIXEL_PS 100 and 3 seconds it is 300 pixels.
        mInsideSpace = new Vector3(PIXEL_PS * INSIDE_STAY_TIME, 0);
        // Labels start at the board texture's width, so the first one enters from the board's
        // right edge.
        mOriginalPosition = new Vector3(board.GetComponent<UITexture>().width, 0, 0);

        mLabels = new List<UILabel>();

        // Cleared before cloning so the clones start with empty text.
        label.text = string.Empty;
        for (int i = 0; i < TIMES; i++)
        {
            GameObject go = Instantiate(label.gameObject);
            go.transform.parent = widget.transform;
            go.transform.localScale = Vector3.one;
            mLabels.Add(go.GetComponent<UILabel>());
        }

        mContents = new Queue<string>();
        m_HorseLampMsgList = new List<HorseLampMsg>();

        // Both queues are empty here, so UpdateContent finds nothing and keeps the banner hidden.
        SetVisible(false);
        Reset();

        ins = this;
        UIEventListener.Get(closebtn.gameObject).onClick = onCloseClick;
    }

    // Update is called once per frame
    void Update()
    {
        if (Visible)
        {
            // The intro runs until the tick passes both headmovetime and trowaitmovetime; the
            // lerps are clamped, so with a longer wait the fill and head hold their end values,
            // e.g. with headmovetime 1.2 and tick 0.6 the fill is halfway between bgminvalue and
            // bgmaxvalue.
            if (animtagTick < headmovetime || animtagTick < trowaitmovetime)
            {
                animtagTick += Time.deltaTime;
                textureBg.fillAmount = Mathf.Clamp01(animtagTick / headmovetime) * (bgmaxvalue - bgminvalue) + bgminvalue;
                textureHead.transform.localPosition = Mathf.Clamp01(animtagTick / headmovetime) * (headmaxpos - headminpos) + headminpos;
                // Scrolling starts once the wait time is reached, even if the head is still
                // moving.
                if (animtagTick >= trowaitmovetime)
                {
                    beginanimTag = true;
                }
            }
            if (beginanimTag)
            {
                foreach (UILabel label in mLabels)
                {
                    // Moves PIXEL_PS pixels per second to the left, then y is pinned to -4.
                    label.transform.localPosition += Vector3.left * (float)PIXEL_PS * Time.deltaTime;
                    label.gameObject.transform.localPosition = new Vector3(label.transform.localPosition.x,-4, label.transform.localPosition.z);
                    // A label has fully left the board once its x reaches minus its printed width.
                    if (label.transform.localPosition.x <= -label.printedSize.x)
                    {
                        int index = mLabels.IndexOf(label);
                        // Previous label in cyclic order; for index 0 this is the last clone.
                        UILabel previously = mLabels[(index + mLabels.Count - 1) % mLabels.Count];

                        // Placed after the previous label's end plus the normal gap, except index
                        // 0, which gets a board-width gap so the next round starts a full board
                        // behind the last clone.
                        label.gameObject.transform.localPosition = previously.transform.localPosition + Vector3.right * previously.printedSize.x + (index == 0 ? Vector3.right * mOriginalPosition.x : mInsideSpace);
                        label.gameObject.transform.localPosition = new Vector3(label.transform.localPosition.x, -4, label.transform.localPosition.z);

                        // When the last clone leaves, Reset loads the next item and lays all
                        // labels out again from the right edge, overriding the positions just set.
                        if (mLabels.Count - 1 == index)
                        {
                            Reset();
                        }
                    }
                }
            }
        }
    }

    public void onCloseClick(GameObject go)
    {
        SetVisible(false);
    }

    /// <summary>
    /// Text is only queued; if the banner is neither showing nor suppressed, Reset pulls it at
    /// once, otherwise it waits for a later Reset.
    /// </summary>
    public void AddContent(string content)
    {
        mContents.Enqueue(content);

        if (!Visible && !Hide)
        {
            Reset();
            SetVisible(true);
        }
    }

    public void AddContent(HorseLampMsg msg)
    {
        // Replaces any pending message with this one, so only the latest survives.
        m_HorseLampMsgList.Clear();
        m_HorseLampMsgList.Add(msg);

        // While hidden, the message is kept but the labels are neither rebuilt nor shown.
        if (Hide)
        {
            return;
        }

        // Rebuilds the clones to TopUI.RollTimes copies, destroying the old ones first with
        // DestroyImmediate so only the new set sits under the widget.
        for (int i = mLabels.Count - 1; i >= 0; i--)
        {
            DestroyImmediate(mLabels[i].gameObject);
        }
        mLabels.Clear();

        for (int i = 0; i < TopUI.RollTimes; i++)
        {
            GameObject go = Instantiate(label.gameObject);
            go.SetActive(true);
            go.transform.parent = widget.transform;
            go.transform.localScale = Vector3.one;
            mLabels.Add(go.GetComponent<UILabel>());
        }

        // If the banner is already visible, the new message appears at the next Reset, when the
        // last clone wraps.
        if (!Visible)
        {
            Reset();
            SetVisible(true);
        }
    }

    /// <summary>
    /// Parses hex byte pairs in RRGGBBAA order; any missing trailing pair stays 255, so "FF8000"
    /// gives (1, 128/255, 0, 1); non-hex digits make Convert.ToInt16 throw FormatException.
    /// </summary>
    public Color ConverStr2Color(string s)
    {
        float r, g, b, a;

        r = g = b = a = 255.0f;

        if(s.Length >= 2)
        {
            r = Convert.ToInt16(s.Substring(0, 2), 16);
        }

        if(s.Length >= 4)
        {
            g = Convert.ToInt16(s.Substring(2, 2), 16);
        }

        if(s.Length >= 6)
        {
            b = Convert.ToInt16(s.Substring(4, 2), 16);
        }

        if(s.Length >= 8)
        {
            a = Convert.ToInt16(s.Substring(6, 2), 16);
        }

        return new Color(r/255.0f, g/255.0f, b/255.0f, a/255.0f);

    }

    public void UpdateContent()
    {
        // Structured messages take precedence; a queued string is wrapped with id 0 only when none
        // is pending.
        if (m_HorseLampMsgList.Count == 0 && mContents.Count > 0)
        {
            m_HorseLampMsgList.Add(new HorseLampMsg(0, mContents.Dequeue()));
        }

        if (m_HorseLampMsgList.Count > 0)
        {
            banners.Clear();
            mCurrentContent = m_HorseLampMsgList[0].Msg;
            m_HorseLampMsgList.RemoveAt(0);

            BannerInfo selectedBanner = null;

            // With no banner id, or with type 17, the first table entry of that type is used;
            // otherwise it is the first item-type entry whose itemcode equals the id.
            if(TopUI.BannerId == 0 || TopUI.BannerType == 17)
            {
                foreach (var v in Singleton<DataManager>.Instance._bannerInfoDatas.GetUnits().Values)
                {
                    if((int)v.type == TopUI.BannerType)
                    {
                        selectedBanner = v;
                        break;
                    }
                }
            }
            else
            {
                foreach (var v in Singleton<DataManager>.Instance._bannerInfoDatas.GetUnits().Values)
                {
                    if (v.type == HENGFU_TYPE.HENGFU_ITEM && v.itemcode == TopUI.BannerId)
                    {
                        selectedBanner = v;
                        break;
                    }
                }
            }

            // The message has already been removed at this point, so when no banner matches, the
            // labels keep their old text and the intro is not restarted.
            if (selectedBanner == null)
            {
                return;
            }

            UISprite vipSpr;

            foreach (UILabel label in mLabels)
            {
                label.text = mCurrentContent;

                vipSpr = Helper.GetElement<UISprite>(label.gameObject, "Sprite");
                // Sprite name is "v" followed by the VIP level; the sprite is shown only for
                // levels above zero.
                vipSpr.spriteName = "v" + TopUI.BanerVipLv;

                if (TopUI.BanerVipLv > 0)
                {
                    vipSpr.gameObject.SetActive(true);
                }
                else
                {
                    vipSpr.gameObject.SetActive(false);
                }

                //换算成颜色
                label.color = ConverStr2Color(selectedBanner.color.Replace(" ", string.Empty).Substring(1));

                // Like the text color, the outline string has its spaces removed and its first
                // character dropped before hex parsing.
                label.effectColor = ConverStr2Color(selectedBanner.outline.Replace(" ", string.Empty).Substring(1));
            }

            // Restarts the intro so the labels hold still until the tick reaches trowaitmovetime.
            beginanimTag = false;
            animtagTick = 0;

            // Background and its alpha mask load from ShopPreview and ShopPreviewAlpha by the
            // banner's ui name, while the head uses the same name with a _tou suffix;
            // UITextureAlpha is added on first use and reused afterwards.
            textureBg.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + (selectedBanner.ui + ".png")));
            UITextureAlpha alphaText = textureBg.gameObject.GetComponent<UITextureAlpha>();
            if (alphaText == null)
            {
                alphaText = textureBg.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaText.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (selectedBanner.ui + ".png"))));
            textureBg.fillAmount = bgminvalue;

            textureHead.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + (selectedBanner.ui + "_tou.png")));
            alphaText = textureHead.gameObject.GetComponent<UITextureAlpha>();
            if (alphaText == null)
            {
                alphaText = textureHead.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaText.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (selectedBanner.ui + "_tou.png"))));
            textureHead.transform.localPosition = headminpos;
        }
        else
        {
            // No content left, so the banner is hidden, which also stops Update's animation.
            SetVisible(false);
        }
    }

    public void Reset()
    {
        // Content is loaded first so printedSize reflects the new text when the positions are
        // computed.
        UpdateContent();

        for (int i = 0; i < mLabels.Count; i++)
        {
            // Labels sit side by side from the board width: with a board 800 wide, text 400 wide
            // and a gap of 300, x is 800, 1500 and 2200.
            mLabels[i].gameObject.transform.localPosition = new Vector3(mOriginalPosition.x + (mLabels[i].printedSize.x + mInsideSpace.x) * i, 0, 0);
        }
    }

    public void SetVisible(bool visible)
    {
        Array.ForEach(elements, delegate(GameObject element) {
            element.SetActive(visible);
        });
    }

    /// <summary>
    /// Reads only the board's active state, so it follows SetVisible only when board is among the
    /// elements.
    /// </summary>
    public bool Visible
    {
        get
        {
            return board.activeSelf;
        }
    }

    public bool _hide = false;

    /// <summary>
    /// Setting true hides the banner at once; setting false only clears the flag, and the next
    /// AddContent shows content again.
    /// </summary>
    public bool Hide
    {
        get
        {
            return _hide;
        }
        set
        {
            if (_hide == value)
            {
                return;
            }

            _hide = value;
            if (_hide)
            {
                SetVisible(false);
            }
            else
            {
                if (!Visible)
                {
                }
            }
        }
    }

}

/// <summary>
/// Pairs a message id with its text; UpdateContent reads only Msg.
/// </summary>
public struct HorseLampMsg
{
    public int _id;
    public string _msg;

    public HorseLampMsg(int id, string msg)
    {
        _id = id;
        _msg = msg;
    }

    public int Id
    {
        get
        {
            return _id;
        }
    }

    public string Msg
    {
        get
        {
            return _msg;
        }
    }
}
