/*
 * Shows a role model on a UI board and lets a companion drag window rotate it. OnOpen picks the
 * role data and layout mode from its parameters, fills the Role and opens the drag window for that
 * mode. Mode 1 also moves the board and starts a loop of random idle animations. OnClose resets
 * the position and closes the matching drag window.
 */
using System;
using UnityEngine;
using BELROREN;

public class RoleBoardWindow : UIWindow
{
    Role        m_Role;
    RoleData    m_Data;
    bool        m_Fly;
    int         bottomCenter;
    string[]    createAnimName = {"daiji002", "daiji003", "daiji004"};

    protected override void OnOpen(params object[] pars)
    {
        m_Fly  = true;
        m_Data = RoleManager.Instance.SelfData;

        // Accepted forms are one bool or RoleData, a RoleData with a bool or an int mode, or a
        // RoleData, a bool and an int. bottomCenter is not reset here, so it keeps its value from
        // an earlier open when none is given.
        if (pars.Length > 0)
        {
            if (pars.Length == 1)
            {
                if (pars[0] is bool)
                    m_Fly  = (bool)pars[0];
                else if (pars[0] is RoleData)
                    m_Data = pars[0] as RoleData;
            }
            else if (pars.Length == 2)
            {
                m_Data = pars[0] as RoleData;

                if (pars[1] is bool)
                    m_Fly  = (bool)pars[1];
                else if (pars[1] is int)
                    bottomCenter = (int)pars[1];
            }
            else
            {
                m_Data = pars[0] as RoleData;
                
                m_Fly  = (bool)pars[1];
                bottomCenter = (int)pars[2];
            }
        }
        
        m_Role = GetChildComponent<Role>("Role");

        var uiviewport = _root.GetComponentInParent<UIViewport>();

        RoleManager.Instance.SetExtra(m_Role);
        m_Role.SetData(RoleData.CreateFormData(m_Data));
        m_Role.ShowName();

        if (bottomCenter == 2)
        {
            UIManager.OpenWindow( "DragRoleBoard2Window", new MethodCallback2(OnDrag), uiviewport);
        }
        else
        {
            UIManager.OpenWindow("DragRoleBoardWindow", new MethodCallback2(OnDrag), uiviewport, bottomCenter);
            if (bottomCenter == 1)
            {
                _root.transform.localPosition = new Vector3(0, 0.07f, -0.3f);
                Singleton<TimerManager>.Instance.AddTimer(3, cbDaiji, 0);
            }
        }
    }

    void cbDaiji(object[] pars)
    {
        if (Root == null) {
            return;
        }

        // Random.Range with int bounds excludes 3, so one of the three names is chosen. The loop
        // repeats every 10 seconds until Root is null.
        string act = createAnimName[UnityEngine.Random.Range(0, 3)];

        m_Role.PlayAnimation(act, 0.2f, 0, 1.0f, false);

        Singleton<TimerManager>.Instance.AddTimer(10, cbDaiji, 0);
    }

    protected override void OnClose()
    {
        _root.transform.localPosition = new Vector3(0, 0, 0);
        if (bottomCenter == 2)
        {
            UIManager.CloseWindow("DragRoleBoard2Window");
        }
        else
        {
            UIManager.CloseWindow("DragRoleBoardWindow");
        }
    }

    void OnDrag(object dir)
    {
        var v2 = (Vector2)dir;
        var r = m_Role.transform.localRotation.eulerAngles;
        // A drag of 5 along x turns the role 5 degrees the opposite way around the vertical axis.
        r += new Vector3(0, -v2.x, 0);
        m_Role.transform.localRotation = Quaternion.Euler(r);
    }

    public void SetLadderIdleAnim()
    {
        m_Role.ChangeBaozuo(0);
    }
}
