/*
 * Shows the result of a ladder level change between two levels passed on open. OnOpen reads the
 * start and end levels from pars[0] and pars[1], binds the OK button, the three badge cells and
 * the animators by child path, and then calls work, which looks up both levels in the ladder level
 * table. When both levels share a badge, one badge is shown and star lights animate the stars
 * gained or lost; otherwise the two badges are shown side by side with a down or up animation. OK
 * closes the window by its configured name.
 */
using UnityEngine;
using BELROREN;

public class DanceGame1v1Upgrade : UIWindow
{
    private GameBadgeCell   _badge;
    private GameBadgeCell   _badge1;
    private GameBadgeCell   _badge2;

    private Animator    _total;
    private Animator    _staranim1;
    private Animator    _staranim2;
    private Animator    _staranim3;

    private int         _startlv;
    private int         _endlv;


  	//===============================================       
  	protected override void OnInit()
    {
        base.OnInit();
    }

    //===============================================
    protected override void   OnDestroy()
    {
        base.OnDestroy();   
    }

    //===============================================
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        // Both values must be boxed ints: the cast throws on any other type, and the index throws
        // if fewer than two arguments are passed.
        _startlv=(int)pars[0];
        _endlv=(int)pars[1];
        
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick   = onOKClick;
        _badge = this.GetChildComponent<GameBadgeCell>("mask/huizhang");
        _badge1 = this.GetChildComponent<GameBadgeCell>("mask/huizhang1");
        _badge2 = this.GetChildComponent<GameBadgeCell>("mask/huizhang2");
        _total = this.GetChildComponent<Animator>("mask");
        // All three star lights sit under the single-badge cell, so work only uses them in the
        // same-badge case.
        _staranim1 = this.GetChildComponent<Animator>("mask/huizhang/GameObject/light");
        _staranim2 = this.GetChildComponent<Animator>("mask/huizhang/GameObject (1)/light");
        _staranim3 = this.GetChildComponent<Animator>("mask/huizhang/GameObject (2)/light");
        
        work();
    }

    //===============================================
    protected override void OnClose()
    {
        base.OnClose();
    }
    
    //===============================================
    private void onOKClick(GameObject go)
    {
		 UIManager.CloseWindow(_configData.winName, true);
    }
    
    //===============================================
    private void work()
    {
        LadderLevellist own = Singleton<DataManager>.Instance._ladderLevellistDatas.GetUnit(_startlv);
        LadderLevellist next = Singleton<DataManager>.Instance._ladderLevellistDatas.GetUnit(_endlv);
        if (own.battebage == next.battebage)
        {
            _badge.gameObject.SetActive(true);
            _badge.SetData(_endlv);
            // Negative star counts are clamped, so a negative value counts as no stars in the
            // comparisons below.
            int oldStar = own.star <= 0 ? 0 : own.star;
            int newStar = next.star <= 0 ? 0 : next.star;
            if (next.star >= 0)
            {
                foreach (GameObject obj in _badge._darks)
                {
                    obj.gameObject.SetActive(true);
                }
            }
            // Each light animates only if its star is crossed. For example, oldStar 3 and newStar
            // 1 plays starleave on the third and second lights, and the first stays because
            // newStar is not zero.
            if (oldStar > newStar)
            {
                if (oldStar == 3)
                {
                    _staranim3.gameObject.SetActive(true);
                    _staranim3.Play("starleave");
                }
                if (oldStar >= 2 && newStar < 2)
                {
                    _staranim2.gameObject.SetActive(true);
                    _staranim2.Play("starleave");
                }
                if (oldStar >= 1 && newStar == 0)
                {
                    _staranim1.gameObject.SetActive(true);
                    _staranim1.Play("starleave");
                }
            }
            else if (oldStar < newStar)
            {
                // Enter animations activate the light objects before playing, like the
                // leave branch.
                if (newStar == 3)
                {
                    _staranim3.gameObject.SetActive(true);
                    _staranim3.Play("starenter");
                }
                if (oldStar < 2 && newStar >= 2)
                {
                    _staranim2.gameObject.SetActive(true);
                    _staranim2.Play("starenter");
                }
                // A rise from 0 to 2 therefore plays starenter on the first and second lights but
                // not the third.
                if (oldStar == 0 && newStar >= 1)
                {
                    _staranim1.gameObject.SetActive(true);
                    _staranim1.Play("starenter");
                }
            }

            // The panel animation plays whether the stars rose, fell or stayed the same.
            _total.Play("efshow");
        }
        else
        {
            _badge.gameObject.SetActive(false);
            _badge1.gameObject.SetActive(true);
            _badge1.SetData(_startlv);
            _badge2.gameObject.SetActive(true);
            _badge2.SetData(_endlv);

            // A start level higher than the end level plays uplvdel; any other order plays
            // uplvadd.
            if (_startlv > _endlv)
            {
                _total.Play("uplvdel");
            }
            else
            {
                _total.Play("uplvadd");
            }
        }
    }
}
