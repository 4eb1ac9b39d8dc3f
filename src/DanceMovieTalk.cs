/*
 * Speech-bubble step that shows configured text with a typewriter effect on one of four bubble
 * backgrounds. setCfg resets state and starts a timer for the configured close delay. Once that
 * timer fires, the first click or touch finishes the typing and stops the voice, and the next one
 * ends the action.
 */
using UnityEngine;
using System;

/// <summary>
/// 飘窗
/// </summary>
class DanceMovieTalk : DanceMovieAction {
    UILabel _content;//内容
    TypewriterEffect _labeleffect;
    GameObject[] _sp;

    bool _quickstop;
    bool _canclose;
    int _rpt;
	public DanceMovieTalk(GameObject prab,Action<DanceMovieAction> fun) :base(prab,fun){
		uiname = DanceMovieConfigCell.UIName.talk;
		_content = Helper.GetGo(_root,"content").GetComponent<UILabel>();
		_labeleffect = _content.GetComponent<TypewriterEffect>();
		_sp = new GameObject[]{
			Helper.GetGo(_root,"1"),Helper.GetGo(_root,"2"),Helper.GetGo(_root,"3"),Helper.GetGo(_root,"4")
		};
		_content.text = string.Empty;
		_content.alpha = 0;
	}
    public override void setCfg(DanceMovieConfigCell cfg) {
        base.setCfg(cfg);
        // Type is clamped into 0..3 to match the four bubble children.
        _cfg.type = Math.Max(0,_cfg.type);
        _cfg.type = Math.Min(_sp.Length-1,_cfg.type);
        for(int n = 0;n < _sp.Length;n++) {
            _sp[n].SetActive(n == _cfg.type);
        }

        string nc = _cfg.ext;
        // Turns the two-character sequence backslash-n from the config text into real line breaks.
        while(nc.IndexOf(@"\n") > -1) {
            nc = nc.Replace(@"\n","\n");
        }

        _content.alpha = 0;
        _rpt = 0;
        _content.text = nc;
		setSpeed(_cfg.speed);

        // Removes any timer left from a previous configuration, so an old delay cannot enable
        // closing early.
        Singleton<TimerManager>.Instance.DelTimer(TimerCallBack);
        _quickstop = false;
        _canclose = false;
        Singleton<TimerManager>.Instance.AddTimer(cfg.close,TimerCallBack);
    }
    protected override void setSpeed(float sp) {
        // Same rescaling as the finger: 40 chars per second at speed 1 set to speed 0.5 gives 20.
        _labeleffect.charsPerSecond = (int)(_labeleffect.charsPerSecond/_speed*sp + 0.5f);
		_speed = sp;
        _labeleffect.ResetToBeginning();
    }

    protected override void Tick() {
        base.Tick();
        _rpt++;
        // The text stays transparent until the second tick, because _rpt only exceeds 1 from then
        // on.
        if(_rpt > 1) {
            _content.alpha = 1;
        }

        if(Input.GetMouseButtonDown(0) && _quickstop) {
            if(_canclose) {
                ActionEndBack();
            } else {
                _labeleffect.Finish();
                SoundController.Instance.UserSound.Stop();
                _canclose = true;
            }
        } else if(Input.touchCount > 0) {
            if(Input.GetTouch(0).phase == TouchPhase.Began && _quickstop) {
                if(_canclose) {
                    ActionEndBack();
                } else {
                    _labeleffect.Finish();
                    SoundController.Instance.UserSound.Stop();
                    _canclose = true;
                }
            }
        }
    }

    void TimerCallBack(object[] tt) {
        _quickstop = true;
    }
}
