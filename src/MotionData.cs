/*
 * Holds one timed animation step: which clip to play, when it starts, the point in the clip, how
 * long it lasts and at what speed. Values are set only by the constructor and exposed read-only.
 */
using UnityEngine;

public class MotionData
{
	private string mClipName;

	private float mNormalizedTime;

	private float mBeginTime;

	private float mDuration;

	private float mSpeed;

	public string ClipName
	{
		get
		{
			return this.mClipName;
		}
	}

	public float NormalizedTime
	{
		get
		{
			return this.mNormalizedTime;
		}
	}

	public float BeginTime
	{
		get
		{
			return this.mBeginTime;
		}
	}

	public float Duration
	{
		get
		{
			return this.mDuration;
		}
	}

	public float Speed
	{
		get
		{
			return this.mSpeed;
		}
	}

	/// <summary>
	/// beginTime comes before normalizedTime here, unlike the field order; Analyze passes arguments
	/// in this order.
	/// </summary>
	public MotionData(string clipName, float beginTime, float normalizedTime, float duration, float speed)
	{
		this.mNormalizedTime = normalizedTime;
		this.mBeginTime = beginTime;
		this.mClipName = clipName;
		this.mDuration = duration;
		this.mSpeed = speed;
	}
}
