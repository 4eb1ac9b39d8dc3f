/*
 * Shows touch feedback on a UI camera layer: a trail effect follows the pointer while it is held,
 * and short-lived copies of the target effect are spawned at press and then repeatedly. Update
 * reads mouse and first-touch input each frame and funnels it into OnPress and OnMove, which share
 * the intouch and ismove flags. The loading-start message and the touch-count check both force a
 * release. Escape and Equals keys are polled here too, even while input is otherwise ignored.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TopTouchEffect : LuaBehaviour {
	
	public Camera cam;
	public EffectTarget target;
	public Transform trans;

	public EffectTarget tail;
	public Transform tailtrans;
	private bool intouch = false;
	/// <summary>
	/// Stored as a field so the lambda can call itself through it when it recurses into children.
	/// </summary>
	private Func<GameObject,int,bool> setlayer;
	float toucheffecttime = 0.5f;

	static public TopTouchEffect Instance { get; private set;}

	void Awake()
	{
		Instance = this;
	}


	// Use this for initialization
	void Start () 
	{
		cam = gameObject.GetComponentInParent<Camera>();

		Singleton<ClientMsgDispatcher>.Instance.
		Register(MsgHandle.MH_Loading,MsgAction.MA_Start,MousePressUp);

		// Sets the layer on the object and every descendant, depth first, so effects render on
		// this camera's layer.
		setlayer = (a,i)=>{a.layer = i;for(int n=0;n<a.transform.childCount;n++)setlayer(a.transform.GetChild(n).gameObject,i);return true;};
		int _layer = gameObject.layer;
		if (target.effect != null)
		{
			setlayer(target.effect,_layer);
		}
		
		if (tail.effect != null)
		{
		setlayer(tail.effect,_layer);
		}
	}

	bool ismove = false;

	// Update is called once per frame
	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			Invoke("onQuitButtonClick",0.1f);
		}
		
		if (Input.GetKeyDown (KeyCode.Equals)) 
		{
			Invoke("onAppResetTest",0.1f);
		}
		
		// Pointer handling is skipped entirely during a game or a dance movie, but the key checks
		// above still run.
		if(Room.IsGaming())
			return;
		
		if(Singleton<DanceMovieMgr>.Instance.IsPlaying)
			return;
		
		if (intouch == false)
		{
			if (Input.GetMouseButtonDown(0))
			{
				OnPress(true,Input.mousePosition);
			}
		}
		else
		{
			if (Input.GetMouseButtonUp(0))
			{
				OnPress(false,Input.mousePosition);
			}
			else 
			{
				OnMove(Input.mousePosition);
			}
		}

		if (Input.touchCount > 0)
		{
			if (intouch == false)
			{
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				{
					OnPress(true,Input.GetTouch(0).position);
				}
			}
			else
			{
				if (Input.GetTouch(0).phase == TouchPhase.Canceled)
				{
					OnPress(false,Input.GetTouch(0).position);
				}
				if (Input.GetTouch(0).phase == TouchPhase.Ended)
				{
					OnPress(false,Input.GetTouch(0).position);
				}
				if (Input.GetTouch(0).phase == TouchPhase.Moved)
				{
					OnMove(Input.GetTouch(0).position);
				}
				if (Input.GetTouch(0).phase == TouchPhase.Stationary)
				{
				}
			}
		} 
		else if (intouch == true)
		{
			OnPress(false,Vector3.zero);
			intouch = false;
		}
	}
	
	/// <summary>
	/// Maps a screen position to world space through the camera, then into trans's local space;
	/// without a camera the screen position is returned unchanged.
	/// </summary>
	Vector3 ConverToLocal(Vector3 a)
	{
		if (cam) {
			return trans.InverseTransformPoint(cam.ScreenToWorldPoint(a));
		}
		return a;
	}
	
	void OnMove(Vector3 pos)
	{
		pos = ConverToLocal(pos);
		
		// The trail is shown only on the first move after a press; OnPress clears ismove on
		// release.
		if (!ismove) {
			tail.ShowEffect(0f);
			ismove = true;
		}

		tailtrans.localPosition = pos;
	}
	
	void OnPress(bool isPressed,Vector3 pos)
	{
		pos = ConverToLocal(pos);
		
		if (isPressed)
		{
			createEffect();

			intouch = true;
			// Stopping first keeps only one repeating spawn loop alive if a press arrives while
			// one runs.
			StopCoroutine("createEffect");
			StartCoroutine("createEffect",0.3f);
			tailtrans.localPosition = pos;
		}
		else
		{
			tail.HideEffect();
			intouch = false;
			ismove = false;
			StopCoroutine("createEffect");
		}
	}

	Vector3 GetPos()
	{
		try
		{
            return Helper.GetClickPosition();
		}
		catch(Exception)
		{
		}
		// Returned when the click lookup throws, placing the effect at (-100,-100).
		return new Vector3(-100,-100);
	}

    
    /// <summary>
    /// Spawns one effect every delaytime seconds until stopped; OnPress starts it with 0.3 s.
    /// </summary>
    IEnumerator createEffect(float delaytime)
    {
        while (true)
        {
            yield return new WaitForSeconds(delaytime);
            createEffect();
        }
    }
	void createEffect()
	{
		GameObject go = new GameObject();
		go.transform.parent = target.transform.parent;
		go.transform.localScale = new Vector3(1,1,1);
		// The spawn point comes from GetPos, not from the position passed to OnPress.
		go.transform.localPosition = ConverToLocal(GetPos());
		EffectTarget effect = go.AddComponent<EffectTarget>();
		effect.setEffectId(target.m_EffectId);
		effect.ShowEffect(toucheffecttime);
		// The spawned object lives for the same 0.5 s the effect is shown.
		GameObject.Destroy(go,toucheffecttime);
		
		int _layer = gameObject.layer;
		setlayer(go,_layer);
	}

	/// <summary>
	/// Called on the loading-start message to release any held press.
	/// </summary>
	void MousePressUp(object[] a)
	{
		OnPress(false, tailtrans.localPosition);
	}

	void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.
			Unregister(MsgHandle.MH_Loading,MsgAction.MA_Start,MousePressUp);
	}

	void onQuitButtonClick()
	{
		if(!Singleton<sdkhelper>.Instance.Issdklogin())
			Singleton<sdkhelper>.Instance.QuitAppListen(null);
	}

	void onAppResetTest()
	{
	}
}
