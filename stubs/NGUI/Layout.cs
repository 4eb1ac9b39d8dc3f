// Stand-in for NGUI: layout and view parts (UIGrid, UITable, UIScrollView, UIPanel, UIRoot, UICamera, UIViewport, UICenterOnChild, SpringPanel, SpringPosition); they move transforms and keep clip regions, nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Places its active children in cells of cellWidth x cellHeight, maxPerLine to a line.</summary>
public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical }

	public delegate void OnReposition();

	public Arrangement arrangement = Arrangement.Horizontal;
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public OnReposition onReposition;

	private bool mReposition = false;

	/// <summary>Asks for a Reposition on the next frame.</summary>
	public bool repositionNow
	{
		set
		{
			if (!value) return;
			mReposition = true;
			enabled = true;
		}
	}

	/// <summary>The active children in transform order.</summary>
	public List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (t && t.gameObject.activeSelf) list.Add(t);
		}
		return list;
	}

	public void AddChild(Transform trans)
	{
		if (trans == null) return;
		trans.parent = transform;
		Reposition();
	}

	private void Start()
	{
		Reposition();
		enabled = false;
	}

	private void Update()
	{
		if (mReposition) Reposition();
		enabled = false;
	}

	public void Reposition()
	{
		mReposition = false;
		int x = 0, y = 0;
		foreach (Transform t in GetChildList())
		{
			float depth = t.localPosition.z;
			t.localPosition = arrangement == Arrangement.Horizontal
				? new Vector3(cellWidth * x, -cellHeight * y, depth)
				: new Vector3(cellWidth * y, -cellHeight * x, depth);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
		if (onReposition != null) onReposition();
	}
}

/// <summary>Places its active children in rows of `columns`, each cell as large as its content's bounds.</summary>
public class UITable : MonoBehaviour
{
	public enum Direction { Down, Up }

	[SerializeField] private int mColumns = 0;
	[SerializeField] private Direction mDirection = Direction.Down;
	[SerializeField] private Vector2 mPadding = Vector2.zero;

	private List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (t && t.gameObject.activeSelf) list.Add(t);
		}
		return list;
	}

	private void Start() { Reposition(); }

	public void Reposition()
	{
		List<Transform> children = GetChildList();
		if (children.Count == 0) return;
		int cols = mColumns > 0 ? mColumns : children.Count;
		int rows = (children.Count + cols - 1) / cols;
		Bounds[] bounds = new Bounds[children.Count];
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[rows];
		for (int i = 0; i < children.Count; ++i)
		{
			bounds[i] = NGUIMath.CalculateRelativeWidgetBounds(children[i], children[i]);
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], bounds[i].size.x);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], bounds[i].size.y);
		}
		float y = 0f;
		for (int r = 0; r < rows; ++r)
		{
			float x = 0f;
			for (int c = 0; c < cols && r * cols + c < children.Count; ++c)
			{
				int i = r * cols + c;
				Transform t = children[i];
				Bounds b = bounds[i];
				// The cell's top-left corner is placed at (x, y); bounds are measured from the child's origin.
				float py = mDirection == Direction.Down ? y - b.max.y - mPadding.y : y - b.min.y + mPadding.y;
				t.localPosition = new Vector3(x - b.min.x + mPadding.x, py, t.localPosition.z);
				x += colWidth[c] + mPadding.x * 2f;
			}
			float step = rowHeight[r] + mPadding.y * 2f;
			y += mDirection == Direction.Down ? -step : step;
		}
	}
}

/// <summary>A clipping panel. Its clip region is baseClipRegion moved by clipOffset.</summary>
public class UIPanel : UIRect
{
	public enum RenderQueue { Automatic, StartAt, Explicit }

	public RenderQueue renderQueue = RenderQueue.Automatic;
	public int startingRenderQueue = 3000;

