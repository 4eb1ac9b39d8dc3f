// Stand-in for NGUI: the widgets (UIRect, UIWidget, UISprite, UITexture, UILabel) and the atlas and font data they name; they keep their state and draw nothing.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>Base of widgets and panels: anchors and the cached transform.</summary>
public abstract class UIRect : MonoBehaviour
{
	[Serializable]
	public class AnchorPoint
	{
		public Transform target;
		public float relative = 0f;
		public int absolute = 0;

		public AnchorPoint() { }
		public AnchorPoint(float relative) { this.relative = relative; }
	}

	public AnchorPoint leftAnchor = new AnchorPoint();
	public AnchorPoint rightAnchor = new AnchorPoint(1f);
	public AnchorPoint bottomAnchor = new AnchorPoint();
	public AnchorPoint topAnchor = new AnchorPoint(1f);

	private Transform mTrans;
	private GameObject mGo;

	public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }
	public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }

	public abstract float alpha { get; set; }

	/// <summary>Alpha times the alpha of the panel above.</summary>
	internal virtual float finalAlpha
	{
		get
		{
			UIPanel p = transform.parent != null ? NGUITools.FindInParents<UIPanel>(transform.parent.gameObject) : null;
			return p != null ? alpha * p.finalAlpha : alpha;
		}
	}

	internal abstract Vector3[] localCorners { get; }
	public abstract Vector3[] worldCorners { get; }

	private bool isAnchored { get { return leftAnchor.target || rightAnchor.target || topAnchor.target || bottomAnchor.target; } }

	protected virtual void Awake()
	{
		mGo = gameObject;
		mTrans = transform;
	}

	protected virtual void Start() { UpdateAnchors(); }

	/// <summary>The four sides (left, top, right, bottom) in the space of `relativeTo`.</summary>
	internal virtual Vector3[] GetSides(Transform relativeTo)
	{
		Vector3[] c = worldCorners;
		Vector3[] sides = new Vector3[4];
		sides[0] = Vector3.Lerp(c[0], c[1], 0.5f);
		sides[1] = Vector3.Lerp(c[1], c[2], 0.5f);
		sides[2] = Vector3.Lerp(c[2], c[3], 0.5f);
		sides[3] = Vector3.Lerp(c[3], c[0], 0.5f);
		if (relativeTo != null)
			for (int i = 0; i < 4; ++i) sides[i] = relativeTo.InverseTransformPoint(sides[i]);
		return sides;
	}

	/// <summary>Places this rect from its anchor targets' sides.</summary>
	public void UpdateAnchors()
	{
		if (isAnchored) OnAnchor();
	}

	internal abstract void OnAnchor();

	/// <summary>A side of an anchor's target in the parent's space, or null with no target.</summary>
	internal float? AnchorValue(AnchorPoint ap, bool horizontal)
	{
		if (ap.target == null) return null;
		Transform parent = cachedTransform.parent;
		UIRect rect = ap.target.GetComponent<UIRect>();
		float lo, hi;
		if (rect != null)
		{
			Vector3[] sides = rect.GetSides(parent);
			lo = horizontal ? sides[0].x : sides[3].y;
			hi = horizontal ? sides[2].x : sides[1].y;
		}
		else
		{
			Vector3 p = parent != null ? parent.InverseTransformPoint(ap.target.position) : ap.target.position;
			lo = hi = horizontal ? p.x : p.y;
		}
		return Mathf.Lerp(lo, hi, ap.relative) + ap.absolute;
	}
}

