// Stand-in for NGUI: the interactive parts (UIButtonColor, UIButton, UIButtonScale, UIEventListener, UIToggle, UIInput, UIProgressBar, UISlider, UIScrollBar, UIPopupList, UIDragDropItem, UISpriteAnimation, TypewriterEffect); they react to the messages NGUI's camera sends (OnClick, OnPress, OnDrag…).
using System.Collections.Generic;
using UnityEngine;

/// <summary>Colours the target widget by the button's state.</summary>
public class UIButtonColor : MonoBehaviour
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public GameObject tweenTarget;
	public Color hover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
	public Color pressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
	public Color disabledColor = Color.grey;
	public float duration = 0.2f;

	protected State mState = State.Normal;
	protected Color mDefaultColor;
	protected UIWidget mWidget;
	private bool mInitDone = false;

	public State state
	{
		get { return mState; }
		set { SetState(value, false); }
	}

	public virtual bool isEnabled
	{
		get { return enabled; }
		set { enabled = value; }
	}

	protected virtual void OnInit()
	{
		mInitDone = true;
		if (tweenTarget == null) tweenTarget = gameObject;
		mWidget = tweenTarget.GetComponent<UIWidget>();
		if (mWidget != null) mDefaultColor = mWidget.color;
	}

	/// <summary>Takes the colour of the state at once; nothing is animated here.</summary>
	public virtual void SetState(State state, bool instant)
	{
		if (!mInitDone) OnInit();
		mState = state;
		if (mWidget == null) return;
		switch (state)
		{
			case State.Hover: mWidget.color = hover; break;
			case State.Pressed: mWidget.color = pressed; break;
			case State.Disabled: mWidget.color = disabledColor; break;
			default: mWidget.color = mDefaultColor; break;
		}
	}

	protected virtual void OnPress(bool isPressed)
	{
		if (isEnabled) SetState(isPressed ? State.Pressed : State.Normal, false);
	}

	protected virtual void OnHover(bool isOver)
	{
		if (isEnabled) SetState(isOver ? State.Hover : State.Normal, false);
	}
}

/// <summary>A clickable button: runs onClick with UIButton.current set, unless disabled.</summary>
public class UIButton : UIButtonColor
{
	public static UIButton current;

	public List<EventDelegate> onClick = new List<EventDelegate>();

	[SerializeField] private string mNormalSprite;
	[SerializeField] private string mHoverSprite;
	[SerializeField] private string mPressedSprite;
	[SerializeField] private string mDisabledSprite;

	private bool mIsEnabled = true;
	private UISprite mSprite;

	/// <summary>False when the component is disabled or isEnabled was set to false.</summary>
	public override bool isEnabled
	{
		get { return enabled && mIsEnabled; }
		set
		{
			if (mIsEnabled == value) return;
			mIsEnabled = value;
			SetState(value ? State.Normal : State.Disabled, false);
		}
	}

	public string normalSprite
	{
		get { if (mSprite == null) OnInit(); return mNormalSprite; }
		set
		{
			if (mSprite == null) OnInit();
			mNormalSprite = value;
			if (mSprite != null && mState == State.Normal) mSprite.spriteName = value;
		}
	}

	public string hoverSprite { get { return mHoverSprite; } set { mHoverSprite = value; } }
	public string pressedSprite { get { return mPressedSprite; } set { mPressedSprite = value; } }
	public string disabledSprite { get { return mDisabledSprite; } set { mDisabledSprite = value; } }

	protected override void OnInit()
	{
		base.OnInit();
		mSprite = mWidget as UISprite;
		if (mSprite != null && string.IsNullOrEmpty(mNormalSprite)) mNormalSprite = mSprite.spriteName;
	}

	/// <summary>Colours the target and shows the state's sprite where one is set.</summary>
	public override void SetState(State state, bool instant)
	{
		base.SetState(state, instant);
		if (mSprite == null) return;
		string sp = mNormalSprite;
		if (state == State.Hover && !string.IsNullOrEmpty(mHoverSprite)) sp = mHoverSprite;
		else if (state == State.Pressed && !string.IsNullOrEmpty(mPressedSprite)) sp = mPressedSprite;
		else if (state == State.Disabled && !string.IsNullOrEmpty(mDisabledSprite)) sp = mDisabledSprite;
		if (!string.IsNullOrEmpty(sp)) mSprite.spriteName = sp;
	}

	protected virtual void OnClick()
	{
		if (current == null && isEnabled)
		{
			current = this;
			try { EventDelegate.Execute(onClick); }
			finally { current = null; }
		}
	}
}

