/*
 * Runs a window where a couple either adopts a new baby (boy, girl or random) or recalls one of up
 * to two earlier babies. OnOpen decides which slots to show from BabyManager's current and old
 * baby lists, and builds a preview camera and baby model for each slot it shows. Button clicks
 * only send adopt or callback requests over the TCP channel. The response handlers registered in
 * OnInit then hide the other slots, tween the chosen one and schedule timers that play its
 * animation and reveal the OK button. State shared across these steps lives in the camera, baby,
 * oldbabyid and m_Baby fields, and OnClose releases whatever cameras OnOpen created.
 */
using UnityEngine;
using BELROREN;
using ProtoBuf;

public class BabyAdoptWindow : UIWindow 
{
    /// <summary>
    /// Buttons and layers are looked up again on every OnOpen, so these fields always point at the
    /// current window's children.
    /// </summary>
    UIButton btnAdoptRandom;
    UIButton btnAdoptBoy;
    UIButton btnAdoptGirl;
    UIButton btnCallBackBaby1;
    UIButton btnCallBackBaby2;
    UIButton btnOldBaby;
    UIButton btnNewBaby;
    GameObject layerOldBaby;
    GameObject layerNewBaby;
    UIButton btnOk;
    /// <summary>
    /// Each camera is created only for a slot OnOpen actually shows and stays null otherwise, which
    /// is why every later use is wrapped in a Unity truthiness check.
    /// </summary>
    Camera CameraBoy;
    Camera CameraGirl;
    Camera CameraRandom;
    Camera CameraOldBaby1;
    Camera CameraOldBaby2;
    /// <summary>
    /// Preview models, each parented to its slot camera. m_Baby is whichever one PlayAnimation acts
    /// on, and every path sets it before scheduling PlayAnimation.
    /// </summary>
    Baby babyboy;
    Baby babygirl;
    Baby babyrandom;
    Baby oldbaby1;
    Baby oldbaby2;
    Baby m_Baby;
    GameObject boyLayer;
    GameObject girlLayer;
    GameObject randomLayer;
    GameObject oldBabyLayer1;
    GameObject oldBabyLayer2;
    GameObject genderboy;
    GameObject gendergirl;
    GameObject genderrandom;
    GameObject topleft;
    GameObject rendombabysprite;
    /// <summary>
    /// Ids of the recallable babies captured in OnOpen, so OnBabyCallBackRes can map the server's
    /// babyid back to slot 1 or 2. Entries OnOpen does not fill keep their previous value, starting
    /// at zero.
    /// </summary>
    int[] oldbabyid = new int[2];

    protected override void OnInit()
    {
        // Both handlers are keyed by the SOCIAL_PROTOCOL pair and receive the raw response body as
        // a MemoryStream.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, new HandleMsgCallback(OnBabyAdoptRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, new HandleMsgCallback(OnBabyCallBackRes));
    }

    protected override void OnDestroy()
    {
        // Unregisters with newly built delegates that point at the same two handler methods.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_ADOPT, new HandleMsgCallback(OnBabyAdoptRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_CALLBACK, new HandleMsgCallback(OnBabyCallBackRes));
    }

