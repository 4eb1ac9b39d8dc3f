/*
 * Runs a sequence of steps ("bricks") one at a time on a host GameObject. AddWorkLead turns its
 * arguments into bricks in order. A MethodCallback1 becomes Excu, a MethodCallback2 takes the next
 * argument as its parameter, a Step becomes WaitMsg and a number becomes WaitTime. A StepIsFinish
 * attaches as the check of the brick before it. When a brick calls finish, the check decides
 * whether to advance, stop or wait for a later message. When no slots remain, the host object
 * destroys itself.
 */
namespace WorkLead
{
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
[Hotfix]
	public class Brick
	{
		public int slot;
		public WorkLeadPack workLeadPack;
		protected bool isfinish=false;
		protected bool beginwork=false;
		/// <summary>
		/// Set when the check returned 0. The base onMsg then retries finish on each later message.
		/// </summary>
		bool waitcheck=false;

		protected StepIsFinish stepIsFinish=null;

		public Brick()
		{

		}

		public virtual void init()
		{

		}

		public virtual void release()
		{

		}

		public void work()
		{
			beginwork=true;
			dowork();
		}

		protected void finish()
		{
			// A positive result advances to the next slot. A negative result ends the sequence,
			// and 0 defers the decision.
			int rs = GetStepCheck(); 
			if(rs>0){
				isfinish=true;
				workLeadPack.stepfinish(this,true);
			}
			else if(rs <0)
			{
				isfinish=true;
				workLeadPack.stepfinish(this,false);
			}
			else
			{
				waitcheck=true;
			}
		}

		public void addRecord(string key, object value)
		{
			workLeadPack.addRecord(key,value);
		}

		public void HandleMsg(params object[] ob)
		{
			// Messages are ignored before work starts and after this brick has finished.
			if (beginwork == false)
			{
				return;
			}
			if (isfinish)
			{
				return;
			}
			onMsg(ob);
		}

		protected virtual void onMsg(params object[] ob)
		{
			if(waitcheck)
			{
				finish();
			}
		}

		protected virtual void dowork()
		{

		}

		public void SetStepCheck(StepIsFinish fun)
		{
			stepIsFinish = fun;
		}

		protected int GetStepCheck()
		{
			if( stepIsFinish!=null)
			{
				int	r=stepIsFinish();
				return r;
			}
			// A brick without a check counts as passed.
			return 1;
		}

	};
[Hotfix]
	public class WaitMsg : Brick
	{
		Step step;
		public WaitMsg(Step _step)
		{
			this.step=_step;
		}
		protected override void onMsg(params object[] _ob)
		{
			if(_ob.Length>0){
				// The brick matches only when the first argument equals its Step. A zero check
				// skips finish here, so it waits for the next matching message.
				if(step == (Step)_ob[0] && GetStepCheck() !=0){
					finish();
				}
			}
		}
	};
[Hotfix]
	public class Excu:Brick
	{
		MethodCallback1 method = null;
		MethodCallback2 method2=null;
		object param;
		public Excu(MethodCallback1 _method)
		{
			method = _method;
		}
		public Excu(MethodCallback2 _method,object _param)
		{
			method2 = _method;
			param=_param;
		}
		/// <summary>
		/// Either or both callbacks run, then finish is called at once. The next brick therefore
		/// starts inside this same call.
		/// </summary>
		protected override void dowork()
		{
			if (method != null)
			{
				method();
			}
			if (method2 != null)
			{
				method2(param);
			}
			finish();
		}

	};
[Hotfix]
	public class WaitTime : Brick
	{
		float time;
		public WaitTime(float _t)
		{
			time = _t;
		}
		protected override void dowork()
		{
			workLeadPack.StartCoroutine(waitone());
		}
		IEnumerator waitone()
		{
			// Waits one frame before the timed wait begins.
			yield return 0;
			yield return new WaitForSeconds(time);
			finish();
		}
	};

[Hotfix]
public class WorkLeadPack : LuaBehaviour
{
	List<Brick> _worklist;
	int _workslot;
	Dictionary<string, object> _record;

	public WorkLeadPack()
	{
		_worklist = new List<Brick>();
		_record = new Dictionary<string, object>();
	}
	public static WorkLeadPack AddWorkLead(params object[] ob)
	{
		GameObject go = new GameObject();
		go.name = "WorkLead";
		WorkLeadPack p = go.AddComponent<WorkLeadPack>();
		
		int slotcount = 0;
		for (int i = 0; i < ob.Length; i++)
		{
			object o = ob[i];
			object o2 = null;
			if (i+1 < ob.Length)
			{
				o2 = ob[i + 1];
			}

			if (o is MethodCallback1)
			{
				Brick x = new Excu(o as MethodCallback1);
				x.slot=slotcount;
				x.workLeadPack=p;
				p._worklist.Add(x);
				slotcount++;
			}
			else if (o is MethodCallback2)
			{
				// The following argument is the parameter, and i++ below skips it.
				Brick x = new Excu(o as MethodCallback2, o2);
				x.slot=slotcount;
				x.workLeadPack=p;
				p._worklist.Add(x);
				slotcount++;
				i++;
			}
			else if (o is Step)
			{
				Brick x = new WaitMsg((Step)o);
				x.slot=slotcount;
				x.workLeadPack=p;
				
				p._worklist.Add(x);
				slotcount++;
			}
			else if (o is StepIsFinish)
			{
				// A StepIsFinish given before any brick is dropped.
				if(p._worklist.Count>0)
				{
					p._worklist[p._worklist.Count-1].SetStepCheck(o as StepIsFinish);
				}
			}
			else if (o is float || o is int || o is long)
			{
				// Any number is converted to seconds, so an int 2 waits 2.0 seconds.
				Brick x = new WaitTime(Convert.ToSingle(o));
				x.slot = slotcount;
				x.workLeadPack = p;
				p._worklist.Add(x);
				slotcount++;
			}
		}
		// Starts the first brick at once, so leading Excu callbacks run before AddWorkLead
		// returns.
		p.stepbegin();
		return p;
	}

	void Awake()
	{
		// The host object survives scene loads until finish or AutoDestroy destroys it.
		MonoBehaviour.DontDestroyOnLoad(gameObject);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new ClinetMessage(msg));

}
	void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new ClinetMessage(msg));
		foreach (Brick x in _worklist)
		{
			x.release();
		}
		
	}
void finish()
{
		Destroy(gameObject);
	}
 void stepbegin()
	{
		// Once _workslot is past the last brick, finish destroys the host.
		if (_worklist.Count > _workslot)
		{
			Brick x = _worklist[_workslot];
			x.init();
			x.work();
		}
		else
		{
			finish();
		}
	}
	public void stepfinish(Brick b,bool ok)
	{
		if (ok)
		{
			_workslot = b.slot + 1;
			stepbegin();
		}
		else
		{
			// A failed brick jumps to the end, which ends the sequence.
			_workslot = _worklist.Count;
			stepbegin();
		}
	}

	public void addRecord(string key, object value)
	{
		_record[key]=value;
	}
void msg(params object[] _ob)
	{
		// Messages go to bricks with slot up to the current one. Finished bricks drop them through
		// their isfinish check.
		int current = _workslot;
		foreach (Brick l in _worklist)
		{
			if (l.slot > current)
			{
				break;
			}
			l.HandleMsg(_ob);
		}
	}

	public WorkLeadPack AutoDestroy()
	{
		// Destroys the host after 10 seconds whether or not the steps are done.
		Destroy(this.gameObject, 10);
		return this;
	}
};
}