/// <summary>Scales the target up while hovered or pressed.</summary>
public class UIButtonScale : MonoBehaviour
{
	public Transform tweenTarget;
	public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);
	public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
	public float duration = 0.2f;

	private Vector3 mScale;
	private bool mStarted = false;

	private void Start()
	{
		if (mStarted) return;
		mStarted = true;
		if (tweenTarget == null) tweenTarget = transform;
		mScale = tweenTarget.localScale;
	}

	private void OnPress(bool isPressed)
	{
		if (!enabled) return;
		Start();
		TweenScale.Begin(tweenTarget.gameObject, duration, isPressed ? Vector3.Scale(mScale, pressed) : mScale);
	}

	private void OnHover(bool isOver)
	{
		if (!enabled) return;
		Start();
		TweenScale.Begin(tweenTarget.gameObject, duration, isOver ? Vector3.Scale(mScale, hover) : mScale);
	}
}

/// <summary>Hands the camera's messages on to delegates; Get adds it to an object.</summary>
public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void FloatDelegate(GameObject go, float delta);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);
	public delegate void ObjectDelegate(GameObject go, GameObject obj);

	public object parameter;

	public VoidDelegate onSubmit;
	public VoidDelegate onClick;
	public VoidDelegate onDoubleClick;
	public BoolDelegate onHover;
	public BoolDelegate onPress;
	public BoolDelegate onSelect;
	public FloatDelegate onScroll;
	public VoidDelegate onDragStart;
	public VectorDelegate onDrag;
	public VoidDelegate onDragEnd;
	public ObjectDelegate onDrop;

	private void OnSubmit() { if (onSubmit != null) onSubmit(gameObject); }
	private void OnClick() { if (onClick != null) onClick(gameObject); }
	private void OnDoubleClick() { if (onDoubleClick != null) onDoubleClick(gameObject); }
	private void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
	private void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
	private void OnSelect(bool selected) { if (onSelect != null) onSelect(gameObject, selected); }
	private void OnScroll(float delta) { if (onScroll != null) onScroll(gameObject, delta); }
	private void OnDragStart() { if (onDragStart != null) onDragStart(gameObject); }
	private void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
	private void OnDragEnd() { if (onDragEnd != null) onDragEnd(gameObject); }
	private void OnDrop(GameObject go) { if (onDrop != null) onDrop(gameObject, go); }

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null) listener = go.AddComponent<UIEventListener>();
		return listener;
	}
}

/// <summary>
/// A check box or, with a group number, a radio button: one toggle of a group is on at a time.
/// Before Start, setting value only sets startsActive; Start applies it and raises onChange.
/// </summary>
public class UIToggle : MonoBehaviour
{
	public static BetterList<UIToggle> list = new BetterList<UIToggle>();
	public static UIToggle current;

	public int group = 0;
	public UIWidget activeSprite;
	public bool startsActive = false;
	public bool optionCanBeNone = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	private bool mIsActive = true;
	private bool mStarted = false;

	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else if (group == 0 || value || optionCanBeNone) Set(value, true);
		}
	}

	/// <summary>The toggle that is on in the group, or null.</summary>
	public static UIToggle GetActiveToggle(int group)
	{
		for (int i = 0; i < list.size; ++i)
		{
			UIToggle toggle = list[i];
			if (toggle != null && toggle.group == group && toggle.mIsActive) return toggle;
		}
		return null;
	}

	private void OnEnable() { list.Add(this); }

	private void OnDisable() { list.RemoveAt(IndexIn(list)); }

	private int IndexIn(BetterList<UIToggle> l)
	{
		for (int i = 0; i < l.size; ++i)
			if (l[i] == this) return i;
		return -1;
	}

	private void Start()
	{
		if (mStarted) return;
		mIsActive = !startsActive;
		mStarted = true;
		Set(startsActive, true);
	}

	private void OnClick()
	{
		if (enabled) value = !value;
	}

	public void Set(bool state, bool notify)
	{
		if (!mStarted)
		{
			mIsActive = state;
			startsActive = state;
			if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
			return;
		}
		if (mIsActive == state) return;
		// Switching one on switches the others of its group off first.
		if (group != 0 && state)
		{
			for (int i = 0; i < list.size; ++i)
			{
				UIToggle other = list[i];
				if (other != this && other != null && other.group == group) other.Set(false, true);
			}
		}
		mIsActive = state;
		if (activeSprite != null) activeSprite.alpha = state ? 1f : 0f;
		if (notify)
		{
			UIToggle previous = current;
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = previous; }
		}
	}
}

/// <summary>A text field: value shows in its label (defaultText when empty); onChange and onSubmit with UIInput.current.</summary>
public class UIInput : MonoBehaviour
{
	public static UIInput current;

