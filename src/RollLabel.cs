/*
 * Scrolls a clipped NGUI label back and forth when it is wider than the panel's clip region,
 * pausing half a second at each end. Awake records the start position, clip offset and clip width,
 * and each Update moves the object sideways while shifting the clip offset the opposite way, so
 * the visible window stays put while the text slides.
 */
using UnityEngine;

public class RollLabel : LuaBehaviour
{
	private UIPanel _clipPanel;
	private UILabel _contentLabel;
	private Vector3 _startPos;
	private Vector2 _startClipOffset;
	private float _clipWidth;

	private float _rollSpeed = 10f;
	private bool _isRollingLeft = true;

	private bool _isWaitting;
	private float _waittingTime;

	void Awake()
	{
		_clipPanel = GetComponent<UIPanel>();
		_contentLabel = GetComponentInChildren<UILabel>();

		if (_clipPanel == null)
		{
			Debugger.LogError("The roll label don't have Component UIPanel!");
			return;
		}

		if (_contentLabel == null)
		{
			Debugger.LogError("The roll label don't have Child Component UILabel!");
			return;
		}

		_startPos = transform.localPosition;
		_startClipOffset = _clipPanel.clipOffset;
		_clipWidth = _clipPanel.baseClipRegion.z;
	}

	void Update()
	{
		if (_clipPanel == null || _contentLabel == null)
			return;

		float labelWidth = _contentLabel.width;
		// Example: a clip width of 200 and a label width of 300 give rollWidth 100, limits 54
		// either side of start x, and a 10 second sweep; narrower labels snap back to the start.
		if (labelWidth > _clipWidth + 4f)
		{
			float rollWidth = labelWidth - _clipWidth;
			float minPosX = _startPos.x - rollWidth / 2f - 4f;
			float maxPosX = _startPos.x + rollWidth / 2f + 4f;
			float rollTime = rollWidth / _rollSpeed;

			float alpha = Mathf.InverseLerp(minPosX, maxPosX, transform.localPosition.x);
			float delta = Time.deltaTime / rollTime;
			alpha = _isRollingLeft ? alpha - delta : alpha + delta;

			// Alpha is clamped here; the first frame at an end starts a 0.5 second wait, and later
			// frames count it down before reversing.
			if (alpha <= 0f)
			{
				alpha = 0f;
				if (!_isWaitting)
				{
					_waittingTime = 0.5f;
					_isWaitting = true;
				}
				else
				{
					_waittingTime -= Time.deltaTime;
					if (_waittingTime <= 0f)
					{
						_isWaitting = false;
						_isRollingLeft = false;
					}
				}
			}

			if (alpha >= 1f)
			{
				alpha = 1f;
				if (!_isWaitting)
				{
					_waittingTime = 0.5f;
					_isWaitting = true;
				}
				else
				{
					_waittingTime -= Time.deltaTime;
					if (_waittingTime <= 0f)
					{
						_isWaitting = false;
						_isRollingLeft = true;
					}
				}
			}

			float posX = Mathf.Lerp(minPosX, maxPosX, alpha);
			float offsetX = posX - _startPos.x;

			transform.localPosition = new Vector3(posX, _startPos.y, _startPos.z);
			_clipPanel.clipOffset = _startClipOffset - new Vector2(offsetX, 0f);
		}
		else
		{
			transform.localPosition = _startPos;
			_clipPanel.clipOffset = _startClipOffset;
		}
	}
}
