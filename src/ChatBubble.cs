/*
 * Shows a timed speech bubble over one role's head in UI space. BindRole must run first: it stores
 * the role, the head bone and a camera, and setData returns at once without a role. setData reads
 * the role's yaw to pick a facing side, then lays out either coloured text or a voice clip widget
 * on a skinned background. Show(true) restarts a lifetime timer. Update, called each frame by the
 * owner, keeps the bubble on the head and hides it once the timer runs out.
 */
using UnityEngine;
using BELROREN;

class ChatBubble
{
    /// <summary>
    /// Seconds a bubble stays visible after each Show(true); Update hides it once _useTime exceeds
    /// this.
    /// </summary>
    private float _lifeTime = 4.0f;
    private float _useTime;

    private bool _isShow = false;

    private GameObject _root;
    private ChatMessage _chat;
    private Rect _rect = new Rect(24f, 12f, 12f, 12f);

    /// <summary>
    /// True when the bubble faces right. setData sets it from the role's yaw, and UpdateMousePos
    /// reads it for the side offset.
    /// </summary>
    private bool _curtype = true;
    private ChatCellBgs _bg;

    private GameObject _labcc;
    private MyUILabel _lab;

    private UIWidget _soundleft;
    private UIWidget _soundright;

    private ChatSoundRecord _recleft;
    private ChatSoundRecord _recright;

    private Role _role;
    private Transform _mousebone;
    private Camera _cam;

    public ChatBubble(GameObject o)
    {
        _root = o;
        _bg = Helper.GetGo(_root, "bg").GetComponent<ChatCellBgs>();
        _labcc = Helper.GetGo(_root, "labelcc");
        _lab = Helper.GetGo(_root, "labelcc/LabelContent").GetComponent<MyUILabel>();
        _soundleft = Helper.GetGo(_root, "labelcc/soundleft").GetComponent<UIWidget>();
        _soundright = Helper.GetGo(_root, "labelcc/soundright").GetComponent<UIWidget>();
        _recleft = _soundleft.GetComponent<ChatSoundRecord>();
        _recright = _soundright.GetComponent<ChatSoundRecord>();
    }