/// <summary>A rectangle of the UI with a size, pivot, depth and colour.</summary>
public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	public delegate void OnDimensionsChanged();

	public OnDimensionsChanged onChange;

	[SerializeField] private Color mColor = Color.white;
	[SerializeField] private Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] private int mDepth = 0;

	public bool autoResizeBoxCollider = false;

	private UIPanel mPanel;

	/// <summary>Set when the widget would need drawing again; LateUpdate then fills it.</summary>
	protected bool mChanged = true;

	public Color color
	{
		get { return mColor; }
		set { mColor = value; mChanged = true; }
	}

	public override float alpha
	{
		get { return mColor.a; }
		set { mColor.a = value; mChanged = true; }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { mPivot = value; }
	}

	internal Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(mPivot); } }

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public int width
	{
		get { return mWidth; }
		set { SetDimensions(value, mHeight); }
	}

	public int height
	{
		get { return mHeight; }
		set { SetDimensions(mWidth, value); }
	}

	public virtual Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

	public UIPanel panel { get { if (mPanel == null) CreatePanel(); return mPanel; } }

	/// <summary>Active, enabled, not fully transparent and inside its panel's clip region.</summary>
	public bool isVisible
	{
		get
		{
			if (!enabled || !gameObject.activeInHierarchy || finalAlpha < 0.001f) return false;
			UIPanel p = panel;
			return p == null || p.IsVisible(this);
		}
	}

	internal override Vector3[] localCorners
	{
		get
		{
			Vector2 po = pivotOffset;
			float x0 = -po.x * mWidth, y0 = -po.y * mHeight;
			float x1 = x0 + mWidth, y1 = y0 + mHeight;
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

	public void SetDimensions(int w, int h)
	{
		w = Mathf.Max(w, 2);
		h = Mathf.Max(h, 2);
		if (mWidth == w && mHeight == h) return;
		mWidth = w;
		mHeight = h;
		mChanged = true;
		if (autoResizeBoxCollider) ResizeCollider();
		if (onChange != null) onChange();
	}

	/// <summary>Fits the BoxCollider on the widget to its rectangle.</summary>
	public void ResizeCollider()
	{
		BoxCollider box = GetComponent<BoxCollider>();
		if (box == null) return;
		Vector3[] c = localCorners;
		box.center = Vector3.Lerp(c[0], c[2], 0.5f);
		box.size = new Vector3(mWidth, mHeight, box.size.z);
	}

	/// <summary>The widget's rectangle in its own space.</summary>
	public Bounds CalculateBounds()
	{
		Vector3[] c = localCorners;
		Bounds b = new Bounds(c[0], Vector3.zero);
		for (int i = 1; i < 4; ++i) b.Encapsulate(c[i]);
		return b;
	}

	/// <summary>Finds the panel this widget belongs to.</summary>
	public UIPanel CreatePanel()
	{
		if (mPanel == null) mPanel = NGUITools.FindInParents<UIPanel>(gameObject);
		return mPanel;
	}

	/// <summary>Drops the cached panel and marks the widget for filling again.</summary>
	public void Invalidate(bool includeChildren)
	{
		mPanel = null;
		mChanged = true;
		if (!includeChildren) return;
		foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
			if (w != this) w.Invalidate(false);
	}

	public virtual void MakePixelPerfect()
	{
		Vector3 pos = cachedTransform.localPosition;
		cachedTransform.localPosition = new Vector3(Mathf.Round(pos.x), Mathf.Round(pos.y), pos.z);
	}

	/// <summary>
	/// Where NGUI fills a changed widget's geometry, once a frame. Nothing is drawn here, so the
	/// buffers stay empty; subclasses still get the call to bring their state up to date.
	/// </summary>
	public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }

	protected virtual void LateUpdate()
	{
		if (!mChanged) return;
		mChanged = false;
		OnFill(new BetterList<Vector3>(), new BetterList<Vector2>(), new BetterList<Color32>());
	}

	internal override void OnAnchor()
	{
		Vector3[] c = localCorners;
		Vector3 pos = cachedTransform.localPosition;
		float lt = AnchorValue(leftAnchor, true) ?? pos.x + c[0].x;
		float rt = AnchorValue(rightAnchor, true) ?? pos.x + c[2].x;
		float bt = AnchorValue(bottomAnchor, false) ?? pos.y + c[0].y;
		float tp = AnchorValue(topAnchor, false) ?? pos.y + c[2].y;
		Vector2 po = pivotOffset;
		cachedTransform.localPosition = new Vector3(Mathf.Lerp(lt, rt, po.x), Mathf.Lerp(bt, tp, po.y), pos.z);
		SetDimensions(Mathf.RoundToInt(rt - lt), Mathf.RoundToInt(tp - bt));
	}
}

/// <summary>Sprite and texture base: type, flip and fill.</summary>
public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
	public enum AdvancedType { Invisible, Sliced, Tiled }
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] private float mFillAmount = 1f;
	[SerializeField] private Flip mFlip = Flip.Nothing;

	public AdvancedType rightType = AdvancedType.Sliced;

	public Type type { get { return mType; } set { mType = value; mChanged = true; } }
	public Flip flip { get { return mFlip; } set { mFlip = value; mChanged = true; } }
	public float fillAmount { get { return mFillAmount; } set { mFillAmount = Mathf.Clamp01(value); mChanged = true; } }
}

/// <summary>A sprite of an atlas, named by spriteName.</summary>
public class UISprite : UIBasicSprite
{
	[SerializeField] private UIAtlas mAtlas;
	[SerializeField] private string mSpriteName;

	public UIAtlas atlas
	{
		get { return mAtlas; }
		set { mAtlas = value; mChanged = true; }
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set { mSpriteName = value; mChanged = true; }
	}

	public UISpriteData GetAtlasSprite()
	{
		return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
	}