	[SerializeField] private float mAlpha = 1f;
	[SerializeField] private int mDepth = 0;
	[SerializeField] private UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
	[SerializeField] private Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] private Vector2 mClipSoftness = new Vector2(4f, 4f);
	[SerializeField] private Vector2 mClipOffset = Vector2.zero;

	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public Vector2 clipSoftness { get { return mClipSoftness; } set { mClipSoftness = value; } }
	public Vector2 clipOffset { get { return mClipOffset; } set { mClipOffset = value; } }
	public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }
	public Vector4 clipRange { get { return baseClipRegion; } set { baseClipRegion = value; } }

	private bool hasClipping { get { return mClipping == UIDrawCall.Clipping.SoftClip || mClipping == UIDrawCall.Clipping.TextureMask; } }

	/// <summary>Centre and size of the clip region in the panel's space; the screen when not clipping.</summary>
	public Vector4 finalClipRegion
	{
		get
		{
			if (mClipping != UIDrawCall.Clipping.None)
				return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
			Vector2 size = GetViewSize();
			return new Vector4(0f, 0f, size.x, size.y);
		}
	}

	public Vector2 GetViewSize()
	{
		if (mClipping != UIDrawCall.Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
		return NGUITools.screenSize * UIRoot.GetPixelSizeAdjustment(gameObject);
	}

	internal override Vector3[] localCorners
	{
		get
		{
			Vector4 cr = finalClipRegion;
			float x0 = cr.x - cr.z * 0.5f, y0 = cr.y - cr.w * 0.5f, x1 = x0 + cr.z, y1 = y0 + cr.w;
			return new Vector3[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
		}
	}

	public override Vector3[] worldCorners
	{
		get
		{
			Vector3[] c = localCorners;
			Transform t = cachedTransform;
			for (int i = 0; i < 4; ++i) c[i] = t.TransformPoint(c[i]);
			return c;
		}
	}

	internal override float finalAlpha
	{
		get
		{
			UIPanel parent = transform.parent != null ? NGUITools.FindInParents<UIPanel>(transform.parent.gameObject) : null;
			return parent != null ? mAlpha * parent.finalAlpha : mAlpha;
		}
	}

	/// <summary>Whether the world position lies inside the clip region (always without clipping).</summary>
	public bool IsVisible(Vector3 worldPos)
	{
		if (mAlpha < 0.001f) return false;
		if (!hasClipping) return true;
		Vector3 p = cachedTransform.InverseTransformPoint(worldPos);
		Vector4 cr = finalClipRegion;
		return Mathf.Abs(p.x - cr.x) <= cr.z * 0.5f && Mathf.Abs(p.y - cr.y) <= cr.w * 0.5f;
	}

	/// <summary>Whether any part of the widget lies inside the clip region.</summary>
	internal bool IsVisible(UIWidget w)
	{
		if (mAlpha < 0.001f) return false;
		if (!hasClipping) return true;
		Vector4 cr = finalClipRegion;
		float minX = float.MaxValue, maxX = float.MinValue, minY = float.MaxValue, maxY = float.MinValue;
		foreach (Vector3 c in w.worldCorners)
		{
			Vector3 p = cachedTransform.InverseTransformPoint(c);
			minX = Mathf.Min(minX, p.x); maxX = Mathf.Max(maxX, p.x);
			minY = Mathf.Min(minY, p.y); maxY = Mathf.Max(maxY, p.y);
		}
		return maxX >= cr.x - cr.z * 0.5f && minX <= cr.x + cr.z * 0.5f && maxY >= cr.y - cr.w * 0.5f && minY <= cr.y + cr.w * 0.5f;
	}

	/// <summary>Marks every widget under the panel for filling again.</summary>
	public void SetDirty()
	{
		foreach (UIWidget w in GetComponentsInChildren<UIWidget>(true)) w.Invalidate(false);
	}

	public void Refresh() { SetDirty(); }

	internal override void OnAnchor()
	{
		if (mClipping == UIDrawCall.Clipping.None) return;
		Vector3 pos = cachedTransform.localPosition;
		Vector4 cr = mClipRange;
		float lt = AnchorValue(leftAnchor, true) ?? pos.x + cr.x - cr.z * 0.5f;
		float rt = AnchorValue(rightAnchor, true) ?? pos.x + cr.x + cr.z * 0.5f;
		float bt = AnchorValue(bottomAnchor, false) ?? pos.y + cr.y - cr.w * 0.5f;
		float tp = AnchorValue(topAnchor, false) ?? pos.y + cr.y + cr.w * 0.5f;
		mClipRange = new Vector4((lt + rt) * 0.5f - pos.x - mClipOffset.x, (bt + tp) * 0.5f - pos.y - mClipOffset.y, rt - lt, tp - bt);
	}
}

/// <summary>
/// Content moved inside a clipping panel: moving it shifts the transform one way and the clip
/// offset the other, so the clip region stays in place on screen. A drag is the OnPress(true),
/// OnDrag(delta)…, OnPress(false) messages NGUI's camera sends; its momentum then dies away.
/// </summary>
public class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

	public delegate void OnDragNotification();

	public Movement movement = Movement.Horizontal;
	public float scrollWheelFactor = 0.25f;
	public float momentumAmount = 35f;
	public UIProgressBar horizontalScrollBar;
	public UIProgressBar verticalScrollBar;
	public OnDragNotification onDragStarted;
	public OnDragNotification onDragFinished;
	public OnDragNotification onStoppedMoving;

	private UIPanel mPanel;
	private Vector3 mMomentum = Vector3.zero;
	private bool mMoving = false;
	private bool mPressed = false;
	private bool mDragStarted = false;

	public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }

	public Vector3 currentMomentum { get { return mMomentum; } }

	public bool canMoveHorizontally
	{
		get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; }
	}

	public bool canMoveVertically
	{
		get { return movement == Movement.Vertical || movement == Movement.Unrestricted; }
	}

	/// <summary>Bounds of the widgets of the content, in the scroll view's space.</summary>
	public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); } }

	internal void MoveRelative(Vector3 relative)
	{
		Move(relative);
		UpdateScrollbars();
	}

	private void Move(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p != null) p.clipOffset = new Vector2(p.clipOffset.x - relative.x, p.clipOffset.y - relative.y);
	}

	/// <summary>
	/// Shows the content at the given share of its scroll range: (0, 0) is the top-left end,
	/// (1, 1) the bottom-right end.
	/// </summary>
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		UIPanel p = panel;
		if (p == null) return;
		Bounds b = bounds;
		Vector4 clip = p.finalClipRegion;
		float hx = clip.z * 0.5f, hy = clip.w * 0.5f;
		float left = b.min.x + hx, right = b.max.x - hx;
		float bottom = b.min.y + hy, top = b.max.y - hy;
		float ox = canMoveHorizontally ? Mathf.Lerp(left, right, x) : clip.x;
		float oy = canMoveVertically ? Mathf.Lerp(top, bottom, y) : clip.y;
		Move(new Vector3(clip.x - ox, clip.y - oy, 0f));
		if (updateScrollbars) UpdateScrollbars();
	}

	/// <summary>Stops any motion and shows the top-left end of the content.</summary>
	public void ResetPosition()
	{
		mMomentum = Vector3.zero;
		mMoving = false;
		SetDragAmount(0f, 0f, true);
	}

	/// <summary>Stops any motion and takes the content back to where its clip offset is zero.</summary>
	public void ForceZero()
	{
		mMomentum = Vector3.zero;
		mMoving = false;
		SpringPanel sp = GetComponent<SpringPanel>();
		if (sp != null) sp.enabled = false;
		UIPanel p = panel;
		if (p != null) MoveRelative(new Vector3(p.clipOffset.x, p.clipOffset.y, 0f));
	}

	/// <summary>Gives the scroll bars the content's position and the share of it in view.</summary>
	private void UpdateScrollbars()
	{
		UIPanel p = panel;
		if (p == null) return;
		Bounds b = bounds;
		Vector4 clip = p.finalClipRegion;
		UpdateScrollbar(horizontalScrollBar, b.min.x, b.max.x, clip.x - clip.z * 0.5f, clip.x + clip.z * 0.5f, false);
		UpdateScrollbar(verticalScrollBar, b.min.y, b.max.y, clip.y - clip.w * 0.5f, clip.y + clip.w * 0.5f, true);
	}

	private static void UpdateScrollbar(UIProgressBar bar, float contentMin, float contentMax, float viewMin, float viewMax, bool fromTop)
	{
		if (bar == null) return;
		float content = contentMax - contentMin, view = viewMax - viewMin;
		UIScrollBar sb = bar as UIScrollBar;
		if (sb != null) sb.barSize = content > 0f ? Mathf.Clamp01(view / content) : 1f;
		if (content <= view) return;
		bar.value = fromTop ? (contentMax - viewMax) / (content - view) : (viewMin - contentMin) / (content - view);
	}

	private void OnPress(bool pressed)
	{
		if (!enabled) return;
		if (pressed)
		{
			mPressed = true;
			mDragStarted = false;
			mMomentum = Vector3.zero;
			mMoving = false;
			return;
		}
		mPressed = false;
		if (!mDragStarted) return;
		mDragStarted = false;
		mMoving = true;
		if (onDragFinished != null) onDragFinished();
	}

	/// <summary>Moves the content with the drag's screen delta along the axes it may move on.</summary>
	private void OnDrag(Vector2 delta)
	{
		if (!enabled || !mPressed) return;
		if (!mDragStarted)
		{
			mDragStarted = true;
			if (onDragStarted != null) onDragStarted();
		}
		Vector3 offset = (Vector3)delta * UIRoot.GetPixelSizeAdjustment(gameObject);
		if (!canMoveHorizontally) offset.x = 0f;
		if (!canMoveVertically) offset.y = 0f;
		MoveRelative(offset);
		// The momentum is kept in units per 1/60 s, scaled down by momentumAmount as callers scale it up.
		mMomentum = Vector3.Lerp(mMomentum, offset / momentumAmount, 0.67f);
	}

	/// <summary>Momentum left by a drag carries the content on until it dies away.</summary>
	private void LateUpdate()
	{
		if (!mMoving) return;
		if (mMomentum.magnitude > 0.0001f)
		{
			MoveRelative(NGUIMath.SpringDampen(ref mMomentum, 9f, RealTime.deltaTime) * momentumAmount);
			return;
		}
		mMomentum = Vector3.zero;
		mMoving = false;
		if (onStoppedMoving != null) onStoppedMoving();
	}
}

