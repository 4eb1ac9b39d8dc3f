/*
 * Shows a novice-guide overlay on top of another UI object and forwards the player's click to it.
 * When a guide-show message arrives, it finds the named target object and gets the target's screen
 * position through the camera that renders it. It maps that point back into this window's camera
 * and places a finger or one of two frames there. Four mask pieces surround a clickable hole, and
 * a hint panel with one arrow slides in beside it. A hole click disables the hole; one frame later
 * it dispatches the guide-next message and then sends OnClick to the target. OnOpen must have run
 * before a guide-show message arrives, because setItem uses the widgets it caches.
 */
using BELROREN;
using UnityEngine;

public class Guide2Window : UIWindow
{
    /// <summary>
    /// Only x is read, and only for the RIGHT arrow: the hint panel is placed 88 units left of the
    /// highlight centre.
    /// </summary>
    Vector2 LEFT_DIS = new Vector2(-88, 0f);    //左手指向左边时框的偏移量
    /// <summary>
    /// Only y is read: the gap added beyond half the frame height for the UP, DOWN and UP_RIGHT
    /// arrows.
    /// </summary>
    Vector2 UP_DIS = new Vector2(0f, 66f);      //框的边与箭头的之间的距离
    Vector2 AJUST_DIS = new Vector2(20f, 18f);  //修正object左上角的坐标偏移(这个object是直接根据坐标确定在哪的)
    /// <summary>
    /// In Finger mode setMaskPos receives this value as a half-extent, so the hole is 96 by 96
    /// there.
    /// </summary>
    static float FINGER_WIDTH = 48f;            //手指的宽高

    //箭头方向
    private enum ArrowDirection
    {
        /// <summary>
        /// Values match guide.parma2; anything outside 1..5 falls back to RIGHT (4).
        /// </summary>
        UP = 1,
        DOWN = 2,
        LEFT = 3,
        RIGHT = 4,
        UP_RIGHT = 5
    }

    //选择模式
    private enum SelectMode
    {
        /// <summary>
        /// Values match guide.parma1; anything outside 1..3 falls back to Finger.
        /// </summary>
        Finger = 1,         //手指指向
        Rectangular = 2,    //矩形框
        Circle = 3          //圆形框(思路与矩形一样，可以做出选择圆形)
    }

    Transform finger;
    UISprite kuang1Spr;
    UISprite kuang2Spr;
    UISprite huang1Spr;
    UISprite rightSpr, downSpr, upSpr, leftSpr;
    UITexture kuang1ShellTex, kuang2ShellTex;   //矩形框，nguiSprite的size确定矩形宽高，width代表宽度，height代表高度
    UILabel contentLab;
    Transform contentTr;
    int guideId;
    /// <summary>
    /// Converts the target's screen point back into world space for this window, so the highlight
    /// lines up even when the target is drawn by another camera.
    /// </summary>
    Camera topCamera;
    Transform leftMaskTr, rightMaskTr, upMaskTr, downMaskTr;   //遮罩
    /// <summary>
    /// Same objects as mask_up and mask_down, fetched as textures so setMaskPos can match their
    /// widths to the hole width.
    /// </summary>
    UITexture upMaskTex, downMaskTex;
    public UIButton holeBtn;
    UISprite holeSpr;
    GameObject targetGO;            //本次引导点击的目标
    /// <summary>
    /// Tween on the Content panel; setArrowDirection rewrites its from/to and plays it each time a
    /// guide is shown.
    /// </summary>
    TweenPosition twnPos;
    GameObject nameBoardParent; //在tips的弹出窗口查找
    /// <summary>
    /// Last guide received; setItems reads it, and a null value makes setItems return without
    /// changing the display.
    /// </summary>
    NoviceGuide guide;

    protected override void OnInit()
    {
        // Paired with the Unregister in OnDestroy, so OnShowGuide is not called after the window
        // is destroyed.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, OnShowGuide);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, OnShowGuide);
    }

