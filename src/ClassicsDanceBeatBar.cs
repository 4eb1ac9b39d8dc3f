/*
 * Animates a beat bar: a ball sweeps across it once per 32 units of music position, and each Beat
 * leaves a marker at the ball's spot that fades out over one second of real time. UpdateMusic has
 * to be called every frame to move the ball and fade the marker.
 */
using UnityEngine;
using XLua;
/// <summary>
/// 舞蹈游戏中默拍的
/// </summary>
public class ClassicsDanceBeatBar : LuaBehaviour {



    public Transform m_MoveBall;
    public Transform m_HitBall;
    public Transform m_PerfectCenter;
    public UILabel m_LabelRound;
    public GameObject m_root;
    Vector3 m_StartPos;
    Vector3 m_EndPos;
    Vector3 m_PerfectPos;
    float m_BeatLength;

    /// <summary>
    /// Starting far in the past keeps the hit marker invisible until the first Beat.
    /// </summary>
    float m_BeatTime =-1000;



    // Use this for Initialization
    void Start()
    {
        m_StartPos = m_MoveBall.localPosition;
        // The end point mirrors the start across x = 0.
        m_EndPos = new Vector3(-m_StartPos.x, m_StartPos.y, m_StartPos.z);
        m_PerfectPos = m_PerfectCenter.localPosition;
        m_BeatLength = m_PerfectCenter.gameObject.GetComponent<UISprite>().width;

        gameObject.SetActive(false);
    }

    public void Init(DanceSongData data)
    {
        gameObject.SetActive(false);
        m_HitBall.GetComponent<UISprite>().alpha = 0;
    }

    public void StartDance()
    {
        gameObject.SetActive(true);
    }




    public void UpdateMusic(float judgeline)
    {
        // Example: judgeline 0 gives 344 % 32 = 24, so factor 0.75.
        float factor = ((judgeline + 24 + 320) % 32) / 32;

        m_MoveBall.localPosition = Vector3.Lerp(m_StartPos, m_EndPos, factor);

        float time = Time.realtimeSinceStartup;
        if (time - m_BeatTime < 1)
        {
            // Alpha falls linearly with real time; 0.25 s after a beat it is 0.75.
            m_HitBall.GetComponent<UISprite>().alpha = 1 + m_BeatTime - time;
        }
        else
        {
            m_HitBall.GetComponent<UISprite>().alpha = 0;
        }

    }

    public void Beat()
    {
        m_HitBall.localPosition = m_MoveBall.localPosition;
        m_HitBall.GetComponent<UISprite>().alpha = 1;
        m_BeatTime = Time.realtimeSinceStartup;
    }


    public void Miss()
    {
        // Dims the bar's own sprite; StartBeat restores full alpha.
        GetComponent<UISprite>().alpha = 0.5f;
    }

    public void StartBeat()
    {
        GetComponent<UISprite>().alpha = 1;
    }

    public void Hide(bool h)
    {
        m_root.SetActive(!h);
    }

    public void ShowTime()
    {
        GetComponent<UISprite>().alpha = 0;
    }


}
