/*
 * Places an animated UISprite over each symbol in this label's rendered text and turns clicks into
 * a string callback. OnFill runs the base fill and then UpdateSymbolsSprite, which asks NGUIText
 * for symbol positions and fills the shared buffers. It assigns one pooled child sprite per
 * symbol, trims the extras, and clears the buffers. OnClick turns the current touch into a world
 * point and passes the matched string, or the SetUserStr fallback, to the callback from
 * SetCallBack.
 */
using UnityEngine;

public class MyUILabel : UILabel {
	public delegate void OnClickLabel(string info);

	[SerializeField]
	private FontSymbols m_Symbols;
	[SerializeField]
	private bool m_NeedCollider = false;
	private BetterList<UISprite> mSymbolSprite = new BetterList<UISprite>();
	private BetterList<BMSymbol> mSymbols = new BetterList<BMSymbol>();
	private BetterList<Vector3> mSymbolPos = new BetterList<Vector3>();
	private BetterList<int> mIndexse = new BetterList<int>();
	private BetterList<int> m_RemoveSprite = new BetterList<int>();
	private OnClickLabel m_CallBack;
	private string m_UserStr = string.Empty;

	public FontSymbols symbols {
		get { return m_Symbols; }
	}

	/// <summary>
	/// Collects child UISprites already under the label so UpdateSymbolsSprite reuses them before
	/// creating new ones. It then adds or destroys the BoxCollider to match m_NeedCollider.
	/// </summary>
	protected override void Awake() {
		foreach (Transform child in transform) {
			UISprite sprite = child.gameObject.GetComponent<UISprite>();
			if (sprite != null) {
				mSymbolSprite.Add(sprite);
			}
		}
		autoResizeBoxCollider = true;
		BoxCollider collider = GetComponent<BoxCollider>();
		if (collider == null && m_NeedCollider) {
			collider = gameObject.AddComponent<BoxCollider>();
			collider.size = new Vector3(mWidth,mHeight,1); 
			collider.isTrigger = true;
		} else if (collider != null && !m_NeedCollider) {
			Destroy(collider);
		}
	}

	public override void OnFill (BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) {
		base.OnFill(verts,uvs,cols);
		UpdateSymbolsSprite();
	}

	public void SetUserStr(string str) {
		m_UserStr = str;
	}

	public void SetCallBack(OnClickLabel callBack) {
		m_CallBack = callBack;
	}

	private void OnClick() {
		if (m_CallBack == null) {
			return;
		}
		// The touch is projected at the camera's near clip plane to get the world point
		// GetUrlAtPosition tests.
		Vector3 worldPos = UICamera.currentCamera.ScreenToWorldPoint(new Vector3(UICamera.currentTouch.pos.x, UICamera.currentTouch.pos.y, UICamera.currentCamera.nearClipPlane));
		string str = GetUrlAtPosition(worldPos);
		if (string.IsNullOrEmpty(str)) {
			str = m_UserStr;
		}
		m_CallBack(str);
	}

	private void UpdateSymbolsSprite() {
		UpdateNGUIText();
		NGUIText.PrintSymbolsPositions(processedText, mSymbolPos, mIndexse, mSymbols);
		ApplyOffset(mSymbolPos, 0);
		for (int i = 0; i < mSymbols.size; i++) {
			// Children are created only when there are more symbols than pooled sprites.
			if (i >= mSymbolSprite.size) {
				UISprite sprite = NGUITools.AddChild<UISprite>(gameObject);
				mSymbolSprite.Add(sprite);
			}

			UISprite symbol = mSymbolSprite[i];
			symbol.gameObject.SetActive(true);
			symbol.atlas = m_Symbols.atlas;
			symbol.spriteName = mSymbols[i].spriteName;
			symbol.depth = depth + 1;
			symbol.MakePixelPerfect();
			symbol.transform.localPosition = GetCenterPos(mSymbolPos, mIndexse[i]);
			UISpriteAnimation anim = symbol.gameObject.GetComponent<UISpriteAnimation>();
			if (null == anim) {
				anim = symbol.gameObject.AddComponent<UISpriteAnimation>();
			}
			anim.framesPerSecond = 6;
			anim.loop = true;
			// The prefix keeps the text through the first underscore, so "smile_01" animates
			// frames starting with "smile_"; index > 0 also rejects a leading underscore.
			int index = mSymbols[i].spriteName.IndexOf("_");
			if (index > 0) {
				anim.namePrefix = mSymbols[i].spriteName.Substring(0, mSymbols[i].spriteName.IndexOf("_") + 1);
			} else {
				anim.namePrefix = "dsf3ew3r23423423423";
			}
			
		}
		if (mSymbolSprite.size > mSymbols.size) {
			// Indices are queued from highest down so each RemoveAt in RemoveNoNeedSprite leaves
			// the still-pending lower indices valid.
			for (int i = mSymbolSprite.size - 1; i >= mSymbols.size; i--) {
				m_RemoveSprite.Add(i);
			}
			RemoveNoNeedSprite();
		}
		mSymbolPos.Clear ();
		mIndexse.Clear ();
		mSymbols.Clear ();
	}

	private void RemoveNoNeedSprite() {
		if (m_RemoveSprite.size > 0) {
			for(int i=0; i< m_RemoveSprite.size; ++i) {
				UISprite sprite = mSymbolSprite[m_RemoveSprite[i]];
				sprite.gameObject.SetActive(false);
				mSymbolSprite.RemoveAt(m_RemoveSprite[i]);
			}
			m_RemoveSprite.Clear();
		}
	}

	private Vector3 GetCenterPos(BetterList<Vector3> verts, int index) {
		// Each symbol owns two consecutive entries in verts, so index 3 reads entries 6 and 7 and
		// returns their midpoint; out-of-range indices log and yield zero.
		int start = index << 1;
		int end = start + 1;
		if (start < verts.size && end < verts.size) {
			return Vector3.Lerp(verts[start], verts[end], 0.5f);
		}
		Debug.Log ("Out of range  size : " + verts.size + " index : " + index);
		return Vector3.zero;
	}
}
