/*
 * Plays a baby evolution scene. On open, the old baby model is shown through its own avatar camera
 * with a level-up animation and effect. The per-frame update then swaps in the new model and later
 * reveals the OK button. Both steps are timed from one real-time deadline set on open. Closing
 * removes the avatar camera.
 */
using UnityEngine;
using XLua;
using BELROREN;

public class BabyEvolutionWindow : UIWindow {
  private UIButton btnOk;
  private Camera CameraBaby;
  private BabyData m_OldData;
  private BabyData m_NewData;
  private Baby m_Baby;
  private float changetime = 1.7f;
  private float evolutionTime;
  private bool changed;

  protected override void OnInit() {
  }

  protected override void OnDestroy() {
  }

  protected override void OnOpen(params object[] pars) {
    TopUI.Instance.HideAll();
    // Callers must pass the pre-evolution data first and the post-evolution data second.
    m_OldData = (BabyData)pars[0];
    m_NewData = (BabyData)pars[1];
    btnOk = GetChildComponent<UIButton>("Mask/BoardLeft/BtnOk");
    btnOk.gameObject.SetActive(false);
    EventDelegate.Add(btnOk.onClick, OnBtnOkClicked);
    CameraBaby = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Mask/BoardLeft/AvatarShow/TopLeft").transform, GetChild("Mask/BoardLeft/AvatarShow/BottomRight").transform);
    m_Baby = Baby.CreateBaby(m_OldData, CameraBaby.transform, true);
    Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
    m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);

    // Higher evolution stages are shrunk: stage 3 to 0.70, stage 2 to 0.85, and any other stage
    // stays full size. OnUpdate repeats the same table for the new model.
    if (m_Baby.babyData.evol == 3) {
      m_Baby.transform.localScale = new Vector3(0.70f, 0.70f, 0.70f);
    } else if (m_Baby.babyData.evol == 2) {
      m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
    } else {
      m_Baby.transform.localScale = new Vector3(1.00f, 1.00f, 1.00f);
    }

    m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0);
    m_Baby.m_Animator.Play("lvup");
    GameObject fx = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_jinjie_tongyong", CameraBaby.transform);
    fx.transform.localPosition = m_Baby.transform.localPosition;
    fx.transform.localRotation = m_Baby.transform.localRotation;
    fx.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
    Helper.SetLayer(fx, CameraBaby.gameObject.layer);
    // Unscaled real time, so a paused or slowed game still runs the sequence. For example, if the
    // window opens at 100.0 s, the swap is due after 101.7 s and the button after 103.7 s.
    evolutionTime = Time.realtimeSinceStartup + changetime;
    StartUpdate();
    Singleton<TimerManager>.Instance.AddTimer(0.5f, PlaySoundEffect);
  }

  protected override void OnClose() {
    if (CameraBaby) {
      AvatarCameras.Instance.DelCamera(CameraBaby);
    }
  }

  protected override bool OnUpdate(float time) {
    // The changed flag limits the swap to a single time.
    if (!changed && Time.realtimeSinceStartup > evolutionTime) {
      UnityEngine.GameObject.Destroy(m_Baby.gameObject);
      m_Baby = Baby.CreateBaby(m_NewData, CameraBaby.transform, true);
      Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
      m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);
      if (m_Baby.babyData.evol == 3) {
        m_Baby.transform.localScale = new Vector3(0.70f, 0.70f, 0.70f);
      } else if (m_Baby.babyData.evol == 2) {
        m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
      } else {
        m_Baby.transform.localScale = new Vector3(1.00f, 1.00f, 1.00f);
      }
      m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0);
      // Starting the new model's clip 1.7 seconds in continues the level-up motion from where the
      // old model was, instead of restarting it.
      m_Baby.m_Animator.PlayInFixedTime("lvup", 0, changetime);
      changed = true;
    }

    if (Time.realtimeSinceStartup > evolutionTime + 2f) {
      btnOk.gameObject.SetActive(true);
    }
    return false;
  }

  void OnBtnOkClicked() {
    UIManager.ReturnOpenWindow();
  }

  void PlaySoundEffect(params object[] pars) {
    SoundController.Instance.PlaySoundEffect(2077);
  }
}