    protected override void OnOpen(params object[] pars)
    {
        targetGO = null;
        topCamera = GetParentComponent<Camera>();
        nameBoardParent = GameObject.Find("BottomUI");
        finger = GetChildComponent<Transform>("Mask/Board/Finger");

        kuang1Spr = GetChildComponent<UISprite>("Mask/Board/Kuang/spr_kuang1");
        kuang2Spr = GetChildComponent<UISprite>("Mask/Board/Kuang/spr_kuang2");
        kuang1ShellTex = GetChildComponent<UITexture>("Mask/Board/Kuang/spr_kuang1/spr_kuang1_shell");
        kuang2ShellTex = GetChildComponent<UITexture>("Mask/Board/Kuang/spr_kuang2/spr_kuang2_shell");

        huang1Spr = GetChildComponent<UISprite>("Mask/Board/Content/spr_huang1");
        rightSpr = GetChildComponent<UISprite>("Mask/Board/Content/spr_you");
        downSpr = GetChildComponent<UISprite>("Mask/Board/Content/spr_xia");
        upSpr = GetChildComponent<UISprite>("Mask/Board/Content/spr_shang");
        leftSpr = GetChildComponent<UISprite>("Mask/Board/Content/spr_zuo");
        contentLab = GetChildComponent<UILabel>("Mask/Board/Content/spr_huang1/lab_content");
        contentTr = GetChildComponent<Transform>("Mask/Board/Content");

        leftMaskTr = GetChildComponent<Transform>("Mask/Board/Mask/mask_left");
        rightMaskTr = GetChildComponent<Transform>("Mask/Board/Mask/mask_right");
        upMaskTr = GetChildComponent<Transform>("Mask/Board/Mask/mask_up");
        downMaskTr = GetChildComponent<Transform>("Mask/Board/Mask/mask_down");
        // Same objects as mask_up and mask_down above: one transform is used for position, one
        // texture for width.
        upMaskTex = GetChildComponent<UITexture>("Mask/Board/Mask/mask_up");
        downMaskTex = GetChildComponent<UITexture>("Mask/Board/Mask/mask_down");
        holeBtn = GetChildComponent<UIButton>("Mask/Board/Mask/btn_hole");
        // The hole button is the only input path to the target; see onBtnHoleClicked.
        EventDelegate.Add(holeBtn.onClick, onBtnHoleClicked);
        // Same object as holeBtn; this sprite's size sets the clickable area of the hole.
        holeSpr = GetChildComponent<UISprite>("Mask/Board/Mask/btn_hole");
        twnPos = GetChildComponent<TweenPosition>("Mask/Board/Content");
    }

    void OnShowGuide(object[] pars)
    {
        // The cast uses as, so a first argument that is not a NoviceGuide leaves guide null.
        guide = pars[0] as NoviceGuide;
        setItems();
    }

    private void setItems()
    {
        if (guide == null)
        {
            return;
        }

        Debugger.Log("guide2Window setItems " + guide.id);

        //获取target
        if (string.IsNullOrEmpty(guide.target))
        {
            Debugger.LogError("the guide : " + guide.id + " has no target!");
            return;
        }

        // GameObject.Find only returns active objects, so a target that is hidden at this moment
        // is logged as not found.
        targetGO = GameObject.Find(guide.target);
        if (targetGO == null)
        {
            Debugger.LogError("can't find target : " + guide.target);
            return;
        }

        //获取对应target的parent的camera,用于锚定target的所在位置
        Camera camera = targetGO.GetComponentInParent<Camera>();
        if (camera == null)  //tips弹出窗口找不到camera的，通过uiroot查找
        {
            // Fallback order: first the camera under the target's UIRoot, then the main camera.
            UIRoot uiRoot = targetGO.GetComponentInParent<UIRoot>();
            if (uiRoot != null)
            {
                camera = uiRoot.GetComponentInChildren<Camera>();
            }

            if (camera == null)
            {
                camera = CameraControl.Instance.MainCamera;
            }
        }

        Vector2 screenPos = camera.WorldToScreenPoint(targetGO.transform.position);

        //选择模式
        SelectMode mode = (SelectMode)(guide.parma1 >= 1 && guide.parma1 <= 3 ? guide.parma1 : 1);

        //箭头方向
        ArrowDirection arrow = (ArrowDirection)(guide.parma2 >= 1 && guide.parma2 <= 5 ? guide.parma2 : 4);

        //选取的宽度默认为手指的大小
        float maskWidth = FINGER_WIDTH;
        float maskHeight = FINGER_WIDTH;
        // Frame modes size the hole from the target's UISprite; a target without a UISprite keeps
        // the finger size.
        if (mode != SelectMode.Finger)
        {
            //取出nguiSprite的size的width以及height
            UISprite targetNguiSpr = targetGO.GetComponent<UISprite>();
            if (targetNguiSpr != null)
            {
                maskWidth = targetNguiSpr.width;
                maskHeight = targetNguiSpr.height;
            }
        }

        // fixPos is added later to the highlight's local position, so it is measured in this
        // window's local units, not in screen pixels.
        setItem(screenPos, Helper.ParseVector2(guide.fixPos), mode, arrow, maskWidth, maskHeight);
    }

