using UnityEngine;

public class AutoRotate : LuaBehaviour
{
    public float duration;
    public Vector3 axis;

    private float _Speed;

    // Use this for initialization
    private void Start()
    {
        // Rotate takes degrees, so this turns by pi/duration degrees every frame, e.g. duration 2
        // gives about 1.57 per frame.
        _Speed = Mathf.PI / duration;
    }
    
    // Update is called once per frame
    private void Update()
    {
        gameObject.transform.Rotate(axis, _Speed, Space.World);
    }
}