	public UILabel label;
	public int characterLimit = 0;
	public List<EventDelegate> onSubmit = new List<EventDelegate>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected string mValue;
	protected string mDefaultText = "";
	private bool mInitDone = false;
	private bool mSelected = false;

	public string defaultText
	{
		get { Init(); return mDefaultText; }
		set
		{
			Init();
			mDefaultText = value;
			UpdateLabel();
		}
	}

	public string value
	{
		get { Init(); return mValue ?? ""; }
		set
		{
			Init();
			if (value == null) value = "";
			if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
			if (mValue == value) return;
			mValue = value;
			UpdateLabel();
			UIInput previous = current;
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = previous; }
		}
	}

	public bool isSelected
	{
		get { return mSelected; }
		set { mSelected = value; }
	}

	/// <summary>The label's text as first found is the text shown while the value is empty.</summary>
	private void Init()
	{
		if (mInitDone) return;
		mInitDone = true;
		if (label == null) label = GetComponentInChildren<UILabel>();
		if (label != null && string.IsNullOrEmpty(mDefaultText)) mDefaultText = label.text;
	}

	private void Start() { Init(); UpdateLabel(); }

	private void UpdateLabel()
	{
		if (label != null) label.text = string.IsNullOrEmpty(mValue) ? mDefaultText : mValue;
	}

	public void Select() { isSelected = true; }

	public void RemoveFocus() { isSelected = false; }

	/// <summary>What the Enter key does: runs onSubmit with UIInput.current set.</summary>
	public void Submit()
	{
		UIInput previous = current;
		current = this;
		try { EventDelegate.Execute(onSubmit); }
		finally { current = previous; }
	}
}

/// <summary>A bar with a value from 0 to 1; a filled foreground sprite shows it as its fill.</summary>
public class UIProgressBar : MonoBehaviour
{
	public enum FillDirection { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

	public delegate void OnDragFinished();

	public static UIProgressBar current;

	public OnDragFinished onDragFinished;
	public Transform thumb;
	public int numberOfSteps = 0;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected UIWidget mBG;
	[SerializeField] protected UIWidget mFG;
	[SerializeField] protected float mValue = 1f;
	[SerializeField] protected FillDirection mFill = FillDirection.LeftToRight;

	public UIWidget foregroundWidget { get { return mFG; } set { mFG = value; } }
	public UIWidget backgroundWidget { get { return mBG; } set { mBG = value; } }
	public FillDirection fillDirection { get { return mFill; } set { mFill = value; ForceUpdate(); } }

	public float value
	{
		get
		{
			if (numberOfSteps > 1) return Mathf.Round(mValue * (numberOfSteps - 1)) / (numberOfSteps - 1);
			return mValue;
		}
		set
		{
			float before = this.value;
			mValue = Mathf.Clamp01(value);
			if (before == this.value) return;
			ForceUpdate();
			UIProgressBar previous = current;
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = previous; }
		}
	}

	/// <summary>Gives a filled foreground sprite the value as its fill.</summary>
	public virtual void ForceUpdate()
	{
		UIBasicSprite sprite = mFG as UIBasicSprite;
		if (sprite != null && sprite.type == UIBasicSprite.Type.Filled)
		{
			sprite.fillAmount = value;
			sprite.invert = mFill == FillDirection.RightToLeft || mFill == FillDirection.TopToBottom;
		}
	}
}

public class UISlider : UIProgressBar
{
}

/// <summary>A scroll view's bar: value is the position, barSize the share of the content in view.</summary>
public class UIScrollBar : UISlider
{
	[SerializeField] protected float mSize = 1f;

	public float barSize
	{
		get { return mSize; }
		set { mSize = Mathf.Clamp01(value); }
	}
}

/// <summary>A drop-down list: value is the chosen item; onChange runs with UIPopupList.current set.</summary>
public class UIPopupList : MonoBehaviour
{
	public delegate void LegacyEvent(string val);

	public static UIPopupList current;

	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] protected string mSelectedItem;

	public string value
	{
		get { return mSelectedItem; }
		set
		{
			if (mSelectedItem == value) return;
			mSelectedItem = value;
			UIPopupList previous = current;
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = previous; }
		}
	}
}

/// <summary>Moves its object with the drag between OnDragStart and OnDragEnd.</summary>
public class UIDragDropItem : MonoBehaviour
{
	protected Transform mTrans;
	protected bool mDragging = false;

	protected virtual void Awake() { mTrans = transform; }

	protected virtual void Start() { mTrans = transform; }

	protected virtual void OnDragStart() { mDragging = true; }

	/// <summary>The drag's screen delta in the UI root's units.</summary>
	protected virtual void OnDrag(Vector2 delta)
	{
		if (!mDragging || !enabled) return;
		OnDragDropMove((Vector3)delta * UIRoot.GetPixelSizeAdjustment(gameObject));
	}