    /// <summary>
    /// offsetX and offsetY default to 0, and setItems never passes them. In the frame modes
    /// maskWidth and maskHeight are full sizes.
    /// </summary>
    private void setItem(Vector2 screenPos, Vector2 fixpos, SelectMode mode, ArrowDirection arrow, float maskWidth, float maskHeight, float offsetX = 0f, float offsetY = 0f)
    {
        if (mode == SelectMode.Finger)
        {
            // Setting the world position first and then adding fixpos to localPosition applies the
            // offset relative to the finger's parent.
            finger.position = topCamera.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0f));
            finger.localPosition = finger.localPosition + new Vector3(fixpos.x, fixpos.y, 0f);
            finger.gameObject.SetActive(true);

            // Here the finger size is passed straight in as the half-width and half-height.
            setMaskPos(finger.localPosition, maskWidth, maskHeight);
            kuang1Spr.gameObject.SetActive(false);
            kuang2Spr.gameObject.SetActive(false);

            //设置文本位置
            if (arrow == ArrowDirection.RIGHT)
            {
                // Example: finger at local x 200 puts the panel at x 112 with the same y.
                contentTr.transform.localPosition = new Vector3(finger.localPosition.x + LEFT_DIS.x,
                    finger.localPosition.y, finger.localPosition.z);
            }
            else if (arrow == ArrowDirection.UP)
            {
                contentTr.transform.localPosition = new Vector3(finger.localPosition.x,
                    finger.localPosition.y, finger.localPosition.z);
            }
            else if (arrow == ArrowDirection.DOWN)
            {
                contentTr.transform.localPosition = new Vector3(finger.localPosition.x + 50f,
                    finger.localPosition.y + 110f, finger.localPosition.z);
            }
            else if (arrow == ArrowDirection.LEFT)
            {
                // Finger mode has no UP_RIGHT branch, so for that arrow the panel keeps its
                // previous position while the up arrow is still shown.
                contentTr.transform.localPosition = new Vector3(finger.localPosition.x + 100,
                    finger.localPosition.y, finger.localPosition.z);
            }

