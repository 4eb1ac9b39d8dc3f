/*
 * Keeps m_Pfb projected where a ray from m_From toward m_To first hits geometry on layer mask 1
 * within 100 units, and hides it on a miss. Start must record the prefab's scale and the From–To
 * distance, which Update uses as the size reference.
 */
using UnityEngine;
using XLua;
			
[Hotfix]
public class LightProjector : MonoBehaviour {
	public GameObject m_Pfb;
	public Transform m_From;
	public Transform m_To;

	private Vector3 m_DefaultSize;
	private float m_DefaultLength;

	// Use this for initialization
	void Start () {
        m_DefaultSize = m_Pfb.transform.localScale;
        m_DefaultLength = Vector3.Distance(m_From.position, m_To.position);
    }
	
	// Update is called once per frame
	void Update () {
		var dir = m_To.position - m_From.position;

        RaycastHit hit;
        if (Physics.Raycast(m_From.position, dir, out hit, 100.0f, 1) == false)
        {
            m_Pfb.SetActive(false);
            return;
        }

        m_Pfb.SetActive(true);
        // Lifting 0.01 along the normal keeps the prefab slightly off the hit surface.
        var pos = hit.point + hit.normal * 0.01f;
        m_Pfb.transform.position = pos;
        dir = pos - m_From.position;
        var distance = dir.magnitude;


        var upVec = hit.normal.normalized;
        m_Pfb.transform.up = upVec;
        var rightVec = Vector3.Cross(dir, upVec);
        // rightVec is zero when the ray runs along the normal, so only the up alignment is kept;
        // otherwise forward becomes the ray direction flattened onto the surface.
        if (rightVec.sqrMagnitude > 0f)
        {
            m_Pfb.transform.rotation = Quaternion.LookRotation(Vector3.Cross(rightVec, upVec), upVec);
        }

        // yLen is the ray's component along the normal, and it equals the ray length only for a
        // hit straight along the normal.
        var yLen = Mathf.Abs(Vector3.Dot(dir, upVec)) / upVec.magnitude;
        var scale = distance / m_DefaultLength;
        if (yLen == dir.magnitude)
        {
            m_Pfb.transform.localScale = m_DefaultSize * scale;
        }
        else
        {
            // Oblique hits stretch z by length over normal component: at 60° from the normal yLen
            // is half the length, so z gets twice the distance scale while y keeps its default.
            var newScale = dir.magnitude / yLen * scale;
            m_Pfb.transform.localScale = new Vector3(scale * m_DefaultSize.x, m_DefaultSize.y, newScale * m_DefaultSize.z);
        }
    }
}