/// <summary>Moves a panel's content (through its scroll view) to a target with a spring.</summary>
public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public OnFinished onFinished;

	private Vector3 target = Vector3.zero;
	private float strength = 10f;

	private UIScrollView mDrag;

	private void Start() { mDrag = GetComponent<UIScrollView>(); }

	private void Update()
	{
		float delta = RealTime.deltaTime;
		Transform t = transform;
		Vector3 before = t.localPosition;
		Vector3 after = NGUIMath.SpringLerp(before, target, strength, delta);
		if ((after - target).sqrMagnitude < 0.01f)
		{
			after = target;
			enabled = false;
		}
		Move(after - before);
		if (!enabled && onFinished != null) onFinished();
	}

	private void Move(Vector3 offset)
	{
		if (mDrag == null) mDrag = GetComponent<UIScrollView>();
		if (mDrag != null) mDrag.MoveRelative(offset);
		else transform.localPosition += offset;
	}

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}

/// <summary>Springs an object to a position; named by generated code only.</summary>
public class SpringPosition : MonoBehaviour
{
	private Vector3 target = Vector3.zero;
	private float strength = 10f;

	private void Update()
	{
		transform.localPosition = NGUIMath.SpringLerp(transform.localPosition, target, strength, RealTime.deltaTime);
		if ((transform.localPosition - target).sqrMagnitude < 0.01f)
		{
			transform.localPosition = target;
			enabled = false;
		}
	}
}