	/// <summary>Takes the sprite's own size for simple and filled sprites.</summary>
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		if (mType != Type.Simple && mType != Type.Filled) return;
		UISpriteData sp = GetAtlasSprite();
		if (sp == null) return;
		int w = sp.width;
		int h = sp.height;
		if ((w & 1) == 1) ++w;
		if ((h & 1) == 1) ++h;
		SetDimensions(w, h);
	}
}

/// <summary>A widget showing one texture.</summary>
public class UITexture : UIBasicSprite
{
	[SerializeField] private Texture mTexture;
	[SerializeField] private Material mMat;
	[SerializeField] private Rect mRect = new Rect(0f, 0f, 1f, 1f);

	public Texture mainTexture
	{
		get { return mTexture != null ? mTexture : (mMat != null ? mMat.mainTexture : null); }
		set { mTexture = value; mChanged = true; }
	}

	public Material material
	{
		get { return mMat; }
		set { mMat = value; mChanged = true; }
	}

	public Rect uvRect
	{
		get { return mRect; }
		set { mRect = value; mChanged = true; }
	}

	/// <summary>Marks the texture for a redraw.</summary>
	public void SetDirty() { mChanged = true; }

	/// <summary>Takes the texture's own size for simple and filled textures.</summary>
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		if (mType != Type.Simple && mType != Type.Filled) return;
		Texture tex = mainTexture;
		if (tex == null) return;
		int w = Mathf.RoundToInt(tex.width * mRect.width);
		int h = Mathf.RoundToInt(tex.height * mRect.height);
		if ((w & 1) == 1) ++w;
		if ((h & 1) == 1) ++h;
		SetDimensions(w, h);
	}
}

/// <summary>A text widget. The printed size comes from NGUIText's fixed-advance measure.</summary>
public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }
	public enum Overflow { ShrinkContent, ClampContent, ResizeHeight, ResizeFreely }

	[SerializeField] private string mText = "";
	[SerializeField] private int mFontSize = 16;
	[SerializeField] private Color mEffectColor = Color.black;
	[SerializeField] private Overflow mOverflow = Overflow.ShrinkContent;
	[SerializeField] private NGUIText.Alignment mAlignment = NGUIText.Alignment.Automatic;
	[SerializeField] private int mSpacingY = 0;

	public UIFont bitmapFont;
	public bool applyGradient = false;
	public Color gradientTop = Color.white;
	public Color gradientBottom = new Color(0.7f, 0.7f, 0.7f);

	private string mProcessedText;
	private Vector2 mPrintedSize;
	private bool mTextChanged = true;
	private int mProcessedWidth = -1;
	private int mProcessedHeight = -1;

	public string text
	{
		get { return mText; }
		set
		{
			if (value == null) value = "";
			if (mText == value) return;
			mText = value;
			MarkAsChanged();
		}
	}

	public int fontSize { get { return mFontSize; } set { if (mFontSize != value) { mFontSize = value; MarkAsChanged(); } } }
	public int spacingY { get { return mSpacingY; } set { if (mSpacingY != value) { mSpacingY = value; MarkAsChanged(); } } }
	public NGUIText.Alignment alignment { get { return mAlignment; } set { if (mAlignment != value) { mAlignment = value; MarkAsChanged(); } } }
	public Overflow overflowMethod { get { return mOverflow; } set { if (mOverflow != value) { mOverflow = value; MarkAsChanged(); } } }
	public Color effectColor { get { return mEffectColor; } set { mEffectColor = value; mChanged = true; } }

	/// <summary>The text as printed: wrapped to the label's width unless it resizes freely.</summary>
	public string processedText
	{
		get { ProcessText(); return mProcessedText; }
	}

	public Vector2 printedSize
	{
		get { ProcessText(); return mPrintedSize; }
	}

	public override Vector2 localSize
	{
		get { ProcessText(); return base.localSize; }
	}

	private void MarkAsChanged() { mTextChanged = true; mChanged = true; }

	/// <summary>Wraps and measures the text, resizing the label as its overflow method says.</summary>
	private void ProcessText()
	{
		if (!mTextChanged && mProcessedWidth == mWidth && mProcessedHeight == mHeight) return;
		mTextChanged = false;
		UpdateNGUIText();
		if (mOverflow == Overflow.ResizeFreely) NGUIText.rectWidth = 1000000;
		if (mOverflow == Overflow.ResizeFreely || mOverflow == Overflow.ResizeHeight) NGUIText.rectHeight = 1000000;
		mProcessedText = NGUIText.WrapText(mText);
		mPrintedSize = NGUIText.CalculatePrintedSize(mProcessedText);
		if (mOverflow == Overflow.ResizeFreely)
			SetDimensions(Mathf.RoundToInt(mPrintedSize.x), Mathf.RoundToInt(mPrintedSize.y));
		else if (mOverflow == Overflow.ResizeHeight)
			SetDimensions(mWidth, Mathf.RoundToInt(mPrintedSize.y));
		mProcessedWidth = mWidth;
		mProcessedHeight = mHeight;
	}

	/// <summary>Brings the wrapped text and the label's size up to date; no glyphs are made.</summary>
	public override void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		ProcessText();
	}

	/// <summary>Loads this label's settings into NGUIText for measuring.</summary>
	public void UpdateNGUIText()
	{
		NGUIText.fontSize = mFontSize;
		NGUIText.spacingY = mSpacingY;
		NGUIText.alignment = mAlignment;
		NGUIText.bitmapFont = bitmapFont;
		NGUIText.rectWidth = mWidth;
		NGUIText.rectHeight = mHeight;
		NGUIText.finalLineHeight = mFontSize + mSpacingY;
	}

	/// <summary>Moves positions printed from the text's top-left corner into the label's space.</summary>
	public Vector2 ApplyOffset(BetterList<Vector3> verts, int start)
	{
		Vector2 po = pivotOffset;
		float fx = Mathf.Lerp(0f, -mWidth, po.x);
		float fy = Mathf.Lerp(mHeight, 0f, po.y);
		for (int i = start; i < verts.size; ++i)
			verts.buffer[i] = new Vector3(verts.buffer[i].x + fx, verts.buffer[i].y + fy, verts.buffer[i].z);
		return new Vector2(fx, fy);
	}

	/// <summary>The target of the [url=…] link printed under the world position, or null.</summary>
	public string GetUrlAtPosition(Vector3 worldPos)
	{
		string s = processedText;
		if (string.IsNullOrEmpty(s)) return null;
		Vector3 local = cachedTransform.InverseTransformPoint(worldPos);
		Vector2 po = pivotOffset;
		Vector2 fromTopLeft = new Vector2(local.x + po.x * mWidth, local.y - (1f - po.y) * mHeight);
		UpdateNGUIText();
		int index = NGUIText.GetCharacterIndexAt(s, fromTopLeft);
		if (index < 0) return null;
		int open = s.LastIndexOf("[url=", index, StringComparison.Ordinal);
		if (open < 0) return null;
		int close = s.IndexOf("[/url]", open, StringComparison.Ordinal);
		if (close >= 0 && close < index) return null;
		int end = s.IndexOf(']', open);
		return end < 0 ? null : s.Substring(open + 5, end - open - 5);
	}
}

