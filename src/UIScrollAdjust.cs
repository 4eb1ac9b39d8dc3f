/*
 * Snaps a grid inside a scroll view so its visible window of active children starts on a whole
 * item, with forward and backward buttons that step the window by one item. Start records the
 * grid's offset from the panel center and how many cells fit. Repos runs after each drag: it picks
 * the active child nearest the predicted resting center and clamps that choice. Adjust then
 * springs the panel to that child, and OnAdjustFinish shows each button only when a step that way
 * is possible.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIScrollAdjust : LuaBehaviour
{
    public float springStrength = 8f;
    public UIButton moveForward;
    public UIButton moveBackward;

    UIScrollView mScrollView;

    //初始化时记录的位置信息
    List<int> mShowChilds = new List<int>();
    Vector3 mStartPos;
    int mShowNum;//因为要除去，所以重新计算一遍
    /// <summary>
    /// Position among active children only, not a raw child index; mShowChilds maps it back to a
    /// child.
    /// </summary>
    int mShowIndex;//显示区域的左边距离总区域

    void Start()
    {
        EventDelegate.Add(moveForward.onClick, OnMoveForward);
        EventDelegate.Add(moveBackward.onClick, OnMoveBackward);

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
        {
            return;
        }

        Vector3[] corners = mScrollView.panel.worldCorners;

        Vector3 panelWorldPos = (corners[2] + corners[0]) * 0.5f;
        // Grid offset from the panel center at start, subtracted from child positions in Repos and
        // Adjust before comparing them with the center.
        mStartPos = transform.position - panelWorldPos;

        // Cells that fit across the view; this stays 0 if the view scrolls both ways, and if it
        // scrolls neither way the width-based count wins because it is set last.
        if (!mScrollView.canMoveHorizontally)
        {
            mShowNum = (int)(mScrollView.panel.GetViewSize().y / grid.cellHeight + 0.5f);
        }

        if (!mScrollView.canMoveVertically)
        {
            // Rounded to the nearest whole cell: a view 500 wide with cells 120 wide gives 4.
            mShowNum = (int)(mScrollView.panel.GetViewSize().x / grid.cellWidth + 0.5f);
        }

        Repos();
    }

    void OnDragFinished()
    {
        if (enabled) 
        {
            Repos();
        }
    }

    public void Repos()
    {
        if (mScrollView == null)
        {
            return;
        }

        if (mScrollView.panel == null)
        {
            return;
        }

        Transform parent = transform;

        if (parent.childCount == 0)
        {
            return;
        }

        Vector3[] corners = mScrollView.panel.worldCorners;
        Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
        Vector3 panelVelocity = mScrollView.currentMomentum * mScrollView.momentumAmount;
        // Predicts where the center will settle from leftover drag momentum, so the snap target
        // follows the direction of a flick.
        Vector3 panelDisplacement = NGUIMath.SpringDampen(ref panelVelocity, 9f, 2f);

        Vector3 predictedPanelCenter = panelCenter - panelDisplacement * 0.01f;

        float closest = float.MaxValue;
        int closestIndex = 0;

        mShowChilds.Clear();
        mShowIndex = 0;

        // i walks all children while index counts only active ones, keeping mShowIndex aligned
        // with mShowChilds.
        for (int i = 0, childCount = parent.childCount, index = 0; i < childCount; i++)
        {
            Transform t = parent.GetChild(i);

            // skip non-active
            if (!t.gameObject.activeInHierarchy)
            {
                continue;
            }

            // cache active
            mShowChilds.Add(i);

            float sqrDistance = Vector3.SqrMagnitude(t.position - mStartPos - predictedPanelCenter);

            if (sqrDistance < closest)
            {
                closest = sqrDistance;
                closestIndex = i;

                //cache show index 
                mShowIndex = index;
            }

            index++;
        }

        // Clamps so the window never runs past the last child: with 7 active and 4 visible the
        // highest start is 3, and with fewer than 4 active it is 0.
        if (mShowIndex > mShowChilds.Count - mShowNum)
        {
            mShowIndex = mShowChilds.Count > mShowNum ? mShowChilds.Count - mShowNum : 0;
        }

        Adjust(panelCenter);
    }

    void Adjust(Vector3 panelCenter)
    {
        if (mScrollView != null && mScrollView.panel != null && mShowChilds.Count > mShowIndex)
        {
            Transform actualScrollView = mScrollView.panel.cachedTransform;

            Transform newCenter = transform.GetChild(mShowChilds[mShowIndex]);
            // Offset in panel-local space between the target child, shifted back by mStartPos, and
            // the panel center; locked axes are zeroed so the spring moves only along the scroll
            // direction.
            Vector3 offset = actualScrollView.InverseTransformPoint(newCenter.position-mStartPos) - actualScrollView.InverseTransformPoint(panelCenter);
            if (!mScrollView.canMoveHorizontally)
            {
                offset.x = 0f;
            }

            if (!mScrollView.canMoveVertically)
            {
                offset.y = 0f;
            }
            offset.z = 0f;

            SpringPanel.Begin(mScrollView.panel.cachedGameObject,
                actualScrollView.localPosition - offset, springStrength).onFinished = OnAdjustFinish;
        }

        // Also runs at once, so the buttons update without waiting for the spring to finish.
        OnAdjustFinish();
    }

    void Adjust()
    {
        if (mScrollView != null && mScrollView.panel != null)
        {
            Vector3[] corners = mScrollView.panel.worldCorners;
            Vector3 panelCenter = (corners[2] + corners[0]) * 0.5f;
            Adjust(panelCenter);
        }
    }

    void OnAdjustFinish()
    {
        // With fewer active children than slots there is nothing to step through, so both buttons
        // are hidden.
        if (mShowChilds.Count < mShowNum)
        {
            moveForward.gameObject.SetActive(false);
            moveBackward.gameObject.SetActive(false);
        }
        else
        {
            moveForward.gameObject.SetActive(mShowIndex < mShowChilds.Count - mShowNum);
            moveBackward.gameObject.SetActive(mShowIndex > 0);
        }
    }

    /// <summary>
    /// Steps one item, clamped to the same range as Repos, then re-centers from the current panel
    /// center rather than a predicted one.
    /// </summary>
    void OnMoveForward()
    {
        if (mShowIndex < mShowChilds.Count - mShowNum)
        {
            mShowIndex++;
        }

        Adjust();
    }

    void OnMoveBackward()
    {
        if (mShowIndex > 0)
        {
            mShowIndex--;
        }

        Adjust();
    }
}
