using UnityEngine;

/// <summary>
/// 挂在节点上的特效：setEffectId 按特效配置加载特效到本节点下，ShowEffect/HideEffect 控制显示
/// </summary>
public class EffectTarget : MonoBehaviour
{
	public int m_EffectId;
	/// <summary>
	/// 特效相对本节点的位置
	/// </summary>
	public Vector3 m_AdjustPos;
	/// <summary>
	/// 开始时就显示
	/// </summary>
	public bool m_AwakeShow = true;
	public GameObject effect;

	float mShowTime;

	void Start()
	{
		if (m_AwakeShow)
		{
			ShowEffect();
		}
	}

	public void setEffectId(int id)
	{
		if (id == m_EffectId && effect != null)
		{
			return;
		}

		if (effect != null)
		{
			Destroy(effect);
			effect = null;
		}
		m_EffectId = id;
		LoadEffect();
	}

	void LoadEffect()
	{
		if (effect != null || m_EffectId <= 0)
		{
			return;
		}

		effect = Helper.LoadEffect(m_EffectId, transform);
		if (effect != null)
		{
			effect.transform.localPosition = m_AdjustPos;
			effect.SetActive(false);
		}
	}

	/// <summary>
	/// 显示特效；time 大于 0 时显示 time 秒后隐藏
	/// </summary>
	public void ShowEffect(float time = 0f)
	{
		CancelInvoke();
		LoadEffect();
		if (effect == null)
		{
			return;
		}

		effect.transform.localPosition = m_AdjustPos;
		// Turned off first, so a shown effect starts again.
		effect.SetActive(false);
		effect.SetActive(true);
		if (time > 0f)
		{
			Invoke("HideEffect", time);
		}
	}

	/// <summary>
	/// delay 秒后显示；time 大于 0 时再显示 time 秒
	/// </summary>
	public void ShowEffectDelay(float delay, float time)
	{
		CancelInvoke();
		mShowTime = time;
		Invoke("ShowEffectDelayed", delay);
	}

	void ShowEffectDelayed()
	{
		ShowEffect(mShowTime);
	}

	public void HideEffect()
	{
		CancelInvoke();
		if (effect != null)
		{
			effect.SetActive(false);
		}
	}
}
