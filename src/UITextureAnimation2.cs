/*
 * Shows a UITexture and its UITextureAlpha mask frame by frame, each frame for its own time and
 * looping forever. The first frame appears after firstDelay, and each UpdateTexture call schedules
 * the next.
 */
using UnityEngine;

public class UITextureAnimation2 : LuaBehaviour
{
    public Texture[] textures;
    public Texture[] alphas;
	public float[]   showTimes;
	public float firstDelay;

    UITexture _texture;
    UITextureAlpha _textureAlpha;

    void Awake()
    {
        _texture = GetComponent<UITexture>();
        _textureAlpha = GetComponent<UITextureAlpha>();

        if (_texture == null || _textureAlpha == null)
        {
            Destroy(this);
        }
    }

    // Use this for initialization
    void Start()
    {
        // An empty textures array destroys the component instead of starting.
        if (textures.Length > 0)
        {
          	Invoke("UpdateTexture",firstDelay);
        }
        else
        {
            Destroy(this);
        }
    }

	int _ShowIndex;
    void UpdateTexture()
    {
        _texture.mainTexture = textures[_ShowIndex];
        _texture.SetDirty();
        _textureAlpha.SetAlphaTexture(alphas[_ShowIndex]);

        // Scheduled before the index advances, so showTimes[i] is how long frame i stays:
        // showTimes {1, 2} shows frame 0 for 1 s and frame 1 for 2 s. showTimes and alphas need an
        // entry for every texture.
        Invoke("UpdateTexture",showTimes[_ShowIndex]);

        _ShowIndex++;
        _ShowIndex %= textures.Length;
    }
}