    /// <summary>
    /// The right argument is always overwritten from the role's yaw, so callers cannot choose the
    /// side.
    /// </summary>
    public void setData(ChatMessage chatmsg, int maxwidth = 348, bool right = true)
    {
        if (!_role) return;

        Show(true);

            _chat = chatmsg;

            // Unity reports eulerAngles.y in 0 to 360, so a yaw above 180 picks the right side:
            // 270 gives right, 90 gives left.
            float g = _role.gameObject.transform.rotation.eulerAngles.y;

            if (g < 0)
            {
                g += 360;
            }

            if( g > 180)
            {
                right = true;
            }
            else
            {
                right = false;
            }

            _curtype = right;

            ChatSettingInfo skin;
            // An unknown bgcode falls back to ChatManager's default skin.
            if (Singleton<DataManager>.Instance._chatSettingDatas.ContainsKey(_chat.bgcode))
                skin = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(_chat.bgcode);
            else
                skin = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(ChatManager.Instance.DEFAULT_SKIN);

            // Type 0 is rendered as text; any other type is shown as a voice clip widget.
            if (_chat.type == 0)
            {
                _lab.gameObject.SetActive(true);
                _soundleft.gameObject.SetActive(false);
                _soundright.gameObject.SetActive(false);

                _bg.setLabel(_labcc);

                // The width is set before printedSize is read, so the text wraps at maxwidth and
                // the measured size matches the wrapped text.
                _lab.width = maxwidth;
                // Spaces are removed and the first character is dropped from the skin colour
                // before it goes into an NGUI colour tag closed by [-]. For example, "#FF0000" and
                // "hi" give "[FF0000]hi[-]".
                _lab.text = string.Format("[{0}]{1}[-]", skin.color.Replace(" ", string.Empty).Substring(1), _chat.content);

                var dic = _lab.printedSize;

                if (_curtype == false)
                {
                    _bg.flip = _curtype;
                    _lab.pivot = UIWidget.Pivot.BottomRight;
                }
                else
                {
                    _bg.flip = _curtype;
                    _lab.pivot = UIWidget.Pivot.BottomLeft;
                }

            // The background takes the printed text size, with the label's line spacing subtracted
            // from the height.
            _bg.SetCellBg(skin.id, (int)dic.x, (int)dic.y - _lab.spacingY);

            if (_curtype == false)
            {
                // Left-facing text is right-aligned within maxwidth: with 348 and a printed width
                // of 200, the label sits at x 148.
                _lab.transform.localPosition =
                    new Vector3(maxwidth - dic.x, -_lab.spacingY, 0f);
            }
            else
            {
                _lab.transform.localPosition =
                   new Vector3(0f, -_lab.spacingY, 0f);
            }

        }
        else
        {
            if (_curtype == false)
            {
                _bg.flip = _curtype;
            }
            else
            {
                _bg.flip = _curtype;
            }

            // The voice widget on the facing side is enabled and fed the message, and the
            // background takes that widget's size.
            if (_curtype == false)
            {
                _lab.gameObject.SetActive(false);
                _soundleft.gameObject.SetActive(true);
                _soundright.gameObject.SetActive(false);

                _bg.setLabel(_labcc);

                _recleft.SetChat(_chat);
                _bg.SetCellBg(skin.id, _soundleft.width, _soundleft.height);
            }
            else
            {
                _lab.gameObject.SetActive(false);
                _soundleft.gameObject.SetActive(false);
                _soundright.gameObject.SetActive(true);

                _bg.setLabel(_labcc);

                _recright.SetChat(_chat);
                _bg.SetCellBg(skin.id, _soundright.width, _soundright.height);
            }
        }
    }

    /// <summary>
    /// The bubble anchors to the "Bip01 Head" part. It uses a camera from the role's parents if
    /// there is one, otherwise the main camera.
    /// </summary>
    public void BindRole(Role role)
    {
        _role = role;
        _mousebone = _role.GetPartParentTransform("Bip01 Head");
        _cam = _role.gameObject.GetComponentInParent<Camera>();
        if (!_cam) _cam = CameraControl.Instance.MainCamera;
    }

    public void Show(bool s)
    {
        _root.SetActive(s);

        // The assignment both stores and tests s. Showing restarts the lifetime and snaps to the
        // head at once, so the first frame is not drawn at a stale spot.
        if (_isShow = s)
        {
            _useTime = 0;
            UpdateMousePos();
        }
    }

    private void UpdateMousePos()
    {
        // Without a head bone, the bubble stays where it was.
        if (_mousebone != null)
        {
            // The head is projected to the screen through the role's camera, then back into world
            // space through the UI camera, so the bubble tracks the head on the UI layer.
            Vector3 v = _cam.WorldToScreenPoint(_mousebone.position);
            v = Old.UIManager.Instance.Camera.cachedCamera.ScreenToWorldPoint(v);

            _root.transform.position = v;

            // The 20-unit shift is applied in local space, toward the facing side.
            v = _root.transform.localPosition;

            if (_curtype == false)
            {
                v.x -= 20f;
            }
            else
            {
                v.x += 20f;
            }
            _root.transform.localPosition = v;
        }
    }

    public void Destroy()
    {
        // Unity's null check makes a second call return here once the root has been destroyed.
        if (!_root) return;

        Show(false);
        GameObject.Destroy(_root);
    }

    public void Update(float t)
    {
        if (_isShow)
        {
            UpdateMousePos();

            _useTime += t;

            // The comparison is strictly greater: with 0.5-second steps, the bubble hides on the
            // ninth tick, at 4.5 seconds.
            if (_useTime > _lifeTime) Show(false);
        }
    }
}
