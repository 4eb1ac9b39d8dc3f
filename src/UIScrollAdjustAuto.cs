/*
 * Aligns the children of a grid inside an NGUI scroll view to the panel centre, and pages through
 * them with buttons or automatically when idle. Start finds the parent scroll view and hooks its
 * drag callbacks. It also records the grid's offset from the panel centre and the cells per page,
 * then starts a coroutine. After a drag or a page step, mShowIndex is set and Adjust springs the
 * panel so that child sits at the centre. OnAdjustFinish then picks the next automatic direction.
 * mShowIndex indexes mShowChilds, the list of active child indices, not the transform's children.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIScrollAdjustAuto : LuaBehaviour
{
    public float springStrength;
    public UIButton moveForward;
    public UIButton moveBackward;
    //检测是否正在拖动列表
    bool isDraging;
    //是否正往左挪动至相对中间位置
    bool movingLeft;

    UIScrollView mScrollView;//可拖动的列表
    List<int> mShowChilds;//显示在钟间的物体
    Vector3 mStartPos;
    int mShowNum;//滚动容器一页能显示的数量
    /// <summary>
    /// Position in mShowChilds of the child the panel is aligned to, clamped in Repos and stepped
    /// by the move handlers within 0 to mShowChilds.Count - mShowNum.
    /// </summary>
    int mShowIndex;
    float waiteTime = 5;//闲置到自动调整的时间
    WaitForSeconds wfs = new WaitForSeconds(0.2f);//0.2秒检测一次是否处于畸形中间位置

    /// <summary>
    /// Repeats the field initializer defaults.
    /// </summary>
    public UIScrollAdjustAuto()
    {
        springStrength = 8f;
        mShowChilds = new List<int>();
        waiteTime = 5f;
        wfs = new WaitForSeconds(0.2f);
    }

    void Start()
    {
        EventDelegate.Add(moveForward.onClick, OnMoveForward);
        EventDelegate.Add(moveBackward.onClick, OnMoveBackward);
        // The scroll view is looked up only once. The drag callbacks are assigned with =, so they
        // replace any handler already set on the scroll view or its bars.
        if (mScrollView == null)
        {
            mScrollView = NGUITools.FindInParents<UIScrollView>(gameObject);

            if (mScrollView == null)
            {
                Debugger.LogWarning(GetType() + " requires " + typeof(UIScrollView) + " on a parent object in order to work", this);
                enabled = false;
                return;
            }

            if (mScrollView)
            {
                mScrollView.onDragFinished = OnDragFinished;
                mScrollView.onDragStarted = OnDragStart;
            }

            if (mScrollView.horizontalScrollBar != null)
            {
                mScrollView.horizontalScrollBar.onDragFinished = OnDragFinished;
            }
            if (mScrollView.verticalScrollBar != null)
            {
                mScrollView.verticalScrollBar.onDragFinished = OnDragFinished;
            }
        }

        if (mScrollView.panel == null)
        {
            return;
        }

        UIGrid grid = GetComponent<UIGrid>();

        if (grid == null)
            return;

        Vector3[] corners = mScrollView.panel.worldCorners;
        Vector3 center = (corners[2] + corners[0]) * 0.5f;
        // World offset of the grid from the panel centre at start. Repos and Adjust subtract it
        // from child positions, so children are measured as if the grid began at the centre.
        mStartPos = transform.position - center;

        //计算显示数量
        if (!mScrollView.canMoveHorizontally)
            mShowNum = (int)(mScrollView.panel.GetViewSize().y / grid.cellHeight + 0.5f);
        // Cells per page is view size over cell size, rounded to nearest: a 500 wide view with 120
        // wide cells gives (int)(4.17 + 0.5) = 4. A view that can move both ways leaves mShowNum
        // at 0.
        if (!mScrollView.canMoveVertically)
            mShowNum = (int)(mScrollView.panel.GetViewSize().x / grid.cellWidth + 0.5f);

        // Only reached when both a panel and a UIGrid exist, so without a grid no automatic paging
        // runs.
        StartCoroutine(AutoDrag());
    }

    void OnDragFinished()
    {
        isDraging = false;
        // Restarting the 5 second idle countdown delays automatic paging after every drag.
        waiteTime = 5f;
        if (enabled) Repos();
    }

    void OnDragStart()
    {
        isDraging = true;
    }

    void OnDestroy()
    {
        if (IsInvoking("AutoDrag"))
        {
            CancelInvoke("AutoDrag");
        }
    }
    /// <summary>
    /// Aligns once after 0.2 s, then loops forever in 0.2 s steps, taking real elapsed time off
    /// waiteTime while not dragging. At zero it pages every tick in movingLeft's direction. The
    /// move handlers reset waiteTime only when they actually step, so at an end Adjust is called
    /// repeatedly until OnAdjustFinish flips movingLeft.
    /// </summary>
    IEnumerator AutoDrag()
    {
        float lastTime;
        float currTime;
        float intervalTime;
        yield return wfs;
        Repos();
        // realtimeSinceStartup keeps the countdown independent of Time.timeScale.
        lastTime = Time.realtimeSinceStartup;
        while (true)
        {
            yield return wfs;
            currTime = Time.realtimeSinceStartup;
            intervalTime = currTime - lastTime;
            lastTime = currTime;
            if (!isDraging)
            {
                waiteTime -= intervalTime;
                if (waiteTime <= 0)
                {
                    if (movingLeft)
                    {
                        OnMoveForward();
                    }
                    else
                    {
                        OnMoveBackward();
                    }
                }
            }
        }
    }
    /// <summary>
    /// 重新设置位置
    /// </summary>
    public void Repos()
    {
        if (mScrollView == null)
            return;
        if (mScrollView.panel == null)
            return;

        Transform mTransform = transform;
        if (mTransform.childCount == 0)
            return;
        Vector3[] corners = mScrollView.panel.worldCorners;
        Vector3 center = (corners[2] + corners[0]) * 0.5f;
        Vector3 mCurrMomentum = mScrollView.currentMomentum * mScrollView.momentumAmount;
        Vector3 mDelta = NGUIMath.SpringDampen(ref mCurrMomentum, 9f, 2f);
        // Predicts where the remaining drag momentum will carry the panel. SpringDampen turns the
        // momentum into a distance, which is scaled by 0.01 and taken from the centre, so the
        // child nearest the stopping point is chosen rather than the one nearest now.
        Vector3 currentPos = center - mDelta * 0.01f;

        float mMinDistance = float.MaxValue;
        int mMinIndex1 = 0;
        mShowChilds.Clear();
        mShowIndex = 0;
        //首先获取点中间的child
        for (int i = 0, imax = mTransform.childCount, j = 0; i < imax; i++)
        {
            Transform t = mTransform.GetChild(i);
            if (!t.gameObject.activeInHierarchy)
                continue;
            mShowChilds.Add(i);
            float dist = Vector3.SqrMagnitude(t.position - mStartPos - currentPos);
            if (dist < mMinDistance)
            {
                mMinDistance = dist;
                mMinIndex1 = i;
                mShowIndex = j;
            }
            j++;
        }

        // Clamps so a full page still fits: 6 active children with 4 per page allow at most index
        // 2; 3 children with 4 per page give 0.
        if (mShowIndex > mShowChilds.Count - mShowNum)
        {
            mShowIndex = mShowChilds.Count > mShowNum ? mShowChilds.Count - mShowNum : 0;
        }

        Adjust(center);
    }

    void Adjust(Vector3 panelCenter)
    {
        if (mScrollView != null && mScrollView.panel != null && mShowChilds.Count > mShowIndex)
        {
            Transform panelTrans = mScrollView.panel.cachedTransform;

            Transform minTrans1 = transform.GetChild(mShowChilds[mShowIndex]);
            // Both points are converted into panel local space, so drag is the local move that
            // brings the chosen child, less the start offset, onto the centre.
            Vector3 mVec1 = panelTrans.InverseTransformPoint(minTrans1.position - mStartPos);

            Vector3 mVec2 = panelTrans.InverseTransformPoint(panelCenter);
            Vector3 drag = mVec1 - mVec2;//需要调整的距离

            // Only scrollable axes are corrected, and depth is never changed.
            if (!mScrollView.canMoveHorizontally) drag.x = 0f;
            if (!mScrollView.canMoveVertically) drag.y = 0f;
            drag.z = 0f;

            //不要调用mScroll.MoveRelative   因为会强行刷新一次SpringPanel  而后面又有新的ffSpringPanel SpringPanel会不断刷新 会很耗性能；
            SpringPanel.Begin(mScrollView.panel.cachedGameObject, panelTrans.localPosition - drag, springStrength)
                .onFinished = OnAdjustFinish;

            // The index is dispatched only when there is more than one active child.
            if (mShowChilds.Count > 1)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Dot, MsgAction.MA_Dot, new object[] { mShowIndex });
            }
        }
    }

    /// <summary>
    /// Used after a button step: aligns to the current mShowIndex without searching for the nearest
    /// child.
    /// </summary>
    void Adjust()
    {
        if (mScrollView != null && mScrollView.panel != null)
        {
            Vector3[] corners = mScrollView.panel.worldCorners;
            Vector3 center = (corners[2] + corners[0]) * 0.5f;
            Adjust(center);
        }
    }

    void OnAdjustFinish()
    {
        // With fewer children than a page both buttons are hidden. Otherwise reaching index 0
        // turns auto paging forward and reaching the last start index turns it back, so it bounces
        // between the ends. When the count equals mShowNum both checks hold and movingLeft ends
        // false.
        if (mShowChilds.Count < mShowNum)
        {
            moveForward.gameObject.SetActive(false);
            moveBackward.gameObject.SetActive(false);
        }
        else
        {
            if (mShowIndex == 0)
            {
                movingLeft = true;
            }
            if (mShowIndex == mShowChilds.Count - mShowNum)
            {
                movingLeft = false;
            }
        }
    }

    void OnMoveForward()
    {
        // Steps only while a further page start exists. Adjust runs either way, so a press at the
        // end re-aligns the current child.
        if (mShowIndex < mShowChilds.Count - mShowNum)
        {
            waiteTime = 5f;
            mShowIndex++;
        }
        Adjust();
    }

    void OnMoveBackward()
    {
        if (mShowIndex > 0)
        {
            waiteTime = 5f;
            mShowIndex--;
        }
        Adjust();
    }
}
