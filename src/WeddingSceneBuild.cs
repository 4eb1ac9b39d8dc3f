/*
 * Holds scene object references and exposes the most recently started instance through Ins, which
 * stays null until Start runs.
 */
using UnityEngine;

public class WeddingSceneBuild : LuaBehaviour
{
   
    public GameObject taizi;
	public Camera pangguancam;
	public GameObject ef;
    private static WeddingSceneBuild _ins;
    void Start()
    {
        _ins = this;
    }

    public static WeddingSceneBuild Ins
    {
        get { return _ins; }
    }
}
