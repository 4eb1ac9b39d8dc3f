/*
 * Holds gift definitions keyed by ID behind a lazily created singleton; GetItem looks one up and
 * Items enumerates them all.
 */
using System.Collections;
using System.Collections.Generic;
using XLua;
using Object = System.Object;


public class GiftManager
{
    private Dictionary<uint, GiftItem> mItems;

    private static GiftManager mInstance = null;

    private GiftManager()
    {
        mItems = new Dictionary<uint, GiftItem>();
    }

    public static GiftManager Instance
    {
        get
        {
            // Created on first access, with no locking around the check.
            if (mInstance == null)
            {
                mInstance = new GiftManager();
            }
            return mInstance;
        }
    }

    public void Initialize()
    {
		
    }

    private void addGift(GiftItem item)
    {
        // Dictionary.Add throws if another gift already uses this ID.
        mItems.Add(item.ID, item);
    }

    public GiftItem GetItem(uint id)
    {
        // An unknown id throws KeyNotFoundException rather than returning null.
        return mItems[id];
    }

    public IEnumerable<GiftItem> Items
    {
        get { return mItems.Values; }
    }
}
