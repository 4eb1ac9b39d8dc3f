using UnityEngine;

/// <summary>
/// The sound of a widget: SoundController's effect soundID, played when the widget is clicked,
/// pressed or released, or when it shows with its window, as type says. playSound off silences it.
/// </summary>
public class SoundEffect : MonoBehaviour
{
	public uint soundID;
	public SoundEffectType type = SoundEffectType.ButtonClick;
	public bool playSound = true;

	void OnEnable()
	{
		if (type == SoundEffectType.WindowOpen)
		{
			Play();
		}
	}

	void OnClick()
	{
		if (type == SoundEffectType.ButtonClick)
		{
			Play();
		}
	}

	void OnPress(bool pressed)
	{
		if ((pressed && type == SoundEffectType.ButtonPressDown) || (!pressed && type == SoundEffectType.ButtonPressUp))
		{
			Play();
		}
	}

	private void Play()
	{
		if (playSound && soundID != 0)
		{
			SoundController.Instance.PlaySoundEffect(soundID);
		}
	}
}
