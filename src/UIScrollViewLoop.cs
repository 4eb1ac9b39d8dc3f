/*
 * Keeps an NGUI scroll view filled with only as many item objects as lie near the visible area,
 * reusing them as the list scrolls. Init resets all state and sets the per-item callback.
 * Validate, which also runs on every Update, first places data index 0. After that, in each frame
 * it adds at most one item before the first and one after the last when that end is visible, or
 * recycles an end item when it and its neighbour are both out of view. Items come from a capped
 * pool or are cloned from the template. Their positions follow either a grid or the size of the
 * neighbouring item.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using XLua;

public class UIScrollViewLoop : LuaBehaviour
{

    public enum ArrangementDir
    {
        Horizontal,     //水平
        Vertical        //垂直
    }

    public ArrangementDir arrangement;
    public Transform itemParent;

    /// <summary>
    /// Items per row (Horizontal) or per column (Vertical). Values above 1 switch placement to a
    /// fixed grid, while 0 or 1 chain items one after another.
    /// </summary>
    public int maxPerLine;
    public Vector2 itemGap = Vector2.one;

    private UIScrollView scrollView;
    private GameObject itemObj;
    private List<object> datasList;

    public class LoopItemInfo
    {
        public GameObject itemObj;  //子物体的GameObj
        public UIWidget widget;     //子物体的widget
        public int dataIndex;       //子物体上数据对象的index
        public Vector2 gridPos;     //子物体的在grid中的坐标

        public LoopItemInfo()
        {
            dataIndex = -1;
            gridPos = Vector2.zero;
        }
    }
    /// <summary>
    /// Items currently laid out, kept in data-index order from firstItem to lastItem, because new
    /// items only go to either end.
    /// </summary>
    public List<LoopItemInfo> itemsList;

    public interface IItemObj
    {
        void OnShowItem(GameObject obj, object _data);
    }

    private LoopItemInfo firstItem;     //记录最先头的item
    private LoopItemInfo lastItem;      //记录最后尾的item

    public delegate void DelegateHandler(GameObject obj, object data);
    private DelegateHandler OnItemInit;

    private Queue<LoopItemInfo> itemLoop = new Queue<LoopItemInfo>();       //记录已经显示的对象,可以回收使用

    #region ---------------------------------------------
    /// <summary>
    /// Both overloads reset the layout, destroy the existing children of itemParent and call
    /// Validate at once, which places data index 0. They differ only in where the per-item callback
    /// comes from. A missing template, scroll view or parent logs an error and leaves the earlier
    /// state as it was.
    /// </summary>
    public void Init(GameObject _itemObj, List<object> datas,IItemObj IItem)
    {
        scrollView = transform.GetComponent<UIScrollView>();
        if (_itemObj == null || scrollView == null || itemParent == null)
        {
            Debugger.LogError("有属性没有赋值");
            return;
        }
        CleanChild(this.itemParent);
        itemObj = _itemObj;
        datasList = datas;
        itemsList = null;
        firstItem = null;
        lastItem = null;
        itemLoop.Clear();

        OnItemInit = new DelegateHandler(IItem.OnShowItem);
        Validate();
    }

    public void Init(GameObject _itemObj, List<object> datas, DelegateHandler _OnItemInit)
    {
        scrollView = transform.GetComponent<UIScrollView>();
        if (_itemObj == null || scrollView == null || itemParent == null)
        {
            Debugger.LogError("有属性没有赋值");
            return;
        }
        CleanChild(this.itemParent);
        itemObj = _itemObj;
        datasList = datas;
        itemsList = null;
        firstItem = null;
        lastItem = null;
        itemLoop.Clear();

        OnItemInit = _OnItemInit;
        Validate();
    }

    #endregion


    #region ---------------------------------------------
    void Update()
    {
        Validate();
    }

    void Validate()
    {
        if (datasList == null || datasList.Count == 0)
            return;
        if (itemsList == null || itemsList.Count == 0)
        {
            // Data index 0 is placed at the parent's origin, and in single-line mode every later
            // item is positioned relative to its neighbour, starting from this one.
            itemsList = new List<LoopItemInfo>();
            LoopItemInfo item = GetItemFromLoop();
            RefreshShowItemInfo(ref item, 0, datasList[0]);
            firstItem = lastItem = item;
            item.itemObj.name = string.Format("item_{0}", itemsList.Count.ToString("000"));
            itemsList.Add(item);
        }
        //所有item都超出显示的视窗时不刷新item的内容
        bool bFree = true;
        foreach (LoopItemInfo temp in itemsList)
        {
            if (temp.widget.isVisible)     //NGUI新增加的判断可见度的属性
                bFree = false;
        }
        if (bFree)
            return;

        //--------------------------------------------- 检测新的item的状态
        if (firstItem.widget.isVisible) //当第一个可见的时候,判断是否还要
        {
            if (firstItem.dataIndex > 0) //只有还有数据没有显示出来时才会添加item
            {
                LoopItemInfo item = GetItemFromLoop(); //将一个空闲item加入itemlist
                // Steps back one data index. Since each end is checked once per frame, a fast
                // scroll fills in over several frames.
                int tartget = firstItem.dataIndex - 1;
                AddToFront(firstItem, item, tartget, datasList[tartget]);//将itemObj放到相应的位置上
                firstItem = item;
                itemsList.Insert(0, item);
                setItemState(item);
            }
        }
        else if (itemsList.Count >= 2 && !itemsList[0].widget.isVisible && !itemsList[1].widget.isVisible)  //超出超出视窗, 将itemObj收回进入回收池
        {
            // The first item is recycled only when the second is also hidden, so the edge keeps
            // one hidden item next to the visible ones.
            itemsList.Remove(firstItem);
            PutItemToLoop(firstItem);
            firstItem = itemsList[0];

        }
        //--------------------------------------------- 检测新的lastitem的状态
        if (lastItem.widget.isVisible)
        {
            // Adds only while data remains past the last shown index; with 20 entries, 19 is the
            // last index that can be added.
            if (lastItem.dataIndex < datasList.Count - 1)
            {
                LoopItemInfo item = GetItemFromLoop();
                int tartget = lastItem.dataIndex + 1;
                AddToBack(lastItem, item, tartget, datasList[tartget]);
                lastItem = item;
                item.itemObj.name = string.Format("item_{0}", itemsList.Count.ToString("000"));
                itemsList.Add(item);
                setItemState(item);
            }
        }
        else if (itemsList.Count >= 2 && !itemsList[itemsList.Count - 1].widget.isVisible &&
            !itemsList[itemsList.Count - 2].widget.isVisible)
        {
            itemsList.Remove(lastItem);
            PutItemToLoop(lastItem);
            lastItem = itemsList[itemsList.Count - 1];
        }
    }

    LoopItemInfo CreateItem()
    {
        // The clone needs a child named "widget" with a UIWidget. Its size drives placement and
        // its visibility drives recycling, and if the child is missing an error is logged and
        // widget stays null.
        GameObject itemGo = NGUITools.AddChild(itemParent.gameObject, itemObj);
        LoopItemInfo item = new LoopItemInfo();
        item.itemObj = itemGo;
        itemGo.SetActive(true);
        if (itemGo.transform.Find("widget") != null)
        {
            item.widget = itemGo.transform.Find("widget").GetComponent<UIWidget>();
        }
        else { Debugger.LogError("item 中没有找到 widget 对象."); }

        return item;
    }

    void RefreshShowItemInfo(ref LoopItemInfo item, int dataIndex, object data)
    {
        item.dataIndex = dataIndex;
        int indexI = 0;
        int indexJ = 0;

        // A maxPerLine of 0 gives (0, 0) for every index, which also avoids dividing by zero.
        if (item.dataIndex == 0 || maxPerLine == 0)
        {
            indexI = 0;
            indexJ = 0;
        }
        else
        {
            // Example with maxPerLine 3: in Horizontal, index 7 gives gridPos (7 % 3, 7 / 3) = (1,
            // 2); in Vertical the two swap, giving (2, 1).
            if (arrangement == ArrangementDir.Horizontal)
            {
                indexI = item.dataIndex % maxPerLine;
                indexJ = item.dataIndex / maxPerLine;
            }
            else
            {
                indexI = item.dataIndex / maxPerLine;
                indexJ = item.dataIndex % maxPerLine;
            }
        }
        item.gridPos = new Vector2(indexI, indexJ);

        if (OnItemInit != null)
        {
            OnItemInit(item.itemObj, data);
        }

        // AddToFront and AddToBack overwrite this origin right after the call, so only the first
        // item stays at zero.
        item.itemObj.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// In grid mode the position comes from gridPos alone: a 100x50 widget with gap (2, 2) at
    /// gridPos (1, 2) lands at (102, -104). In single-line mode the direction follows the scroll
    /// view's movement, not arrangement. The step is the two half sizes plus the gap; widths 100
    /// and 80 with a gap of 2 give 92, taken to the left or upward from the prior item.
    /// </summary>
    void AddToFront(LoopItemInfo priorItem, LoopItemInfo newItem, int newIndex, object newData)
    {
        RefreshShowItemInfo(ref newItem, newIndex, newData);
        if (maxPerLine > 1)
        {
            newItem.itemObj.transform.localPosition = new Vector3((newItem.widget.width + itemGap.x) * newItem.gridPos.x, (newItem.widget.height + itemGap.y) * newItem.gridPos.y * -1, 0);
        }
        else
        {
            if (scrollView.movement == UIScrollView.Movement.Horizontal)
            {
                float delta = priorItem.widget.width * 0.5f + itemGap.x + newItem.widget.width * 0.5f;
                newItem.itemObj.transform.localPosition = priorItem.itemObj.transform.localPosition - new Vector3(delta, 0f, 0f);
            }
            else
            {
                float delta = priorItem.widget.height * 0.5f + itemGap.y + newItem.widget.height * 0.5f;
                newItem.itemObj.transform.localPosition = priorItem.itemObj.transform.localPosition + new Vector3(0f, delta, 0f);
            }
        }
    }

    /// <summary>
    /// Mirrors AddToFront but steps right or down from the last item.
    /// </summary>
    void AddToBack(LoopItemInfo backItem, LoopItemInfo newItem, int newIndex, object newData)
    {
        RefreshShowItemInfo(ref newItem, newIndex, newData);
        if (maxPerLine > 1)
        {
            newItem.itemObj.transform.localPosition = new Vector3((newItem.widget.width + itemGap.x) * newItem.gridPos.x, (newItem.widget.height + itemGap.y) * newItem.gridPos.y * -1, 0);
        }
        else
        {
            if (scrollView.movement == UIScrollView.Movement.Horizontal)
            {
                float delta = backItem.widget.width * 0.5f + itemGap.x + newItem.widget.width * 0.5f;
                newItem.itemObj.transform.localPosition = backItem.itemObj.transform.localPosition + new Vector3(delta, 0, 0);
            }
            else
            {
                float delta = backItem.widget.height * 0.5f + itemGap.y + newItem.widget.height * 0.5f;
                newItem.itemObj.transform.localPosition = backItem.itemObj.transform.localPosition - new Vector3(0f, delta, 0f);
            }
        }
    }

    void CleanChild(Transform trans)
    {
        // Destroy takes effect at the end of the frame, so childCount does not shrink during this
        // loop.
        for (int i = 0; i < trans.childCount; i++)
        {
            GameObject.Destroy(trans.GetChild(i).gameObject);
        }
    }
    #endregion

    #region --------------数据的读取-------------------------------
    LoopItemInfo GetItemFromLoop()
    {
        LoopItemInfo info;
        // Takes the oldest pooled item if there is one, otherwise clones the template. Either way
        // the item is activated before it is returned.
        if (itemLoop.Count <= 0)
            info = CreateItem();
        else
            info = itemLoop.Dequeue();
        info.itemObj.SetActive(true);
        return info;
    }

    void setItemState(LoopItemInfo item)
    {
        item.widget.transform.parent.gameObject.SetActive(true);
        item.widget.CreatePanel();                                //先执行这个才能显示出来
        item.widget.Invalidate(true);
    }

    void PutItemToLoop(LoopItemInfo item)
    {
        // Once the pool holds 10 items, a returned item is destroyed. Otherwise its index and grid
        // position are set to -1 and it is hidden until reused.
        if (itemLoop.Count >= 10)//限制一下缓存数据大小
        {
            GameObject.Destroy(item.itemObj);
            return;
        }
        item.dataIndex = -1;
        item.gridPos = Vector2.one * -1;
        item.itemObj.SetActive(false);
        itemLoop.Enqueue(item);
    }
    #endregion

}
