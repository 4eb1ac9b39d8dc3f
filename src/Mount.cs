/*
 * Builds mount objects from item data. An item code's avatar prefab is loaded for a role, given a
 * Mount component, and tagged with its owner and item code. CreateBaozuo also re-parents the
 * object onto a bone named in the item's binding info, and falls back to a gender-suffixed bone
 * name. The stored item code is reread later to derive the passenger count, and PlayAnimation
 * drives the Animator cached in Awake.
 */
using UnityEngine;
using System.Collections.Generic;

public class Mount : LuaBehaviour
{
    public Role m_Owner;

    Animator m_Animator;

    public Vector3 m_TargetPos;

    public int m_ID = 0;

	/// <summary>
	/// Returns null when the prefab fails to load; the role's transform is passed as the load
	/// parent.
	/// </summary>
	public static Mount CreateMount(Role role, int itemCode)
	{
        Item itemData = ItemDataManager.Instance.GetItem(itemCode);
        GameObject obj = PrefabManager.Load<GameObject>("Avatar/" + itemData.Avatar, role.transform);
        if (null != obj)
        {
            Mount mount = obj.AddComponent<Mount>();
            mount.m_Owner = role;
            mount.m_ID = itemCode;
            return mount;
        }
        return null;
		
	}

    public static Mount CreateBaozuo(Role role, int itemCode)
    {
        Item itemData = ItemDataManager.Instance.GetItem(itemCode);

        GameObject obj = PrefabManager.Load<GameObject>("Avatar/" + itemData.Avatar, role.Body.transform);

        // Only the first entry of the item's binding info is read, and its value is taken as the
        // bone name.
        System.Collections.Generic.Dictionary<string, string>.Enumerator itor = itemData.BindingInfo.GetEnumerator();
        itor.MoveNext();
        string boneName = itor.Current.Value;
        Transform trans = role.GetPartParentTransform(boneName);
        if (null == trans)
        {
            // The fallback appends a gender suffix, so a bone named X is looked up as X_b for a
            // boy role and X_g otherwise.
            trans = role.GetPartParentTransform(boneName + (role.Data.Gender == Gender.Boy ? "_b" : "_g"));

            if (null == trans)
            {
                Debugger.LogError(string.Format("Can't find bone '{0}'!!", boneName));
            }                          
        }
        
        // The object is reset to sit exactly on the bone, at zero offset with no rotation and unit
        // scale.
        obj.transform.parent = trans;
        obj.transform.localPosition = Vector3.zero;
        obj.transform.localRotation = Quaternion.identity;
        obj.transform.localScale = Vector3.one;

        if (null != obj)
        {
            Mount mount = obj.AddComponent<Mount>();
            mount.m_Owner = role;
            mount.m_ID = itemCode;
            return mount;
        }
        return null;
    }

    public void SetPetItemCode(int itemCode)
    {
        m_ID = itemCode;
    }

	void Awake()
	{
		m_Animator = GetComponent<Animator>();
	}

	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

	}

    /// <summary>
    /// Speed is applied to the whole Animator first; crossFade blends over a fixed 0.2 s on layer
    /// 0, otherwise the state starts at once, in both cases from the fixed-time offset starttime.
    /// </summary>
    public void PlayAnimation(string anim, bool crossFade = true, float starttime = 0, float speed = 1)
    {
        m_Animator.speed = speed;
        if (crossFade)
            m_Animator.CrossFadeInFixedTime(anim, 0.2f, 0, starttime);
        else
            m_Animator.PlayInFixedTime(anim, 0, starttime);
    }

    public int MaxPassenger
    {
        get
        {
            Item itemData = ItemDataManager.Instance.GetItem(m_ID);
            // The item Value minus one, floored at zero: Value 3 gives 2, and Value 0 or below
            // gives 0.
            return itemData.Value > 0 ? itemData.Value - 1 : 0;
        }
    }
}
