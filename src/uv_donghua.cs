/*
 * Scrolls the renderer's material texture horizontally at Offset units per second, pausing updates
 * while the renderer is off-screen.
 */
using UnityEngine;
using XLua;
			
[Hotfix]
public class uv_donghua : MonoBehaviour
{
	public float Offset = 0;
	
	void Update()
	{
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(Time.time * Offset, 0);
	}
	void OnBecameVisible()
	{
		enabled = true;
	}
	void OnBecameInvisible()
	{
		if(enabled)
		{
			enabled=false;
		}
	}
}
