/*
 * Scrolls the renderer's material texture along both axes at Offsetx and Offsety per second.
 * Because the offset comes from Time.time, it resumes at the current time after being off-screen.
 */
using UnityEngine;
using XLua;
			
[Hotfix]
public class uv_donghua1 : MonoBehaviour
{
	public float Offsetx = 0f;
	public float Offsety=0f;    
	void Update()
	{
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(Time.time * Offsetx, Time.time *Offsety);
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
