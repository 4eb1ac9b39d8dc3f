/*
 * Builds a name-to-Transform map in Awake from the first direct child whose name starts with "Bip"
 * plus all its descendants, and answers lookups by name, returning null for unknown names.
 */
using UnityEngine;
using System.Collections.Generic;

public class Bones : LuaBehaviour
{
    private Dictionary<string, Transform> _Bones;

    private void Awake()
    {
        _Bones = new Dictionary<string, Transform>();
        Transform bip = null;
        foreach (Transform child in transform)
        {
            if (child.name.StartsWith("Bip"))
            {
                bip = child;
                _Bones.Add(bip.name, bip);
                // Only the first matching child is used; later "Bip" siblings are ignored.
                break;
            }
        }
        if (bip != null)
            CheckBones(bip);
    }

    // Use this for initialization
    private void Start()
    {
    }

    // Update is called once per frame
    private void Update()
    {

    }

    private void CheckBones(Transform trans)
    {
        foreach (Transform child in trans)
        {
            // Dictionary.Add throws if two bones share a name.
            _Bones.Add(child.name, child);
            CheckBones(child);
        }
    }

    public Transform GetBone(string name)
    {
        return _Bones.ContainsKey(name) ? _Bones[name] : null;
    }

    public Transform this[string name]
    {
        get { return _Bones.ContainsKey(name) ? _Bones[name] : null; }
    }
}
