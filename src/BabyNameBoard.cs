/*
 * Shows a floating board over a Baby with its level and name, a temporary expression icon, and
 * rising "+value" labels. SetData must come first: it stores the baby, picks a camera and fills in
 * the text. Callers then drive UpdatePosition and UpdateScale, and UpdatePosition re-sorts the
 * panel by distance to that camera. setShow toggles visibility and records which of two
 * controllers the board is removed from when destroyed.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class BabyNameBoard : LuaBehaviour
{
    public UILabel nameLabel;
    public UISprite m_Expression;
    public UISprite m_Select;
    public GameObject m_InTask;
    /// <summary>
    /// Set only by SetData; UpdateData and OnDestroy read it, so calling them before SetData leaves
    /// nothing to read.
    /// </summary>
    private Baby mData;

    private Transform babyTransform;
    private Transform camTransform;

    public UIPanel panel;

    public bool mIsExtra;

    public GameObject add;
    public UILabel labelAddFeed, labelAddHappy, labelAddActivity;
    List<GameObject> animlist = new List<GameObject>();


    private void Awake()
    {
        // The name stays invisible until setAlpha raises it a frame later.
        nameLabel.alpha = 0;
    }

    void OnDestroy()
    {
        // mIsExtra holds the value passed by the most recent setShow call, so that call decides
        // which controller drops this baby.
        if (mIsExtra)
            NameBoradController2.Instance.Remove(mData);
        else NameBoardController.Instance.Remove(mData);
    }

    void Start()
    {
        StartCoroutine(setAlpha());
    }

    public void SetData(Baby data)
    {
        if (!data)
            return;

        mData = data;

        babyTransform = mData.transform;

        // A camera above the baby in the hierarchy wins; otherwise the main camera is used for
        // depth sorting.
        var camera = mData.gameObject.GetComponentInParent<Camera>();

        if (!camera)
            camera = CameraControl.Instance.MainCamera;

        camTransform = camera.transform;

        UpdateData();
    }

    public void UpdateData()
    {
        nameLabel.text = string.Format("Lv.{0} {1}", mData.babyData.level, mData.babyData.name);

        // Parks the board far off screen until the next UpdatePosition call places it.
        transform.localPosition = new Vector3(-10000, -10000, -10000);
    }

    public void UpdatePosition(Vector3 position)
    {
        transform.position = position;

        UpdateDepth();
    }

    public void UpdateScale(Vector3 scale)
    {
        transform.localScale = scale;
    }

    void UpdateDepth()
    {
        if (babyTransform == null) { return; }

        if (camTransform == null) { return; }

        // Scaling by 10000 keeps sub-unit differences after the int cast. A baby 2.5 units away
        // gives depth -25000 and one 1.0 away gives -10000, so the nearer board has the higher
        // depth and draws on top.
        int distance = (int)((babyTransform.position - camTransform.position).magnitude * 10000.0f);

        panel.depth = -distance;
    }

    void onChangeNickRes(MemoryStream ms)
    {
    }

    IEnumerator setAlpha()
    {
        yield return 0;
        nameLabel.alpha = 1;
    }

    public void setShow(bool show, bool isExtra)
    {
        mIsExtra = isExtra;
        // The fade-in is restarted only when a hidden board becomes visible, not when an already
        // visible board is shown again.
        bool wasHidden = !gameObject.activeSelf;
        gameObject.SetActive(show);
        panel.renderQueue = UIPanel.RenderQueue.StartAt;
        panel.startingRenderQueue = 0;
        if (show && wasHidden)
        {
            nameLabel.alpha = 0;
            StartCoroutine(setAlpha());
        }
    }

    public void OnExpression(int expression)
    {
        m_Expression.gameObject.SetActive(true);

        switch (expression)
        {
            case 1:
                m_Expression.spriteName = "biaoqing_002";
                break;
            case 2:
                m_Expression.spriteName = "biaoqing_001";
                break;
            case 3:
                m_Expression.spriteName = "biaoqing_003";
                break;
            case 4:
                m_Expression.spriteName = "biaoqing_004";
                break;
            default:
                m_Expression.gameObject.SetActive(false);
                break;
        }
        // Stopping and restarting by name resets the three-second timer, so each new expression
        // gets its full display time.
        StopCoroutine("HideExpression");
        StartCoroutine("HideExpression");
    }

    IEnumerator HideExpression()
    {
        yield return new WaitForSeconds(3);
        m_Expression.gameObject.SetActive(false);
    }

    public void OnAddFeed(int feed)
    {
        // Each call clones the hidden template under add, moves it up 200 over one second, queues
        // it, and schedules AnimEnd for when that move ends.
        GameObject _temp = PrefabManager.Instantiate(labelAddFeed.gameObject, add.transform);
        _temp.SetActive(true);
        _temp.GetComponent<UILabel>().text = string.Format(Helper.GetLanguage(8273), feed);
        iTween.moveTo(_temp, 1f, 0f, new UnityEngine.Vector3(0f, 200f, 0f));
        animlist.Add(_temp);
        Invoke("AnimEnd", 1);
    }

    public void OnAddHappy(int happy)
    {
        GameObject _temp = PrefabManager.Instantiate(labelAddHappy.gameObject, add.transform);
        _temp.SetActive(true);
        _temp.GetComponent<UILabel>().text = string.Format(Helper.GetLanguage(8274), happy);
        iTween.moveTo(_temp, 1f, 0f, new UnityEngine.Vector3(0f, 200f, 0f));
        animlist.Add(_temp);
        Invoke("AnimEnd", 1);
    }

    public void OnAddActivity(int activity)
    {
        GameObject _temp = PrefabManager.Instantiate(labelAddActivity.gameObject, add.transform);
        _temp.SetActive(true);
        _temp.GetComponent<UILabel>().text = string.Format(Helper.GetLanguage(8327), activity);
        iTween.moveTo(_temp, 1f, 0f, new UnityEngine.Vector3(0f, 200f, 0f));
        animlist.Add(_temp);
        Invoke("AnimEnd", 1);
    }

    /// <summary>
    /// Every label waits the same one second, so removing the oldest queued entry matches the label
    /// whose timer fired. An empty queue is left unchanged.
    /// </summary>
    void AnimEnd()
    {
        if (animlist.Count > 0)
        {
            Destroy(animlist[0]);
            Destroy(animlist[0]);
            animlist.RemoveAt(0);
        }
    }
}