            setArrowDirection(arrow);
        }
        else if (mode == SelectMode.Rectangular)
        {
            finger.gameObject.SetActive(false);

            // Same world-then-local placement as the finger: the screen point first, then fixpos,
            // then the optional offsets.
            kuang1Spr.transform.position = topCamera.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0f));
            kuang1Spr.transform.localPosition = kuang1Spr.transform.localPosition + new Vector3(fixpos.x, fixpos.y, 0f);
            kuang1Spr.transform.localPosition = new Vector3(kuang1Spr.transform.localPosition.x + offsetX,
                kuang1Spr.transform.localPosition.y + offsetY,
                kuang1Spr.transform.localPosition.z);//偏移量，默认为0


            //设置矩形框锚点位置
            kuang1Spr.width = (int)maskWidth;
            // The float sizes are truncated to int. The shell texture copies the frame size so
            // both outline the same rectangle.
            kuang1Spr.height = (int)maskHeight;
            kuang1ShellTex.width = kuang1Spr.width;
            kuang1ShellTex.height = kuang1Spr.height;

            // Integer halves: a 121 by 60 frame gives 60 and 30, so the hole becomes 120 by 60.
            setMaskPos(kuang1Spr.transform.localPosition, kuang1Spr.width / 2, kuang1Spr.height / 2);
            kuang1Spr.gameObject.SetActive(true);
            kuang2Spr.gameObject.SetActive(false);

            //设置文本的位置
            if (arrow == ArrowDirection.RIGHT)
            {
                contentTr.transform.localPosition = new Vector3(kuang1Spr.transform.localPosition.x + LEFT_DIS.x,
                    kuang1Spr.transform.localPosition.y, kuang1Spr.transform.localPosition.z);
            }
            else if (arrow == ArrowDirection.UP)
            {
                //向上偏移的话，尽量放在框的中间位置
                contentTr.transform.localPosition = new Vector3(kuang1Spr.transform.localPosition.x,
                    kuang1Spr.transform.localPosition.y - kuang1Spr.height / 2 - UP_DIS.y,
                    kuang1Spr.transform.localPosition.z);
            }
            else if (arrow == ArrowDirection.DOWN)
            {
                //向下偏移的话，尽量放在框的中间位置
                contentTr.transform.localPosition = new Vector3(kuang1Spr.transform.localPosition.x,
                    kuang1Spr.transform.localPosition.y + kuang1Spr.height / 2 + UP_DIS.y,
                    kuang1Spr.transform.localPosition.z);
            }
            else if (arrow == ArrowDirection.LEFT)
            {
                // Example: frame x 0 and width 120, with a 300-wide hint background and a 40-wide
                // left arrow, put the panel at x 400, just right of the frame.
                contentTr.transform.localPosition = new Vector3(kuang1Spr.transform.localPosition.x + huang1Spr.width + leftSpr.width + kuang1Spr.width / 2,
                    kuang1Spr.transform.localPosition.y, kuang1Spr.transform.localPosition.z);
            }
            else if (arrow == ArrowDirection.UP_RIGHT)
            {
                //向上右偏移,手指和背景需要调整
                contentTr.transform.localPosition = new Vector3(kuang1Spr.transform.localPosition.x,
                    kuang1Spr.transform.localPosition.y - kuang1Spr.height / 2 - UP_DIS.y,
                    kuang1Spr.transform.localPosition.z);
            }

            // Called after contentTr is placed, because setArrowDirection reads that position as
            // the tween's end point.
            setArrowDirection(arrow);
        }
        else
        {
            finger.gameObject.SetActive(false);
            // Circle mode repeats the Rectangular steps on the second frame sprite; only the LEFT
            // placement differs, and it has no UP_RIGHT branch.
            kuang2Spr.transform.position = topCamera.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y, 0f));
            kuang2Spr.transform.localPosition = kuang2Spr.transform.localPosition + new Vector3(fixpos.x, fixpos.y, 0f);
            kuang2Spr.transform.localPosition = new Vector3(kuang2Spr.transform.localPosition.x + offsetX,
                kuang2Spr.transform.localPosition.y + offsetY, kuang2Spr.transform.localPosition.z);


            //设置矩形框锚点位置
            kuang2Spr.width = (int)maskWidth;
            kuang2Spr.height = (int)maskHeight;
            kuang2ShellTex.width = kuang2Spr.width;
            kuang2ShellTex.height = kuang2Spr.height;
            setMaskPos(kuang2Spr.transform.localPosition, kuang2Spr.width / 2, kuang2Spr.height / 2);

            kuang1Spr.gameObject.SetActive(false);
            kuang2Spr.gameObject.SetActive(true);

            //设置文本的位置
            if (arrow == ArrowDirection.RIGHT)
            {
                contentTr.transform.localPosition = new Vector3(kuang2Spr.transform.localPosition.x + LEFT_DIS.x,
                    kuang2Spr.transform.localPosition.y, kuang2Spr.transform.localPosition.z);
            }
            else if (arrow == ArrowDirection.UP)
            {
                //向上偏移的话，尽量放在框的中间位置
                contentTr.transform.localPosition = new Vector3(kuang2Spr.transform.localPosition.x,
                    kuang2Spr.transform.localPosition.y - kuang2Spr.height / 2 - UP_DIS.y,
                    kuang2Spr.transform.localPosition.z);
            }
            else if (arrow == ArrowDirection.DOWN)
            {
                //向下偏移的话，尽量放在框的中间位置
                contentTr.transform.localPosition = new Vector3(kuang2Spr.transform.localPosition.x,
                    kuang2Spr.transform.localPosition.y + kuang2Spr.height / 2 + UP_DIS.y,
                    kuang2Spr.transform.localPosition.z);
            }
            else if (arrow == ArrowDirection.LEFT)
            {
                // Here the LEFT arrow uses a fixed 360-unit shift instead of the size-based sum
                // used for the rectangle.
                contentTr.transform.localPosition = new Vector3(kuang2Spr.transform.localPosition.x + 360,
                    kuang2Spr.transform.localPosition.y, kuang2Spr.transform.localPosition.z);
            }

            setArrowDirection(arrow);
        }

        // The window root is shown only after all positions and sizes are set.
        Root.SetActive(true);
    }

    private void setArrowDirection(ArrowDirection direction)
    {
        // Resets the background's x to 0 on every call so the UP_RIGHT shift does not carry over
        // to later guides.
        huang1Spr.transform.localPosition = new Vector3(0f, huang1Spr.transform.localPosition.y, huang1Spr.transform.localPosition.z);

        //显示对应的箭头，隐藏其他箭头，并作响应位移
        twnPos.enabled = false;
        Vector3 oldpos = new Vector3(contentTr.localPosition.x, contentTr.localPosition.y, contentTr.localPosition.z);
        if (direction == ArrowDirection.RIGHT)
        {
            rightSpr.gameObject.SetActive(true);
            downSpr.gameObject.SetActive(false);
            upSpr.gameObject.SetActive(false);
            leftSpr.gameObject.SetActive(false);

            // RIGHT starts 20 units left and moves right, in the arrow's direction.
            twnPos.from = new Vector3(oldpos.x - 20f, oldpos.y, oldpos.z);
            twnPos.to = new Vector3(oldpos.x, oldpos.y, oldpos.z);
            twnPos.PlayForward();
        }
        else if (direction == ArrowDirection.DOWN)
        {
            rightSpr.gameObject.SetActive(false);
            downSpr.gameObject.SetActive(true);
            upSpr.gameObject.SetActive(false);
            leftSpr.gameObject.SetActive(false);

            // DOWN starts 20 units higher and moves down.
            twnPos.from = new Vector3(oldpos.x, oldpos.y + 20f, oldpos.z);
            twnPos.to = new Vector3(oldpos.x, oldpos.y, oldpos.z);
            twnPos.PlayForward();
        }
        else if (direction == ArrowDirection.UP)
        {
            rightSpr.gameObject.SetActive(false);
            downSpr.gameObject.SetActive(false);
            upSpr.gameObject.SetActive(true);
            leftSpr.gameObject.SetActive(false);

            // UP starts 20 units lower and moves up; UP_RIGHT uses the same motion.
            twnPos.from = new Vector3(oldpos.x, oldpos.y - 20f, oldpos.z);
            twnPos.to = new Vector3(oldpos.x, oldpos.y, oldpos.z);
            twnPos.PlayForward();
        }
        else if (direction == ArrowDirection.LEFT)
        {
            rightSpr.gameObject.SetActive(false);
            downSpr.gameObject.SetActive(false);
            upSpr.gameObject.SetActive(false);
            // The left arrow is put 8 units past the background's width to its left. Example: a
            // 300-wide background puts it at x -308.
            leftSpr.transform.localPosition = new Vector3(-huang1Spr.width - 8f, leftSpr.transform.localPosition.y, leftSpr.transform.localPosition.z);
            leftSpr.gameObject.SetActive(true);

            twnPos.from = new Vector3(oldpos.x + 20f, oldpos.y, oldpos.z);
            twnPos.to = new Vector3(oldpos.x, oldpos.y, oldpos.z);
            twnPos.PlayForward();
        }
        else if (direction == ArrowDirection.UP_RIGHT)
        {
            rightSpr.gameObject.SetActive(false);
            downSpr.gameObject.SetActive(false);
            upSpr.gameObject.SetActive(true);
            leftSpr.gameObject.SetActive(false);

            //要往下偏移,让黄色背景和箭头完全显示在屏幕上,缩小的偏移量，为背景与屏幕的边界的距离
            huang1Spr.transform.localPosition = new Vector3(-66 + huang1Spr.width, huang1Spr.transform.localPosition.y, huang1Spr.transform.localPosition.z);

            twnPos.from = new Vector3(oldpos.x, oldpos.y - 20f, oldpos.z);
            twnPos.to = new Vector3(oldpos.x, oldpos.y, oldpos.z);
            twnPos.PlayForward();
        }
    }

    private void setMaskPos(Vector3 targetPos, float width, float height)
    {
        // width and height are half-extents around targetPos; the hole sprite gets twice each.
        holeBtn.transform.localPosition = new Vector3(targetPos.x, targetPos.y, targetPos.z);
        holeSpr.width = (int)(width * 2f);
        holeSpr.height = (int)(height * 2f);
        holeBtn.enabled = true; //只有当所在的位置有游戏物体的时候，才能进行点击操作，否则响应到下面的层

        // Example: centre (100, 50) with half-extents 60 and 30 puts the left piece at x 40, right
        // at x 160, up at y 80, down at y 20; the top and bottom strips are 120 wide.
        leftMaskTr.localPosition = new Vector3(targetPos.x - width, targetPos.y, targetPos.z);
        rightMaskTr.localPosition = new Vector3(targetPos.x + width, targetPos.y, targetPos.z);
        upMaskTr.localPosition = new Vector3(targetPos.x, targetPos.y + height, targetPos.z);
        downMaskTr.localPosition = new Vector3(targetPos.x, targetPos.y - height, targetPos.z);
        upMaskTex.width = (int)(width * 2f);
        downMaskTex.width = (int)(width * 2f);
    }

    private void onBtnHoleClicked()
    {
        //由于点击按钮有物理引擎延时，因此处理下次引导，由定时器进行处理
        holeBtn.enabled = false;
        // The button is disabled and the finger hidden so a second tap cannot fire before the
        // delayed step runs. enableBtn turns both back on.
        finger.gameObject.SetActive(false);

        GameObject targetTemp = targetGO;
        // targetGO is cleared before the timer runs, so another call without a new guide logs an
        // error instead of clicking the old target again.
        targetGO = null;
        if (targetTemp == null)
        {
            Debugger.LogError("the target is null!");
            return;
        }

        // Waits one frame, then waiteSendMessage runs with the target stored as the timer
        // argument.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, waiteSendMessage, new object[] { targetTemp });
    }

    private void waiteSendMessage(object[] args)
    {
        GameObject targetTemp = args[0] as GameObject;
        //clientmsg放在前面，如果放在sendmessage后面的话，则这次的引导调用了，点击按钮跑到clientmsg里面，这时候还没执行goNext,等sendmessage执行完了，再执行gonext;使用eventsystem则会发生这种情况
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, new object[0]);
        // SendMessage with default options logs an error if no component on the target has an
        // OnClick method.
        targetTemp.SendMessage("OnClick");
    }

    /// <summary>
    /// Turns the finger and hole back on after onBtnHoleClicked disabled them. The finger is shown
    /// even when a frame mode is active.
    /// </summary>
    public void enableBtn()
    {
        finger.gameObject.SetActive(true);
        holeBtn.enabled = true;
    }
}
