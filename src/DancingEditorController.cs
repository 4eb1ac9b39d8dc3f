using System;
using System.Collections;

using UnityEngine;

using XLua;
[GCOptimize]
[LuaCallCSharp]
[ReflectionUse]
public delegate void AudioClipLoadCallback(AudioClip audioClip);
#if !XLUA_GENERAL
[Hotfix]
#endif
public class DancingEditorController : MonoBehaviour {
  public static event MethodCallback1 onStart;
  public static event MethodCallback1 onDestroy;

  public static DancingEditorController Instance { get; private set; }

  void Awake () {
    Instance = this;
  }
  void Start () {
    if (onStart != null)
      onStart ();
  }

  void OnDestroy () {
    if (onDestroy != null)
      onDestroy ();
  }

  public void LoadMusic (string path, AudioClipLoadCallback callback) {
    StartCoroutine (loadMusic (path,callback));
  }

  IEnumerator loadMusic (string path,AudioClipLoadCallback callback) {
    WWW t = new WWW (path);
    yield return t;
    callback (t.GetAudioClip ());
  }

  public void Delay (float duration, MulticastDelegate callback, params object[] arguments) {
    StartCoroutine (delay (duration, callback, arguments));
  }

  IEnumerator delay (float duration, MulticastDelegate callback, params object[] arguments) {
    yield return new WaitForSeconds (duration);
    callback.DynamicInvoke (arguments);
  }

}
