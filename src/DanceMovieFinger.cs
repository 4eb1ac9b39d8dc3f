/*
 * Finger pointer step that shows one of eight child sprites, chosen by the config type, and scales
 * that sprite's animation frame rate by the config speed. For types above 3, beginMove also starts
 * a coroutine that plays the animation forward at the start of the move and reversed near its end.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
/// <summary>
/// 手指
/// </summary>
class DanceMovieFinger : DanceMovieAction {

    GameObject[] _sp;
    public DanceMovieFinger(GameObject prab,Action<DanceMovieAction> fun) :base(prab,fun){
		uiname = DanceMovieConfigCell.UIName.finger;
		_sp = new GameObject[]{
			Helper.GetGo(_root,"1"),Helper.GetGo(_root,"2"),Helper.GetGo(_root,"3"),Helper.GetGo(_root,"4"),
			Helper.GetGo(_root,"5"),Helper.GetGo(_root,"6"),Helper.GetGo(_root,"7"),Helper.GetGo(_root,"8")
		};
	}

    public override void setCfg(DanceMovieConfigCell cfg) {
        base.setCfg(cfg);
        // Type is clamped into 0..7 (e.g. 12 becomes 7 and -1 becomes 0), so activeobject always
        // indexes a valid child.
        _cfg.type = Math.Max(0,_cfg.type);
        _cfg.type = Math.Min(_sp.Length-1,_cfg.type);
        for(int n = 0;n < _sp.Length;n++) {
            var g = _sp[n];
            g.SetActive(_cfg.type == n);
        }

		setSpeed(_cfg.speed);
    }

	GameObject activeobject
	{
		get
		{
			return _sp[_cfg.type];
		}
	}

	UISpriteAnimation activespAnim
	{
		get
		{
			var g = activeobject;
			if(g == null)
				return null;
			return g.transform.GetComponentInChildren<UISpriteAnimation>();
		}
	}

	public override void beginMove ()
	{
		base.beginMove ();
		if (_cfg.type > 3) {
			var anim = activespAnim;
			if(anim != null)
				anim.StartCoroutine(TinyFade());
		}
	}

	IEnumerator TinyFade()
	{
		var anim = activespAnim;
		// Animation length in seconds: 10 frames at 20 fps give 0.45. The fade runs only if
		// movetime leaves room for both a forward and a reverse pass.
		var animlen = 1.0f / anim.framesPerSecond * (anim.frames - 1);
		if (_cfg.movetime >= animlen * 2) {
			anim.RebuildSpriteList ();
			anim.ResetToBeginning ();
			anim.Play ();
			// The wait makes the reversed pass end exactly at movetime.
			yield return new WaitForSeconds (_cfg.movetime - 2 * animlen);
			anim.RebuildSpriteList ();
			anim.ReverseSort ();
			anim.ResetToBeginning ();
			anim.Play ();
		}
	}

    protected override void setSpeed(float sp)
    {
		var anim = activespAnim;
		if(anim != null) {
			int speed = anim.framesPerSecond;
			// Frame rate is rescaled against the previous speed factor and rounded: 20 fps at
			// speed 1 changed to speed 1.5 gives 30.
			speed = (int)(speed/_speed*sp + 0.5f);
			_speed = sp;
			anim.framesPerSecond = speed;
		}
    }
}