	protected virtual void OnDragEnd() { mDragging = false; }

	protected virtual void OnDragDropMove(Vector3 delta)
	{
		mTrans.localPosition += delta;
	}
}

/// <summary>Cycles the sprite through the atlas sprites whose names start with namePrefix.</summary>
public class UISpriteAnimation : MonoBehaviour
{
	[SerializeField] protected int mFPS = 30;
	[SerializeField] protected string mPrefix = "";
	[SerializeField] protected bool mLoop = true;

	protected UISprite mSprite;
	protected float mDelta = 0f;
	protected int mIndex = 0;
	protected bool mActive = true;
	protected List<string> mSpriteNames = new List<string>();

	public int frames { get { return mSpriteNames.Count; } }
	public int framesPerSecond { get { return mFPS; } set { mFPS = value; } }
	public string namePrefix { get { return mPrefix; } set { if (mPrefix != value) { mPrefix = value; RebuildSpriteList(); } } }
	public bool loop { get { return mLoop; } set { mLoop = value; } }
	public bool isPlaying { get { return mActive; } }

	protected virtual void Start() { RebuildSpriteList(); }

	protected virtual void Update()
	{
		if (!mActive || mSpriteNames.Count < 2 || mFPS <= 0) return;
		mDelta += RealTime.deltaTime;
		float rate = 1f / mFPS;
		while (rate < mDelta)
		{
			mDelta -= rate;
			if (++mIndex >= mSpriteNames.Count)
			{
				mIndex = 0;
				mActive = mLoop;
			}
			if (mActive) mSprite.spriteName = mSpriteNames[mIndex];
		}
	}

	public void RebuildSpriteList()
	{
		if (mSprite == null) mSprite = GetComponent<UISprite>();
		mSpriteNames.Clear();
		if (mSprite == null || mSprite.atlas == null) return;
		BetterList<string> names = mSprite.atlas.GetListOfSprites(mPrefix);
		for (int i = 0; i < names.size; ++i) mSpriteNames.Add(names[i]);
	}

	public void Play() { mActive = true; }

	public void Pause() { mActive = false; }

	public void ResetToBeginning()
	{
		mActive = true;
		mIndex = 0;
		mDelta = 0f;
		if (mSprite != null && mSpriteNames.Count > 0) mSprite.spriteName = mSpriteNames[mIndex];
	}
}

/// <summary>Shows the label's text a character at a time (markup at once), then runs onFinished.</summary>
public class TypewriterEffect : MonoBehaviour
{
	public static TypewriterEffect current;

	public int charsPerSecond = 20;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	private UILabel mLabel;
	private string mFullText = "";
	private int mCurrentOffset = 0;
	private float mNextChar = 0f;
	private bool mReset = true;
	private bool mActive = false;

	public bool isActive { get { return mActive; } }

	public void ResetToBeginning()
	{
		Finish();
		mReset = true;
		mActive = true;
		mNextChar = 0f;
		mCurrentOffset = 0;
		Update();
	}

	/// <summary>Shows the whole text at once and runs onFinished.</summary>
	public void Finish()
	{
		if (!mActive) return;
		mActive = false;
		if (!mReset)
		{
			mCurrentOffset = mFullText.Length;
			mLabel.text = mFullText;
		}
		Finished();
	}

	private void Finished()
	{
		TypewriterEffect previous = current;
		current = this;
		try { EventDelegate.Execute(onFinished); }
		finally { current = previous; }
	}

	private void OnEnable() { mReset = true; mActive = true; }

	private void Update()
	{
		if (!mActive) return;
		if (mReset)
		{
			mCurrentOffset = 0;
			mReset = false;
			mLabel = GetComponent<UILabel>();
			mFullText = mLabel != null ? mLabel.text : "";
			mNextChar = 0f;
		}
		if (mLabel == null) { mActive = false; return; }
		float now = RealTime.time;
		if (mNextChar <= now)
		{
			float delay = 1f / Mathf.Max(1, charsPerSecond);
			while (mNextChar <= now && mCurrentOffset < mFullText.Length)
			{
				int markup = NGUIText.ParseSymbol(mFullText, mCurrentOffset);
				mCurrentOffset += markup > 0 ? markup : 1;
				mNextChar = (mNextChar == 0f ? now : mNextChar) + (markup > 0 ? 0f : delay);
			}
			mLabel.text = mFullText.Substring(0, mCurrentOffset);
		}
		if (mCurrentOffset >= mFullText.Length)
		{
			mLabel.text = mFullText;
			mActive = false;
			Finished();
		}
	}
}
