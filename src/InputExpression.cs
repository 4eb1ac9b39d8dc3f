/*
 * Pops up a picker that clones a template button once per font symbol and lays the buttons out in
 * rows within the background width. Clicking a button passes that symbol's text sequence to the
 * callback given as the first open parameter.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using BELROREN;

public class InputExpression : UIWindow
{
    private UISprite bgSprite;
	private GameObject button;
    private MyUILabel label;
	private GameObject anchor;
	public MethodCallback2 inputcallback;

	/// <summary>
	/// Holds one button's sequence and its window, so each click forwards its own text to the
	/// window's current inputcallback.
	/// </summary>
	class BtnInfo
	{
		private InputExpression ex;
		public string content;

		public BtnInfo(InputExpression _ex)
		{
			ex = _ex;
		}

		public void Click()
		{
			if(ex.inputcallback!=null)
			{
				ex.inputcallback(content);
			}
        }
	}

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
		if (pars.Length > 0) {
			inputcallback = pars [0] as MethodCallback2;
		}
        GetChildComponent<UIButton>("Container").onClick.Add(new EventDelegate(ArroundClick));
        bgSprite = GetChildComponent<UISprite>("Container/center/SpriteBg");
		anchor = GetChild ("Container/center/SpriteBg/Scroll View/Anchor");
		button = GetChild ("Container/center/SpriteBg/Scroll View/Anchor/Button");
		label = GetChildComponent<MyUILabel> ("Container/center/SpriteBg/Label");
		label.gameObject.SetActive (false);
		FontSymbols sym = label.symbols;
		UIAtlas atlas = sym.atlas;
		List<BMSymbol> syms = sym.symbols;

		int indexx = 0;
		int indexy = 0;
		foreach (BMSymbol s in syms) {
			// The sprite name is cut at the first underscore when one appears after position 0.
			// Symbols whose base sprite is missing from the template's atlas get no button.
			int sub_idx = s.spriteName.IndexOf ("_");
			string sprite_name = s.spriteName;
			if (sub_idx > 0) {
				sprite_name = s.spriteName.Substring (0, s.spriteName.IndexOf ("_"));
			}
            if(button.transform.Find("Sprite").GetComponent<UISprite>().atlas.GetSprite(sprite_name)==null)
            {
               Debugger.Log(sprite_name + " not find");
                continue;
            }
            GameObject obj = UnityEngine.GameObject.Instantiate(button);
			obj.transform.parent = anchor.gameObject.transform;

            obj.transform.localScale = button.transform.localScale;
			var wid = obj.GetComponent<UIWidget> ();
			// Buttons fill left to right, and the row wraps when the next button would pass the
			// background width. With 60-wide buttons and a 200-wide background, buttons centre at
			// x 30, 90 and 150; indexx then reaches 180, and the next row starts one height lower.
			obj.transform.localPosition = new Vector3 (indexx + wid.width/2, indexy - wid.height / 2);
			indexx += wid.width;
			if (indexx + wid.width > bgSprite.width) {
				indexx = 0;
				indexy -= wid.height;
			}
			var spr = obj.transform.Find ("Sprite").GetComponent<UISprite> ();
			spr.spriteName = sprite_name;
			spr.MakePixelPerfect ();
			var btn = obj.GetComponent<UIButton> ();
			BtnInfo info = new BtnInfo (this);
			info.content = s.sequence;
			btn.onClick.Add(new EventDelegate(info.Click));
		}
		// The template is hidden after cloning so only the generated buttons show.
		button.SetActive (false);
		var scroll = GetChildComponent<UIScrollView> ("Container/center/SpriteBg/Scroll View");
		scroll.ResetPosition ();


    }

	void ExpressionClick(string _sequence)
	{
		Debugger.Log (_sequence);
	}

    private void ArroundClick()
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }
}