    /// <summary>
    /// Everything here is redone on each open, because the response handlers hide layers, buttons
    /// and markers during the reveal.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.Show(TopName.Riches);
        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/TopLeft/Return").onClick, new EventDelegate.Callback(OnReturnClicked));
        btnOk = this.GetChildComponent<UIButton>("Container/BtnOk");
        EventDelegate.Add(btnOk.onClick, new EventDelegate.Callback(OnBtnOkClicked));
        // The OK button appears only when a ShowOkBtn timer fires after a successful request.
        btnOk.gameObject.SetActive(false);
        topleft = GetChild("Container/TopLeft");
        btnAdoptRandom = this.GetChildComponent<UIButton>("Container/NewBaby/RandomBaby/BtnAdopt");
        EventDelegate.Add(btnAdoptRandom.onClick, new EventDelegate.Callback(OnAdoptRandomClicked));
        btnAdoptBoy = this.GetChildComponent<UIButton>("Container/NewBaby/Boy/BtnAdopt");
        EventDelegate.Add(btnAdoptBoy.onClick, new EventDelegate.Callback(OnAdoptBoyClicked));
        btnAdoptGirl = this.GetChildComponent<UIButton>("Container/NewBaby/Girl/BtnAdopt");
        EventDelegate.Add(btnAdoptGirl.onClick, new EventDelegate.Callback(OnAdoptGirlClicked));
        btnCallBackBaby1 = this.GetChildComponent<UIButton>("Container/OldBaby/Baby1/BtnAdopt");
        EventDelegate.Add(btnCallBackBaby1.onClick, new EventDelegate.Callback(OnCallBackBaby1Clicked));
        btnCallBackBaby2 = this.GetChildComponent<UIButton>("Container/OldBaby/Baby2/BtnAdopt");
        EventDelegate.Add(btnCallBackBaby2.onClick, new EventDelegate.Callback(OnCallBackBaby2Clicked));
        btnOldBaby = this.GetChildComponent<UIButton>("Container/NewBaby/BtnCallBack");
        EventDelegate.Add(btnOldBaby.onClick, new EventDelegate.Callback(OnOldBabyClicked));
        btnNewBaby = this.GetChildComponent<UIButton>("Container/OldBaby/BtnNewBaby");
        EventDelegate.Add(btnNewBaby.onClick, new EventDelegate.Callback(OnNewBabyClicked));
        layerOldBaby = GetChild("Container/OldBaby");
        layerOldBaby.SetActive(false);
        layerNewBaby = GetChild("Container/NewBaby");
        layerNewBaby.SetActive(true);
        // Both fixed-gender adopt buttons show the same ADOPT_MCASH config value. The random
        // button's price label is not set here.
        this.GetChildComponent<UILabel>("Container/NewBaby/Girl/BtnAdopt/labPrice").text = Helper.GetGlobalConfig("ADOPT_MCASH").ToString();
        this.GetChildComponent<UILabel>("Container/NewBaby/Boy/BtnAdopt/labPrice").text = Helper.GetGlobalConfig("ADOPT_MCASH").ToString();
        rendombabysprite = GetChild("Container/NewBaby/RandomBaby/spriteRandom");
        boyLayer = GetChild("Container/NewBaby/Boy");
        girlLayer = GetChild("Container/NewBaby/Girl");
        randomLayer = GetChild("Container/NewBaby/RandomBaby");
        oldBabyLayer1 = GetChild("Container/OldBaby/Baby1");
        oldBabyLayer2 = GetChild("Container/OldBaby/Baby2");
        genderboy = GetChild("Container/NewBaby/Boy/gender");
        gendergirl = GetChild("Container/NewBaby/Girl/gender");
        genderrandom = GetChild("Container/NewBaby/RandomBaby/gender");
        // Reactivates every element a previous reveal may have hidden, so a reopened window starts
        // fully visible before the branch below trims it.
        topleft.SetActive(true);
        boyLayer.SetActive(true);
        girlLayer.SetActive(true);
        randomLayer.SetActive(true);
        oldBabyLayer1.SetActive(true);
        oldBabyLayer2.SetActive(true);
        btnAdoptBoy.gameObject.SetActive(true);
        btnAdoptGirl.gameObject.SetActive(true);
        btnAdoptRandom.gameObject.SetActive(true);
        btnCallBackBaby1.gameObject.SetActive(true);
        btnCallBackBaby2.gameObject.SetActive(true);
        btnNewBaby.gameObject.SetActive(true);
        genderboy.SetActive(true);
        gendergirl.SetActive(true);
        genderrandom.SetActive(true);
        rendombabysprite.SetActive(true);
        // Picks the layout from the current babies. With none, all three new slots and the old
        // babies are offered. With a male first baby only the girl is offered, and with a female
        // one only the boy. A first entry with any other gender creates no previews.
        if(BabyManager.Instance.MyBabyInfo.Count==0)
        {
            // Each slot camera is added under the parent UI camera and bounded by that slot's
            // TopLeft and BottomRight anchors. The baby is parented to the camera transform and
            // moved to the camera's layer.
            CameraBoy = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Container/NewBaby/Boy/AvatarShow/TopLeft").transform, GetChild("Container/NewBaby/Boy/AvatarShow/BottomRight").transform);
            babyboy = Baby.CreateBaby(new BabyData(GENDER.GENDER_MALE), CameraBoy.transform, true);
            Helper.SetLayer(babyboy.gameObject, CameraBoy.gameObject.layer);
            // Every preview in this class uses this pose: slightly below and 0.67 ahead of its
            // camera, turned 180 degrees about Y.
            babyboy.transform.localPosition = new Vector3(0, -0.06f, 0.67f);
            babyboy.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            babyboy.transform.localEulerAngles = new Vector3(0, -180, 0);
            CameraGirl = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Container/NewBaby/Girl/AvatarShow/TopLeft").transform, GetChild("Container/NewBaby/Girl/AvatarShow/BottomRight").transform);
            babygirl = Baby.CreateBaby(new BabyData(GENDER.GENDER_FEMALE), CameraGirl.transform, true);
            Helper.SetLayer(babygirl.gameObject, CameraGirl.gameObject.layer);
            babygirl.transform.localPosition = new Vector3(0, -0.06f, 0.67f);
            babygirl.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            babygirl.transform.localEulerAngles = new Vector3(0, -180, 0);
            // The random slot gets a camera but no model. Its baby is only built by
            // CreateRandomBaby after a successful random adoption.
            CameraRandom = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Container/NewBaby/RandomBaby/AvatarShow/TopLeft").transform, GetChild("Container/NewBaby/RandomBaby/AvatarShow/BottomRight").transform);
            // Old babies are offered only when the couple has no current baby; the other branches
            // hide the recall entry.
            if(BabyManager.Instance.OldBabyInfo.Count>0)
            {
                btnOldBaby.gameObject.SetActive(true);
                if(BabyManager.Instance.OldBabyInfo.Count>=1)
                {
                    oldbabyid[0] = BabyManager.Instance.OldBabyInfo[0].id;
                    CameraOldBaby1 = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Container/OldBaby/Baby1/AvatarShow/TopLeft").transform, GetChild("Container/OldBaby/Baby1/AvatarShow/BottomRight").transform);
                    oldbaby1 = Baby.CreateBaby(new BabyData(BabyManager.Instance.OldBabyInfo[0]), CameraOldBaby1.transform, true);
                    Helper.SetLayer(oldbaby1.gameObject, CameraOldBaby1.gameObject.layer);
                    oldbaby1.transform.localPosition = new Vector3(0, -0.06f, 0.67f);
                    // Shrinks the model by evolution stage: evol 3 gives 0.7, evol 2 gives 0.85,
                    // anything else keeps 1.0.
                    if (oldbaby1.babyData.evol == 3)
                    {
                        oldbaby1.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                    }
                    else if (oldbaby1.babyData.evol == 2)
                    {
                        oldbaby1.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
                    }
                    else
                    {
                        oldbaby1.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                    }
                    oldbaby1.transform.localEulerAngles = new Vector3(0, -180, 0);
                    UISprite sprite1 = this.GetChildComponent<UISprite>("Container/OldBaby/Baby1/gender");
                    // Male babies get the "nan" sprite set and every other gender the "nv" set,
                    // for the marker, button and base.
                    if (BabyManager.Instance.OldBabyInfo[0].gender == BELROREN.GENDER.GENDER_MALE)
                    {
                        sprite1.spriteName = "pic_child_bbk";
                        btnCallBackBaby1.GetComponent<UISprite>().spriteName = "bt_child_nanbaby";
                        this.GetChildComponent<UISprite>("Container/OldBaby/Baby1/dizuo").spriteName = "pic_child_nanbaby_bg";
                    }
                    else
                    {
                        sprite1.spriteName = "pic_child_nbk";
                        btnCallBackBaby1.GetComponent<UISprite>().spriteName = "bt_child_nvbaby";
                        this.GetChildComponent<UISprite>("Container/OldBaby/Baby1/dizuo").spriteName = "pic_child_nvbaby_bg";
                    }
                    this.GetChildComponent<UILabel>("Container/OldBaby/Baby1/gender/label").text = BabyManager.Instance.OldBabyInfo[0].name;
                    int price1 = 0;
                    // Recall price is level times BABY_GETBACK_COST_LEVEL, plus STAR1 at evol 2 or
                    // STAR2 at evol 3. For example, level 10 with a level cost of 5 and evol 3
                    // with STAR2 of 20 gives 50 + 20 = 70.
                    price1 += BabyManager.Instance.OldBabyInfo[0].level * Helper.GetGlobalConfig("BABY_GETBACK_COST_LEVEL");
                    if (BabyManager.Instance.OldBabyInfo[0].evol == 2)
                    {
                        price1 += Helper.GetGlobalConfig("BABY_GETBACK_COST_STAR1");
                    }
                    else if (BabyManager.Instance.OldBabyInfo[0].evol == 3)
                    {
                        price1 += Helper.GetGlobalConfig("BABY_GETBACK_COST_STAR2");
                    }
                    this.GetChildComponent<UILabel>("Container/OldBaby/Baby1/BtnAdopt/labPrice").text = price1.ToString();
                }
                // With exactly one old baby, slot 1 takes over the random slot's position and slot
                // 2 is hidden instead of filled.
                if(BabyManager.Instance.OldBabyInfo.Count>=2)
                {
                    oldbabyid[1] = BabyManager.Instance.OldBabyInfo[1].id;
                    CameraOldBaby2 = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Container/OldBaby/Baby2/AvatarShow/TopLeft").transform, GetChild("Container/OldBaby/Baby2/AvatarShow/BottomRight").transform);
                    oldbaby2 = Baby.CreateBaby(new BabyData(BabyManager.Instance.OldBabyInfo[1]), CameraOldBaby2.transform, true);
                    Helper.SetLayer(oldbaby2.gameObject, CameraOldBaby2.gameObject.layer);
                    oldbaby2.transform.localPosition = new Vector3(0, -0.06f, 0.67f);
                    if (oldbaby2.babyData.evol == 3)
                    {
                        oldbaby2.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
                    }
                    else if (oldbaby2.babyData.evol == 2)
                    {
                        oldbaby2.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
                    }
                    else
                    {
                        oldbaby2.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                    }
                    oldbaby2.transform.localEulerAngles = new Vector3(0, -180, 0);
                    UISprite sprite2 = this.GetChildComponent<UISprite>("Container/OldBaby/Baby2/gender");
                    if (BabyManager.Instance.OldBabyInfo[1].gender == BELROREN.GENDER.GENDER_MALE)
                    {
                        sprite2.spriteName = "pic_child_bbk";
                        btnCallBackBaby2.GetComponent<UISprite>().spriteName = "bt_child_nanbaby";
                        this.GetChildComponent<UISprite>("Container/OldBaby/Baby2/dizuo").spriteName = "pic_child_nanbaby_bg";
                    }
                    else
                    {
                        sprite2.spriteName = "pic_child_nbk";
                        btnCallBackBaby2.GetComponent<UISprite>().spriteName = "bt_child_nvbaby";
                        this.GetChildComponent<UISprite>("Container/OldBaby/Baby2/dizuo").spriteName = "pic_child_nvbaby_bg";
                    }
                    this.GetChildComponent<UILabel>("Container/OldBaby/Baby2/gender/label").text = BabyManager.Instance.OldBabyInfo[1].name;
                    int price2 = 0;
                    price2 += BabyManager.Instance.OldBabyInfo[1].level * Helper.GetGlobalConfig("BABY_GETBACK_COST_LEVEL");
                    if (BabyManager.Instance.OldBabyInfo[1].evol == 2)
                    {
                        price2 += Helper.GetGlobalConfig("BABY_GETBACK_COST_STAR1");
                    }
                    else if (BabyManager.Instance.OldBabyInfo[1].evol == 3)
                    {
                        price2 += Helper.GetGlobalConfig("BABY_GETBACK_COST_STAR2");
                    }
                    this.GetChildComponent<UILabel>("Container/OldBaby/Baby2/BtnAdopt/labPrice").text = price2.ToString();
                }
                else
                {
                    oldBabyLayer1.transform.localPosition = randomLayer.transform.localPosition;
                    oldBabyLayer2.SetActive(false);
                }
            }
            else
            {
                // With no old babies, the button that switches to the recall page is removed.
                btnOldBaby.gameObject.SetActive(false);
            }
        }
        else if(BabyManager.Instance.MyBabyInfo[0].gender == BELROREN.GENDER.GENDER_MALE)
        {
            CameraGirl = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Container/NewBaby/Girl/AvatarShow/TopLeft").transform, GetChild("Container/NewBaby/Girl/AvatarShow/BottomRight").transform);
            babygirl = Baby.CreateBaby(new BabyData(GENDER.GENDER_FEMALE), CameraGirl.transform, true);
            Helper.SetLayer(babygirl.gameObject, CameraGirl.gameObject.layer);
            babygirl.transform.localPosition = new Vector3(0, -0.06f, 0.67f);
            babygirl.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            babygirl.transform.localEulerAngles = new Vector3(0, -180, 0);
            girlLayer.transform.localPosition = randomLayer.transform.localPosition;
            boyLayer.SetActive(false);
            randomLayer.SetActive(false);
            btnOldBaby.gameObject.SetActive(false);
        }
        else if(BabyManager.Instance.MyBabyInfo[0].gender == BELROREN.GENDER.GENDER_FEMALE)
        {
            CameraBoy = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), GetChild("Container/NewBaby/Boy/AvatarShow/TopLeft").transform, GetChild("Container/NewBaby/Boy/AvatarShow/BottomRight").transform);
            babyboy = Baby.CreateBaby(new BabyData(GENDER.GENDER_MALE), CameraBoy.transform, true);
            Helper.SetLayer(babyboy.gameObject, CameraBoy.gameObject.layer);
            babyboy.transform.localPosition = new Vector3(0, -0.06f, 0.67f);
            babyboy.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            babyboy.transform.localEulerAngles = new Vector3(0, -180, 0);
            // Mirror of the male case: only the boy is offered, placed at the random slot's
            // position.
            boyLayer.transform.localPosition = randomLayer.transform.localPosition;
            girlLayer.SetActive(false);
            randomLayer.SetActive(false);
            btnOldBaby.gameObject.SetActive(false);
        }
        // The window opens on the new-baby page, so the old-baby previews are switched off until
        // OnOldBabyClicked turns them on.
        if (CameraOldBaby1)
        {
            CameraOldBaby1.gameObject.SetActive(false);
        }
        if (CameraOldBaby2)
        {
            CameraOldBaby2.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Hands back every camera this window created. Cameras that were never made are skipped by the
    /// null checks.
    /// </summary>
    protected override void OnClose()
    {
        if (CameraBoy)
        {
            AvatarCameras.Instance.DelCamera(CameraBoy);
        }
        if (CameraGirl)
        {
            AvatarCameras.Instance.DelCamera(CameraGirl);
        }
        if (CameraRandom)
        {
            AvatarCameras.Instance.DelCamera(CameraRandom);
        }
        if (CameraOldBaby1)
        {
            AvatarCameras.Instance.DelCamera(CameraOldBaby1);
        }
        if (CameraOldBaby2)
        {
            AvatarCameras.Instance.DelCamera(CameraOldBaby2);
        }
    }

    void OnReturnClicked()
    {
        // With no current baby, Return sends the enter-couple-house request with false. Otherwise
        // it goes back to the previously open window.
        if(BabyManager.Instance.MyBabyInfo.Count == 0)
        {
            CoupleHouse.SendEnterCoupleHouse(false);
        }
        else
        {
            UIManager.ReturnOpenWindow();
        }
    }

    /// <summary>
    /// Switches to the recall page. Cameras are toggled alongside the layers, since a deactivated
    /// camera GameObject stops drawing previews for the hidden page.
    /// </summary>
    void OnOldBabyClicked()
    {
        layerOldBaby.SetActive(true);
        layerNewBaby.SetActive(false);
        if (CameraBoy)
        {
            CameraBoy.gameObject.SetActive(false);
        }
        if (CameraGirl)
        {
            CameraGirl.gameObject.SetActive(false);
        }
        if (CameraRandom)
        {
            CameraRandom.gameObject.SetActive(false);
        }
        if (CameraOldBaby1)
        {
            CameraOldBaby1.gameObject.SetActive(true);
        }
        if (CameraOldBaby2)
        {
            CameraOldBaby2.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Inverse of OnOldBabyClicked. The adoption response also calls it to make sure the new-baby
    /// page and its cameras are active.
    /// </summary>
    void OnNewBabyClicked()
    {
        layerOldBaby.SetActive(false);
        layerNewBaby.SetActive(true);
        if (CameraBoy)
        {
            CameraBoy.gameObject.SetActive(true);
        }
        if (CameraGirl)
        {
            CameraGirl.gameObject.SetActive(true);
        }
        if (CameraRandom)
        {
            CameraRandom.gameObject.SetActive(true);
        }
        if (CameraOldBaby1)
        {
            CameraOldBaby1.gameObject.SetActive(false);
        }
        if (CameraOldBaby2)
        {
            CameraOldBaby2.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// GENDER_NONE requests a random baby. The server's reply carries the real gender in babyinfo.
    /// </summary>
    void OnAdoptRandomClicked()
    {
        SendBabyAdoptReq(GENDER.GENDER_NONE);
    }
    void OnAdoptBoyClicked()
    {
        SendBabyAdoptReq(GENDER.GENDER_MALE);
    }
    void OnAdoptGirlClicked()
    {
        SendBabyAdoptReq(GENDER.GENDER_FEMALE);
    }

    /// <summary>
    /// Reads the id from BabyManager at click time rather than from oldbabyid. Button 2 is only
    /// visible when a second old baby exists.
    /// </summary>
    void OnCallBackBaby1Clicked()
    {
        SendBabyCallBackReq(BabyManager.Instance.OldBabyInfo[0].id);
    }
    void OnCallBackBaby2Clicked()
    {
        SendBabyCallBackReq(BabyManager.Instance.OldBabyInfo[1].id);
    }

    void OnBtnOkClicked()
    {
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Only sends the request. Nothing on screen changes until OnBabyAdoptRes sees a success code.
    /// </summary>
    void SendBabyAdoptReq(GENDER gender)
    {
        CS_PacketBabyAdoptReq msg = new CS_PacketBabyAdoptReq();
        msg.id1 = PacketID.SOCIAL_PROTOCOL;
        msg.id2 = PacketID2.SOCIAL_COUPLE_BABY_ADOPT;
        msg.gender = gender;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    private void OnBabyAdoptRes(System.IO.MemoryStream ms)
    {
        // Rewinds the stream before protobuf deserialization, which reads from the current
        // position.
        ms.Position = 0;
        CS_PacketBabyAdoptRes msg = Serializer.Deserialize<CS_PacketBabyAdoptRes>(ms);
        // Any result other than ERROR_NONE leaves the window as it was, so the player can try
        // again.
        if (msg.res == ret_error_code.ERROR_NONE)
        {
            // Forces the new-baby page, then hides the recall switch and the top-left return area,
            // so the OK button is the only way out once the reveal starts.
            OnNewBabyClicked();
            SoundController.Instance.PlaySoundEffect(2013);
            btnOldBaby.gameObject.SetActive(false);
            topleft.SetActive(false);
            // Branches on the gender echoed in the response. The random case differs because its
            // model does not exist yet.
            switch (msg.gender)
            {
                case BELROREN.GENDER.GENDER_NONE:
                    // The gender after the callback arrives as pars[0] in CreateRandomBaby.
                    // Timeline: the random slot tweens toward the origin at 1.25 scale, the effect
                    // spawns at 1.9 s, the baby appears and animates at 2 s, and OK shows at 4 s.
                    Singleton<TimerManager>.Instance.AddTimer(2, CreateRandomBaby, msg.babyinfo.gender);
                    Singleton<TimerManager>.Instance.AddTimer(1.9f, ShowRandomEffect);
                    girlLayer.SetActive(false);
                    boyLayer.SetActive(false);
                    btnAdoptRandom.gameObject.SetActive(false);
                    genderrandom.SetActive(false);
                    if (CameraBoy)
                    {
                        CameraBoy.gameObject.SetActive(false);
                    }
                    if (CameraGirl)
                    {
                        CameraGirl.gameObject.SetActive(false);
                    }
                    // iTween moves and scales the whole slot layer, so its label and base follow
                    // the model toward the local origin.
                    iTween.moveTo(randomLayer, 1, 0, new Vector3(0, 0, 0));
                    iTween.scaleTo(randomLayer, 1, 0, new Vector3(1.25f, 1.25f, 1));
                    Singleton<TimerManager>.Instance.AddTimer(4.0f, ShowOkBtn);
                    break;
                // Boy reveal: the other slots and the girl camera are hidden, the boy layer is
                // tweened, its model animates at 2 s and OK appears at 3 s.
                case BELROREN.GENDER.GENDER_MALE:
                    girlLayer.SetActive(false);
                    randomLayer.SetActive(false);
                    btnAdoptBoy.gameObject.SetActive(false);
                    genderboy.SetActive(false);
                    if (CameraGirl)
                    {
                        CameraGirl.gameObject.SetActive(false);
                    }
                    iTween.moveTo(boyLayer, 2, 0, new Vector3(0, 0, 0));
                    iTween.scaleTo(boyLayer, 2, 0, new Vector3(1.25f, 1.25f, 1));
                    // m_Baby must be set before the 2-second PlayAnimation timer fires, since that
                    // method reads only this field.
                    m_Baby = babyboy;
                    Singleton<TimerManager>.Instance.AddTimer(2.0f, PlayAnimation);
                    Singleton<TimerManager>.Instance.AddTimer(3.0f, ShowOkBtn);
                    break;
                // Same sequence as the boy case, applied to the girl slot and babygirl.
                case BELROREN.GENDER.GENDER_FEMALE:
                    boyLayer.SetActive(false);
                    randomLayer.SetActive(false);
                    btnAdoptGirl.gameObject.SetActive(false);
                    gendergirl.SetActive(false);
                    if (CameraBoy)
                    {
                        CameraBoy.gameObject.SetActive(false);
                    }
                    iTween.moveTo(girlLayer, 2, 0, new Vector3(0, 0, 0));
                    iTween.scaleTo(girlLayer, 2, 0, new Vector3(1.25f, 1.25f, 1));
                    m_Baby = babygirl;
                    Singleton<TimerManager>.Instance.AddTimer(2.0f, PlayAnimation);
                    Singleton<TimerManager>.Instance.AddTimer(3.0f, ShowOkBtn);
                    break;
            }
        }
    }

    /// <summary>
    /// Only sends the request. The chosen slot is identified again from the babyid the server
    /// echoes back.
    /// </summary>
    void SendBabyCallBackReq(int babyid)
    {
        CS_PacketBabyCallbackReq msg = new CS_PacketBabyCallbackReq();
        msg.id1 = PacketID.SOCIAL_PROTOCOL;
        msg.id2 = PacketID2.SOCIAL_COUPLE_BABY_CALLBACK;
        msg.babyid = babyid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }

    private void OnBabyCallBackRes(System.IO.MemoryStream ms)
    {
        // Same rewind-then-deserialize pattern as OnBabyAdoptRes; failures also leave the window
        // unchanged.
        ms.Position = 0;
        CS_PacketBabyCallbackRes msg = Serializer.Deserialize<CS_PacketBabyCallbackRes>(ms);
        if (msg.res == ret_error_code.ERROR_NONE)
        {
            // Mirrors the adoption flow on the recall page: it shows that page, removes the switch
            // back to new babies and hides the top-left controls.
            OnOldBabyClicked();
            SoundController.Instance.PlaySoundEffect(2013);
            btnNewBaby.gameObject.SetActive(false);
            topleft.SetActive(false);
            // Matches the returned id against the ids captured in OnOpen. An id matching neither
            // slot skips the reveal and returns straight to the previous window.
            if (msg.babyid==oldbabyid[0])
            {
                oldBabyLayer2.SetActive(false);
                btnCallBackBaby1.gameObject.SetActive(false);
                if (CameraOldBaby2)
                {
                    CameraOldBaby2.gameObject.SetActive(false);
                }
                // Slot 1 grows to 1.25 scale while moving toward the origin, then animates at 2 s
                // and shows OK at 3 s.
                iTween.moveTo(oldBabyLayer1, 2, 0, new Vector3(0, 0, 0));
                iTween.scaleTo(oldBabyLayer1, 2, 0, new Vector3(1.25f, 1.25f, 1));
                m_Baby = oldbaby1;
                Singleton<TimerManager>.Instance.AddTimer(2.0f, PlayAnimation);
                Singleton<TimerManager>.Instance.AddTimer(3.0f, ShowOkBtn);
            }
            else if (msg.babyid == oldbabyid[1])
            {
                oldBabyLayer1.SetActive(false);
                btnCallBackBaby2.gameObject.SetActive(false);
                if (CameraOldBaby1)
                {
                    CameraOldBaby1.gameObject.SetActive(false);
                }
                // Same reveal for slot 2, with slot 1 and its camera hidden.
                iTween.moveTo(oldBabyLayer2, 2, 0, new Vector3(0, 0, 0));
                iTween.scaleTo(oldBabyLayer2, 2, 0, new Vector3(1.25f, 1.25f, 1));
                m_Baby = oldbaby2;
                Singleton<TimerManager>.Instance.AddTimer(2.0f, PlayAnimation);
                Singleton<TimerManager>.Instance.AddTimer(3.0f, ShowOkBtn);
            }
            else
            {
                UIManager.ReturnOpenWindow();
            }
        }
    }

    /// <summary>
    /// Spawns the random-reveal effect under the random camera at a pose just above the baby's, and
    /// gives it that camera's layer. CameraRandom exists only in the no-baby layout, which is the
    /// only one that shows the random button.
    /// </summary>
    void ShowRandomEffect(params object[] pars)
    {
        GameObject effectgo = PrefabManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_baobaosuiji", CameraRandom.transform);
        effectgo.transform.localPosition = new Vector3(0, -0.03f, 0.67f);
        effectgo.transform.localScale = new Vector3(1, 1, 1);
        Helper.SetLayer(effectgo, CameraRandom.gameObject.layer);
    }
    /// <summary>
    /// Called by timer with the response gender in pars[0]. It builds the random model in the same
    /// pose as the other previews, swaps out the placeholder sprite and animates immediately
    /// instead of waiting for another timer.
    /// </summary>
    void CreateRandomBaby(params object[] pars)
    {
        GENDER gender = (GENDER)pars[0];
        babyrandom = Baby.CreateBaby(new BabyData(gender), CameraRandom.transform, true);
        Helper.SetLayer(babyrandom.gameObject, CameraRandom.gameObject.layer);
        babyrandom.transform.localPosition = new Vector3(0, -0.06f, 0.67f);
        babyrandom.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        babyrandom.transform.localEulerAngles = new Vector3(0, -180, 0);
        m_Baby = babyrandom;
        rendombabysprite.SetActive(false);
        PlayAnimation(null);
    }

    /// <summary>
    /// Timer callback that ends every successful reveal. Its button returns to the previous window.
    /// </summary>
    void ShowOkBtn(params object[] pars)
    {
        btnOk.gameObject.SetActive(true);
    }

    /// <summary>
    /// Plays the "daiji_02" clip with sound effect 2076 on whichever baby m_Baby points to. The
    /// pars argument exists only to match the timer callback signature.
    /// </summary>
    void PlayAnimation(params object[] pars)
    {
        m_Baby.PlayAnimation("daiji_02");
        SoundController.Instance.PlaySoundEffect(2076);
    }
}
