/*
 * Hides the right edge of the progress bar's foreground sprite until the bar is full, applying
 * this once at Start and again on each change event it subscribes to.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UIProgressBarEx: MonoBehaviour {
	private UIProgressBar _progress;
	private UISprite _front;

	private void Start() {
        _progress = GetComponent<UIProgressBar>();
        if (_progress != null) {
            EventDelegate.Add(_progress.onChange, OnProgressChanged);
            _front = _progress.foregroundWidget as UISprite;
            UpdateFrontground();
        }
	}

	private void UpdateFrontground() {
		if (_progress == null)   return;
		// Only a value of 1 or more shows the sliced right edge; 0.99 still keeps it invisible.
		if (_progress.value < 1.0f)
			_front.rightType = UIBasicSprite.AdvancedType.Invisible;
		else
			_front.rightType = UIBasicSprite.AdvancedType.Sliced;
	}

    private void OnProgressChanged() {
        this.UpdateFrontground();
    }
}
