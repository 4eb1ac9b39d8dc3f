using UnityEngine;
using System.Collections.Generic;
// should put all shaders like bloom(image effect shaders) into shaders
public class RetainShader : LuaBehaviour {
    public Shader[] shaders;
    public static bool UIDrawCallNeedHotFix = true;
    
    public static Dictionary<string, Shader> mShadersDic = new Dictionary<string, Shader>();
    void Awake()
    {
        // The object survives scene loads so the shaders stay referenced.
        DontDestroyOnLoad(gameObject);
        for (int i = 0; i < shaders.Length; i++ )
        {
            // Keyed by shader name; a later duplicate name overwrites the earlier entry.
            mShadersDic[shaders[i].name] = shaders[i];
        }
    }
}
