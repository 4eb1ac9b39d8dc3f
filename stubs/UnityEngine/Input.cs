// Stand-in for Unity's engine (UnityEngine.dll): Input (touches, keys, mouse, location) with no device behind it; a host or test sets the state through Input.SetTouches, Input.PressKey, Input.PressMouseButton and Input.SetMousePosition.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Stationary = 2,
		Ended = 3,
		Canceled = 4
	}

	// Only the keys the game names; the values are Unity's.
	public enum KeyCode
	{
		Escape = 27,
		Equals = 61,
		Z = 122
	}

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum LocationServiceStatus
	{
		Stopped = 0,
		Initializing = 1,
		Running = 2,
		Failed = 3
	}

	public struct LocationInfo
	{
		public float latitude { get; internal set; }
		public float longitude { get; internal set; }
		public double timestamp { get; internal set; }
	}

	// No location device: the user has it turned off, and Start leaves it stopped.
	public class LocationService
	{
		public bool isEnabledByUser
		{
			get { return false; }
		}

		public LocationServiceStatus status
		{
			get { return LocationServiceStatus.Stopped; }
		}

		public LocationInfo lastData
		{
			get { return new LocationInfo(); }
		}

		public void Start(float desiredAccuracyInMeters, float updateDistanceInMeters)
		{
		}
	}

	public static class Input
	{
		static readonly LocationService s_Location = new LocationService();
		static Touch[] s_Touches = new Touch[0];
		static Vector3 s_MousePosition;
		// A press counts as "down" during the first frame that asks for it; -1 until then.
		static readonly Dictionary<KeyCode, int> s_KeyDown = new Dictionary<KeyCode, int>();
		static readonly Dictionary<int, int> s_MouseDown = new Dictionary<int, int>();
		static readonly Dictionary<int, int> s_MouseUp = new Dictionary<int, int>();

		public static LocationService location
		{
			get { return s_Location; }
		}

		public static Touch[] touches
		{
			get { return (Touch[])s_Touches.Clone(); }
		}

		public static int touchCount
		{
			get { return s_Touches.Length; }
		}

		public static Touch GetTouch(int index)
		{
			return s_Touches[index];
		}

		public static Vector3 mousePosition
		{
			get { return s_MousePosition; }
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return Take(s_KeyDown, key);
		}

		public static bool GetMouseButtonDown(int button)
		{
			return Take(s_MouseDown, button);
		}

		public static bool GetMouseButtonUp(int button)
		{
			return Take(s_MouseUp, button);
		}

		// Unity's default "Fire1" is the left mouse button (and left ctrl, which is never down here).
		public static bool GetButtonDown(string buttonName)
		{
			if (buttonName == "Fire1")
				return GetMouseButtonDown(0);
			throw new UnityException("Input Button " + buttonName + " is not setup.\n To change the input settings use: Edit -> Settings -> Input");
		}

		// --- set by the host or a test ---

		// The touches of the frames to come, until set again.
		public static void SetTouches(params Touch[] touches)
		{
			s_Touches = touches == null ? new Touch[0] : (Touch[])touches.Clone();
		}

		public static void SetMousePosition(Vector3 position)
		{
			s_MousePosition = position;
		}

		// GetKeyDown(key) answers true during the next frame that asks.
		public static void PressKey(KeyCode key)
		{
			s_KeyDown[key] = -1;
		}

		// A click of the button: down in one frame, up in a later one.
		public static void PressMouseButton(int button, bool down)
		{
			if (down)
				s_MouseDown[button] = -1;
			else
				s_MouseUp[button] = -1;
		}

		static bool Take<K>(Dictionary<K, int> pressed, K key)
		{
			int frame;
			if (!pressed.TryGetValue(key, out frame))
				return false;
			if (frame == -1)
			{
				pressed[key] = Time.frameCount;
				return true;
			}
			if (frame == Time.frameCount)
				return true;
			pressed.Remove(key);
			return false;
		}
	}
}
