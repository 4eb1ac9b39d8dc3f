/*
 * Shows the progress of an upload handle passed as the first OnOpen argument. Each update reads
 * the handle's progress, writes it as a whole percent and slides the progress object from its
 * starting local position toward the origin. Cancel closes the window and destroys the handle's
 * object.
 */
using UnityEngine;
using BELROREN;
using Common;

public class UpFileProgress : UIWindow {

	UpMediaFileToWWW _handle;
	GameObject _progress;
	UILabel _progressLabel;
	UIButton _closeButton;
	Vector3 _beginpos;
	Vector3 _endpos;
	float _curf;

	protected override void OnInit ()
	{
		base.OnInit ();
	}

	protected override void OnDestroy ()
	{
		base.OnDestroy ();
	}

	protected override void OnOpen (params object[] pars)
	{
		base.OnOpen (pars);

		// The first argument is expected to be the upload handle; OnUpdate uses it without a null
		// check.
		_handle = pars [0] as UpMediaFileToWWW;

		_progress = GetChild ("mask/Board/progress");
		_progressLabel = GetChildComponent<UILabel> ("mask/Board/progresslab");
		_closeButton = GetChildComponent<UIButton> ("mask/Cancel");
		EventDelegate.Add (_closeButton.onClick, new EventDelegate (onNoClick));

		_beginpos = _progress.transform.localPosition;
		_endpos = Vector3.zero;
		_progressLabel.text = string.Format ("{0}%", (int)(_curf * 100));
		// Lerp with 0 keeps the start position; with 0.5 the bar sits halfway to the origin.
		_progress.transform.localPosition = Vector3.Lerp (_beginpos, _endpos, _curf);
		StartUpdate ();
	}

	protected override void OnClose ()
	{
		base.OnClose ();
	}
	
	protected override bool OnUpdate (float time)
	{
		_curf = _handle.GetProgress ();
		// The percent is truncated, so 0.456 shows as 45%.
		_progressLabel.text = string.Format ("{0}%", (int)(_curf * 100));
		_progress.transform.localPosition = Vector3.Lerp (_beginpos, _endpos, _curf);
		return false;
	}

	void onNoClick(){

		UIManager.CloseWindow (_configData.winName, true);
		Object.Destroy (_handle.gameObject);
	}

}
