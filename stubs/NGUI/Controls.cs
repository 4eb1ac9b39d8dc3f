// Stand-in for NGUI: the interactive parts (UIButtonColor, UIButton, UIButtonScale, UIEventListener, UIToggle, UIInput, UIProgressBar, UISlider, UIScrollBar, UIPopupList, UIDragDropItem, UISpriteAnimation, TypewriterEffect); they react to the messages NGUI's camera sends (OnClick, OnPress, OnDrag…).
using System.Collections.Generic;
using UnityEngine;

/// <summary>Colours the target widget by the button's state.</summary>
public class UIButtonColor : MonoBehaviour
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public GameObject tweenTarget;

	[SerializeField] private Color mHover = new Color(225f / 255f, 200f / 255f, 150f / 255f, 1f);
	[SerializeField] private Color mPressed = new Color(183f / 255f, 163f / 255f, 123f / 255f, 1f);
	[SerializeField] private Color mDisabledColor = Color.grey;

	protected State mState = State.Normal;
	protected Color mDefaultColor;
	protected UIWidget mWidget;
	private bool mInitDone = false;

	public State state { get { return mState; } }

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
			case State.Hover: mWidget.color = mHover; break;
			case State.Pressed: mWidget.color = mPressed; break;
			case State.Disabled: mWidget.color = mDisabledColor; break;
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
	public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);

	[SerializeField] private Transform mTweenTarget;
	[SerializeField] private Vector3 mPressed = new Vector3(1.05f, 1.05f, 1.05f);
	[SerializeField] private float mDuration = 0.2f;
	private Vector3 mScale;
	private bool mStarted = false;

	private void Start()
	{
		if (mStarted) return;
		mStarted = true;
		if (mTweenTarget == null) mTweenTarget = transform;
		mScale = mTweenTarget.localScale;
	}

	private void OnPress(bool isPressed)
	{
		if (!enabled) return;
		Start();
		TweenScale.Begin(mTweenTarget.gameObject, mDuration, isPressed ? Vector3.Scale(mScale, mPressed) : mScale);
	}

	private void OnHover(bool isOver)
	{
		if (!enabled) return;
		Start();
		TweenScale.Begin(mTweenTarget.gameObject, mDuration, isOver ? Vector3.Scale(mScale, hover) : mScale);
	}
}

/// <summary>Hands the camera's messages on to delegates; Get adds it to an object.</summary>
public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);

	public object parameter;

	public VoidDelegate onClick;
	public BoolDelegate onPress;
	public VectorDelegate onDrag;

	private void OnClick() { if (onClick != null) onClick(gameObject); }
	private void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
	private void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }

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
	public static UIToggle current;
	private static BetterList<UIToggle> list = new BetterList<UIToggle>();

	/// <summary>Toggles sharing a group number other than 0 switch each other off.</summary>
	public int group = 0;
	public bool startsActive = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	private bool mIsActive = true;
	private bool mStarted = false;

	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else if (group == 0 || value) Set(value, true);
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

	private void Set(bool state, bool notify)
	{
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

	[SerializeField] private string mValue = "";
	private string mDefaultText = "";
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
		get { Init(); return mValue; }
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

	/// <summary>Gives the field the keyboard focus; there is no keyboard here, so it only marks it.</summary>
	public void Select() { mSelected = true; }

	/// <summary>The Enter key, as NGUI's camera sends it: runs onSubmit with UIInput.current set.</summary>
	private void OnSubmit()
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
	public List<EventDelegate> onChange = new List<EventDelegate>();

	[SerializeField] private UIWidget mBG;
	[SerializeField] private UIWidget mFG;
	[SerializeField] private float mValue = 1f;

	public UIWidget foregroundWidget { get { return mFG; } set { mFG = value; } }
	public UIWidget backgroundWidget { get { return mBG; } set { mBG = value; } }

	public float value
	{
		get { return mValue; }
		set
		{
			float before = mValue;
			mValue = Mathf.Clamp01(value);
			if (before == mValue) return;
			ForceUpdate();
			UIProgressBar previous = current;
			current = this;
			try { EventDelegate.Execute(onChange); }
			finally { current = previous; }
		}
	}

	/// <summary>Letting go of the bar ends a drag of it.</summary>
	private void OnPress(bool pressed)
	{
		if (!pressed && onDragFinished != null) onDragFinished();
	}

	/// <summary>Gives a filled foreground sprite the value as its fill.</summary>
	private void ForceUpdate()
	{
		UIBasicSprite sprite = mFG as UIBasicSprite;
		if (sprite != null && sprite.type == UIBasicSprite.Type.Filled) sprite.fillAmount = mValue;
	}
}

public class UISlider : UIProgressBar
{
}

/// <summary>A scroll view's bar: value is the position, barSize the share of the content in view.</summary>
public class UIScrollBar : UISlider
{
	[SerializeField] private float mSize = 1f;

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

	[SerializeField] private string mSelectedItem;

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
	private bool mDragging = false;

	private void Awake() { mTrans = transform; }

	protected virtual void Start() { mTrans = transform; }

	private void OnDragStart() { mDragging = true; }

	/// <summary>The drag's screen delta in the UI root's units.</summary>
	private void OnDrag(Vector2 delta)
	{
		if (!mDragging || !enabled) return;
		OnDragDropMove((Vector3)delta * UIRoot.GetPixelSizeAdjustment(gameObject));
	}

	private void OnDragEnd() { mDragging = false; }

	protected virtual void OnDragDropMove(Vector3 delta)
	{
		mTrans.localPosition += delta;
	}
}

/// <summary>Cycles the sprite through the atlas sprites whose names start with namePrefix.</summary>
public class UISpriteAnimation : MonoBehaviour
{
	[SerializeField] private int mFPS = 30;
	[SerializeField] private string mPrefix = "";
	[SerializeField] private bool mLoop = true;

	private UISprite mSprite;
	private float mDelta = 0f;
	private int mIndex = 0;
	private bool mActive = true;
	private List<string> mSpriteNames = new List<string>();

	public int frames { get { return mSpriteNames.Count; } }
	public int framesPerSecond { get { return mFPS; } set { mFPS = value; } }
	public string namePrefix { get { return mPrefix; } set { if (mPrefix != value) { mPrefix = value; RebuildSpriteList(); } } }
	public bool loop { get { return mLoop; } set { mLoop = value; } }
	public bool isPlaying { get { return mActive; } }

	private void Start() { RebuildSpriteList(); }

	private void Update()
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

	/// <summary>Plays the frames last to first.</summary>
	public void ReverseSort() { mSpriteNames.Reverse(); }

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
	public int charsPerSecond = 20;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	private UILabel mLabel;
	private string mFullText = "";
	private int mCurrentOffset = 0;
	private float mNextChar = 0f;
	private float mTime = 0f;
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

	private void Finished() { EventDelegate.Execute(onFinished); }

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
		mTime += RealTime.deltaTime;
		float now = mTime;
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
