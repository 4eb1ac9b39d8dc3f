/*
 * Holds the data for one step of a scripted dance movie: its game type, which UI element (talk,
 * finger or ring) appears at what time and for how long, an optional pointer path with Bezier or
 * line movement, and extra text, voice and screen-size values.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;


[Hotfix]
public class DanceMovieConfigCell
{
    
    //游戏类型
    public enum GameType
    {
        dance,
        music,
        taigu,
        result,//结算
        paopao,
    }
    public GameType gametype;
    //显示UI
    public enum UIName
    {
        talk,
        finger,
        ring,
    }
    //UI显示的瞬间
    public float time;
    //持续时间
    public float timelen;
    //显示的UI
    public UIName uiname;
    //显示移动轨迹（鼠标/手指）
    //三个点：起点控制点终点
    public List<Vector3> movetrace;
    public enum MoveType
    {
        Bezier,
        Line,
    }
    public MoveType movetype;
    public List<float> movetracetime;
    public float movetime;      //鼠标点击的时间
    //类型-移动屏幕底部 改变宽度
    public int type;
    //UI显示的具体东西
    public string ext;
    //type//截图区域2代表视频区域
    public Vector2? screensize;
    /// <summary>
    /// speed starts at 1 and close starts at 40 unless assigned.
    /// </summary>
    public float speed = 1;

    public string voice;
    public int close = 40;
}
