/*
 * Cycles a UITexture and its UITextureAlpha mask through paired frame arrays at a fixed rate,
 * looping forever. It destroys itself if either component is missing or textures is empty.
 */
using UnityEngine;

public class UITextureAnimation : LuaBehaviour
{
    public Texture[] textures;
    public Texture[] alphas;
    public float frameRate = 1f;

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
        if (textures.Length > 0)
        {
            // frameRate is frames per second: 4 gives a change every 0.25 s, the first one
            // immediately.
            float time = 1 / frameRate;
            InvokeRepeating("UpdateTexture", 0, time);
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
        // alphas uses the same index as textures, so it must have at least as many entries.
        _textureAlpha.SetAlphaTexture(alphas[_ShowIndex]);

        _ShowIndex++;
        _ShowIndex %= textures.Length;
    }
}