/// <summary>The UI's root: its height in UI units decides how many units a screen pixel is.</summary>
public class UIRoot : MonoBehaviour
{
	public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }
	public enum Constraint { Fit, Fill, FitWidth, FitHeight }

	public int manualWidth = 1280;
	public int manualHeight = 720;
	public int minimumHeight = 320;
	public int maximumHeight = 1536;

	[SerializeField] private Scaling scalingStyle = Scaling.Flexible;

	/// <summary>A desktop: ConstrainedOnMobiles behaves as Flexible.</summary>
	public Scaling activeScaling
	{
		get { return scalingStyle == Scaling.ConstrainedOnMobiles ? Scaling.Flexible : scalingStyle; }
	}

	/// <summary>The screen's height in UI units: the screen's own (clamped) when flexible, else manualHeight.</summary>
	private int activeHeight
	{
		get
		{
			int h = Mathf.Max(2, Screen.height);
			if (activeScaling == Scaling.Flexible) return Mathf.Clamp(h, minimumHeight, maximumHeight);
			return manualHeight;
		}
	}

	private float pixelSizeAdjustment { get { return (float)activeHeight / Mathf.Max(2, Screen.height); } }

	/// <summary>UI units per screen pixel under the object's root, 1 without one.</summary>
	public static float GetPixelSizeAdjustment(GameObject go)
	{
		UIRoot root = NGUITools.FindInParents<UIRoot>(go);
		return root != null ? root.pixelSizeAdjustment : 1f;
	}
}