/// <summary>One sprite's rectangle in an atlas.</summary>
[Serializable]
public class UISpriteData
{
	public string name = "Sprite";
	public int width = 0;
	public int height = 0;
	public int borderLeft = 0;
	public int borderRight = 0;
	public int borderTop = 0;
	public int borderBottom = 0;
}

/// <summary>A set of named sprites.</summary>
public class UIAtlas : MonoBehaviour
{
	[SerializeField] private List<UISpriteData> mSprites = new List<UISpriteData>();

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		foreach (UISpriteData sp in mSprites)
			if (sp != null && sp.name == name) return sp;
		return null;
	}

	/// <summary>Names of the sprites that start with the prefix, sorted.</summary>
	internal BetterList<string> GetListOfSprites(string match)
	{
		List<string> names = new List<string>();
		foreach (UISpriteData sp in mSprites)
			if (sp != null && (string.IsNullOrEmpty(match) || sp.name.StartsWith(match, StringComparison.Ordinal))) names.Add(sp.name);
		names.Sort(string.CompareOrdinal);
		BetterList<string> list = new BetterList<string>();
		foreach (string n in names) list.Add(n);
		return list;
	}
}

/// <summary>An emoticon: a character sequence printed as a sprite.</summary>
[Serializable]
public class BMSymbol
{
	public string sequence;
	public string spriteName;
}

/// <summary>A glyph of a bitmap font; named by generated code only.</summary>
[Serializable]
public class BMGlyph
{
}

/// <summary>A bitmap font; named by generated code only.</summary>
[Serializable]
public class BMFont
{
}

/// <summary>A font; its symbols are what NGUIText prints as sprites.</summary>
public class UIFont : MonoBehaviour
{
	[SerializeField] private List<BMSymbol> mSymbols = new List<BMSymbol>();

	public List<BMSymbol> symbols { get { return mSymbols; } }
}

/// <summary>A draw call of a panel; named by generated code only, nothing is drawn.</summary>
public class UIDrawCall : MonoBehaviour
{
	public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }

	public delegate void OnRenderCallback(Material mat);
}
