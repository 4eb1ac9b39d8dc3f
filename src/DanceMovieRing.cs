/*
 * Ring tip step that uses the base movement unchanged and only tags itself as the ring UI.
 */
using UnityEngine;
using System;

/// <summary>
/// tips
/// </summary>
class DanceMovieRing : DanceMovieAction {
    public DanceMovieRing(GameObject prab,Action<DanceMovieAction> fun) :base(prab,fun){
		uiname = DanceMovieConfigCell.UIName.ring;
    }
}