/// <summary>
/// The camera that sends NGUI's messages. There is no input, so the statics describe the touch
/// being handled only while a caller sets them; Raycast asks the engine's physics through each
/// enabled UICamera's camera.
/// </summary>
public class UICamera : MonoBehaviour
{
	public enum ControlScheme { Mouse, Touch, Controller }

	public class MouseOrTouch
	{
		public Vector2 pos;
		public GameObject current;
	}

	public static UICamera current;
	public static Camera currentCamera;
	public static MouseOrTouch currentTouch;
	public static RaycastHit lastHit;
	public static Vector3 lastWorldPosition = Vector3.zero;

	private static List<UICamera> mList = new List<UICamera>();
	private static MouseOrTouch[] mMouse = { new MouseOrTouch(), new MouseOrTouch(), new MouseOrTouch() };
	private static Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();

	private Camera mCam;

	public Camera cachedCamera { get { if (mCam == null) mCam = GetComponent<Camera>(); return mCam; } }

	public static MouseOrTouch GetMouse(int button) { return mMouse[button]; }

	public static MouseOrTouch GetTouch(int id)
	{
		MouseOrTouch touch;
		if (!mTouches.TryGetValue(id, out touch))
		{
			touch = new MouseOrTouch();
			mTouches.Add(id, touch);
		}
		return touch;
	}

	private void OnEnable() { mList.Add(this); }

	private void OnDisable() { mList.Remove(this); }

	/// <summary>Whether a collider lies under the screen position; the hit is kept in lastHit.</summary>
	public static bool Raycast(Vector3 inPos)
	{
		foreach (UICamera uc in mList)
		{
			Camera cam = uc.cachedCamera;
			if (cam == null || !cam.enabled) continue;
			RaycastHit hit;
			if (Physics.Raycast(cam.ScreenPointToRay(inPos), out hit))
			{
				lastHit = hit;
				lastWorldPosition = hit.point;
				return true;
			}
		}
		lastHit = new RaycastHit();
		return false;
	}
}

/// <summary>Fits a camera's view to the screen rectangle between two transforms; nothing is drawn.</summary>
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
}

/// <summary>Centres the scroll view on the child nearest its middle.</summary>
public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public OnCenterCallback onCenter;

	private GameObject mCenteredObject;

	private void Start() { Recenter(); }

	private void Recenter()
	{
		UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
		if (sv == null || sv.panel == null || transform.childCount == 0) return;
		Vector3[] corners = sv.panel.worldCorners;
		Vector3 center = (corners[2] + corners[0]) * 0.5f;
		Transform closest = null;
		float min = float.MaxValue;
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform t = transform.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float d = (t.position - center).sqrMagnitude;
			if (d < min) { min = d; closest = t; }
		}
		CenterOn(closest, center, sv);
	}

	private void CenterOn(Transform target, Vector3 panelCenter, UIScrollView sv)
	{
		mCenteredObject = target != null ? target.gameObject : null;
		if (target != null)
		{
			Transform panelTrans = sv.panel.cachedTransform;
			Vector3 offset = panelTrans.InverseTransformPoint(target.position) - panelTrans.InverseTransformPoint(panelCenter);
			if (!sv.canMoveHorizontally) offset.x = 0f;
			if (!sv.canMoveVertically) offset.y = 0f;
			offset.z = 0f;
			sv.MoveRelative(-offset);
		}
		if (onCenter != null) onCenter(mCenteredObject);
	}
}
