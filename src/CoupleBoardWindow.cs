/*
 * Shows a couple's two role models side by side and lets the user turn them by dragging. OnOpen
 * reads a CoupleInfo, builds a RoleData for each partner from its avatar, item and ring codes, and
 * gives both models the shared couple animator and idle animations. It then opens
 * DragRoleBoardWindow, whose drag callback rotates the Root object, and places up to two babies
 * under that same Root. Two dispatcher messages, registered for the window's whole lifetime, later
 * swap one part and play a paired motion, or rebuild both roles from new couple data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

class CoupleBoardWindow : UIWindow
{
	private GameObject m_Root;

	private Role m_Male;

	private Role m_Female;

	private List<Baby> m_Babies = new List<Baby>();

	private CoupleInfo m_Data;

	private UIViewport m_Viewport;
    private bool m_showName = true;
    private int bottomCenter;
	protected override void OnInit()
	{
		// Registered in OnInit and removed in OnDestroy, so the handlers stay active while the
		// window is closed as well as while it is open.
		ClientMsgDispatcher.Instance.Register (MsgHandle.MH_RoleCamera, MsgAction.MA_Baozuo, ShowBaozuo);
		ClientMsgDispatcher.Instance.Register (MsgHandle.MH_RoleCamera, MsgAction.MA_CoupleChange, CoupleChange);
		base.OnInit ();
	}

	protected override void OnDestroy()
	{
		ClientMsgDispatcher.Instance.Unregister (MsgHandle.MH_RoleCamera, MsgAction.MA_Baozuo, ShowBaozuo);
		ClientMsgDispatcher.Instance.Unregister (MsgHandle.MH_RoleCamera, MsgAction.MA_CoupleChange, CoupleChange);
		base.OnDestroy ();
	}

	protected override void OnOpen (params object[] pars)
	{
		// Parameters are matched by type, not position. Any value that is neither a bool nor a
		// CoupleInfo must be a boxed int, or the cast below throws.
		for(int i = 0;i < pars.Length; i++ )
		{
			if(pars[i] is bool)
			{
				m_showName = (bool)pars[i];
			}else if(pars[i] is BELROREN.CoupleInfo)
			{
				m_Data = pars [i] as CoupleInfo;
			}else
			{
				bottomCenter = (int)pars[i];
			}
		}
        m_showName = false;
        if (m_Data == null)
		{
			Debugger.LogError ("CoupleBoardWindow OnOpen Fail:");
		}
		m_Root = GetChild ("Root");
		m_Male = GetChildComponent<Role> ("Root/Male");
		m_Female = GetChildComponent<Role> ("Root/Female");
		UIViewport viewPort = _root.GetComponentInParent<UIViewport> ();

		var animator = Common.ResourceLoader.Load<RuntimeAnimatorController> ("Motion/Role/Common/qinglv.controller");
		
		// Both roles load the same controller, then start its male and female idle clips.
		m_Male.SetData (GetMaleRoleData(), false, false);
        m_Male.ShowName(m_showName);
        m_Male.Controller.SetAnimatorController(animator);
		m_Male.PlayAnimation ("m_ql_daiji_01", 0);

		m_Female.SetData (GetFeMaleRoleData(), false, false);
        m_Female.ShowName(m_showName);
        m_Female.Controller.SetAnimatorController(animator);
		m_Female.PlayAnimation ("w_ql_daiji_01", 0);
		m_Female.RemoveToMuchPart (IndependentPart.Ring);
        
		// bottomCenter is passed on as the drag window's third parameter: 0 selects its
		// BottomRightPos corner, and any other value selects BottomRightPos2.
		UIManager.OpenWindow ("DragRoleBoardWindow", new MethodCallback2 (OnDrag),viewPort,bottomCenter);

		LoversTreeMgr.Instance.OpenCoupleNameBoard (m_Data.coupleid, m_Data.name);
        if(bottomCenter == 1)
        {
            _root.transform.localPosition = new Vector3(0, 0.07f, -0.3f);
        }
		ShowBabies ();
	}

	protected override void OnClose()
	{
		UIManager.CloseWindow ("DragRoleBoardWindow");
		LoversTreeMgr.Instance.CloseCoupleNameBoard ();

	}

	/// <summary>
	/// A horizontal drag turns Root about the Y axis by minus the drag's x. For example, d.x = 12
	/// takes a yaw of 30 to 18. Babies are parented under Root, so they turn with the couple.
	/// </summary>
	void OnDrag(object dir)
	{
		Vector2 d = (Vector2)dir;
		Vector3 rotTF = m_Root.transform.localRotation.eulerAngles;
		rotTF += new Vector3(0f,-d.x,0);
		m_Root.transform.localRotation = Quaternion.Euler(rotTF);
	}

	RoleData GetMaleRoleData()
	{
		RoleData data = new RoleData ();
		data.ID = m_Data.malesn;
		data.Gender = (Gender)((byte)m_Data.malegender);
		data.Name = m_Data.malenick;

        // Default avatar items fill both DefaultAvatar and Avatar. Codes with no item, or with an
        // item whose type isn't Resource, are skipped. A later item for the same site overwrites
        // an earlier one.
        for (int i = 0; i < m_Data.maledefaultavatar.Count; i++) 
		{
			var item = ItemDataManager.Instance.GetItem (m_Data.maledefaultavatar [i]);
			if (null != item && item.Type == ItemType.Resource) 
			{
				data.DefaultAvatar [item.Site] = item.ID;
				data.Avatar [item.Site] = item.ID;
			}
		}

        // Equipped items overwrite Avatar only, so DefaultAvatar keeps the default look for each
        // site.
        for (int i = 0; i < m_Data.maleitemcode.Count; i++) 
		{
			var item = ItemDataManager.Instance.GetItem (m_Data.maleitemcode [i]);
			if (null != item && item.Type == ItemType.Resource) 
			{
				data.Avatar [item.Site] = item.ID;
			}
		}

        // The ring goes on only when ringcode is positive and the couple is married. It is applied
        // last, so it wins its site over any equipped item.
        if (m_Data.ringcode > 0 && m_Data.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
        {
            var item = ItemDataManager.Instance.GetItem(m_Data.ringcode);
            if (null != item && item.Type == ItemType.Resource)
            {
                data.Avatar[item.Site] = item.ID;
            }
        }
		data.PetID = m_Data.malepetid;
		data.DefaultColor = m_Data.maledefaultskin;
		return data;
	}

	RoleData GetFeMaleRoleData()
	{
		RoleData data = new RoleData ();
		data.ID = m_Data.femalesn;
		data.Gender = (Gender)((byte)m_Data.femalegender);
		data.Name = m_Data.femalenick;

        // Same three passes as for the male, reading the female lists.
        for (int i = 0; i < m_Data.femaledefaultavatar.Count; i++) 
		{
			var item = ItemDataManager.Instance.GetItem (m_Data.femaledefaultavatar [i]);
			if (null != item && item.Type == ItemType.Resource) 
			{
				data.DefaultAvatar [item.Site] = item.ID;
				data.Avatar [item.Site] = item.ID;
			}
		}

        for (int i = 0; i < m_Data.femaleitemcode.Count; i++) 
		{
			var item = ItemDataManager.Instance.GetItem (m_Data.femaleitemcode [i]);
			if (null != item && item.Type == ItemType.Resource) 
			{
				data.Avatar [item.Site] = item.ID;
			}
		}

        if (m_Data.ringcode > 0 && m_Data.couplestatus == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
        {
            var item = ItemDataManager.Instance.GetItem(m_Data.ringcode);
            if (null != item && item.Type == ItemType.Resource)
            {
                data.Avatar[item.Site] = item.ID;
            }
        }
		data.PetID = m_Data.femalepetid;
		data.DefaultColor = m_Data.femaledefaultskin;
		
		return data;
	}

	void ClearBabies()
	{
		foreach(var item in m_Babies)
		{
			GameObject.Destroy (item.gameObject);
		}
		// A new list replaces the old one after its babies' objects are destroyed.
		m_Babies = new List<Baby>();
	}

	/// <summary>
	/// Clears the old babies first, so repeated calls don't stack models. At most two babies are
	/// created from babyinfo: two are placed at x = -0.15 and 0.15, and one is centred at x = 0.
	/// </summary>
	void ShowBabies()
	{
		ClearBabies ();
        foreach (var item in m_Data.babyinfo)
		{
			var baby = Baby.CreateBaby (new BabyData(item), m_Male.transform.parent);
			m_Babies.Add (baby);
			if (m_Babies.Count >= 2)
			{
				break;
			}
		}
		if (m_Babies.Count == 2) 
		{
			m_Babies [0].transform.localPosition = new Vector3 (-0.15f, 0, 0.1f);
			m_Babies [1].transform.localPosition = new Vector3 (0.15f, 0, 0.1f);
		}
		else if (m_Babies.Count == 1)
		{
			m_Babies [0].transform.localPosition = new Vector3 (0, 0, 0.1f);
		}
	}

	private void ShowBaozuo(params object[] obj)
	{
		// Expects obj[0] as an Item and obj[1] as a motion name. That name gets the prefix "m_" or
		// "w_" for each partner.
		Item item = obj [0] as Item;
		string motion = (string)obj [1];
		m_Male.Data.Gender = Gender.Boy;
		m_Male.ChangePart (item.Site, item.ID);
		m_Male.PlayAnimation ("m_" + motion, 0.2f);
		m_Female.PlayAnimation ("w_" + motion, 0.2f);
	}

	private void CoupleChange(params object[] obj)
	{
		m_Data = obj [0] as BELROREN.CoupleInfo;

		// Each role's current controller is read before SetData and set back after it, then the
		// idle clip restarts.
		var aniObj = m_Male.Controller.Animator.runtimeAnimatorController;
        m_Male.SetData(GetMaleRoleData(), false, false);
        m_Male.Controller.SetAnimatorController(aniObj);
        m_Male.PlayAnimation("m_ql_daiji_01", 0);

        var aniFe = m_Female.Controller.Animator.runtimeAnimatorController;
        m_Female.SetData(GetFeMaleRoleData(), false, false);
        m_Female.Controller.SetAnimatorController(aniFe);
        m_Female.PlayAnimation("w_ql_daiji_01", 0);
        m_Female.RemoveToMuchPart(IndependentPart.Ring);
    }
}
