/*
 * Base for guide animation steps that move a UI object along a configured path. The constructor
 * records the root's start position and creates an empty sibling "shadow" object. The shadow is
 * what gets moved, and Tick copies its position onto the root each frame. beginMove chooses either
 * a line path, ended by CountDown and tweened by iTween along a Bezier, or a segmented path driven
 * by MovePipeLine, and plays an optional voice clip. When time runs out, ActionEndBack hides both
 * objects and passes this action to the callback.
 */
using UnityEngine;
using System;

abstract class DanceMovieAction {
	public  DanceMovieConfigCell.UIName uiname;
    protected	GameObject _root;
    GameObject _shadow;
    Vector3 _rootinitpos;
    protected DanceMovieConfigCell _cfg;
    System.Action<DanceMovieAction> _callback;
    protected float _speed = 1;
    protected DanceMovieAction(GameObject prab,Action<DanceMovieAction> fun) {
        _root = prab;
        _rootinitpos = _root.transform.localPosition;
        _callback = fun;
        // The shadow shares the root's parent, so copying localPosition in Tick places the root
        // exactly on it.
        _shadow = PrefabManager.CreateEmptyGameObject(string.Empty,_root.transform.parent,true);
    }
    public virtual void setCfg(DanceMovieConfigCell cfg) {
        _cfg = cfg;
    }

    public virtual void beginMove() {
        _root.SetActive(true);
        _shadow.SetActive(true);
        // In line mode the end callback fires after timelen seconds, independently of movetime.
        // Without a trace, both objects stay at the root's initial position.
        if(_cfg.movetype == DanceMovieConfigCell.MoveType.Line) {
            CountDown.Begin(_root,_cfg.timelen,ActionEndBack,Tick);
            if(_cfg.movetrace != null && _cfg.movetrace.Count>0)
			{
                _root.transform.localPosition = _cfg.movetrace[0];
                _shadow.transform.localPosition = _cfg.movetrace[0];
                iTween.moveToBezier(_shadow,_cfg.movetime,0,_cfg.movetrace);
            }
            else
			{
                _root.transform.localPosition = _rootinitpos;
                _shadow.transform.localPosition = _rootinitpos;
            }
        } else {
            // Segment mode overwrites timelen and movetime on the config with the sum of the
            // segment times, e.g. 1, 0.5 and 2 give 3.5. movetrace must hold at least one point
            // here.
            _cfg.timelen = 0;
            foreach(float time in _cfg.movetracetime) {
                _cfg.timelen += time;
            }
            _cfg.movetime = _cfg.timelen;
            _root.transform.localPosition = _cfg.movetrace[0];
            _shadow.transform.localPosition = _cfg.movetrace[0];
            MovePipeLine.Begin(_shadow,_cfg.movetrace,_cfg.movetracetime,ActionEndBack,Tick);
        }
        if(!string.IsNullOrEmpty(_cfg.voice)) {
			AudioClip clip = Common.ResourceLoader.Load <AudioClip> ("SoundGuide/" + _cfg.voice + ".mp3");

            if(clip != null) {
                SoundController.Instance.UserSound.clip = clip;
                SoundController.Instance.UserSound.Play();
            }
        }

    }
    protected virtual void ActionEndBack() {
        _root.SetActive(false);
        _shadow.SetActive(false);
        _callback(this);
    }
    /// <summary>
    /// 跟随节点
    /// </summary>
    protected virtual void Tick() {
        _root.transform.localPosition = _shadow.transform.localPosition;
    }
    protected virtual void setSpeed(float sp) {
        _speed = 1;
    }
}
