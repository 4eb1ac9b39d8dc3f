/*
 * Runs the customer-service window: one tab lets the player write a question with up to three
 * photos, and the other shows their newest question with the staff reply. GMWindow owns the tabs
 * and fetches the user's records from GMManager. It hands the records to AnswerWindow and tells
 * AskWindow whether a new question is allowed. AnswerWindow records in pingJiaID any reply that
 * has no rating yet. GMWindow reads it to force ReplyQualityWindow open before the player leaves
 * the answer tab or closes the window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class GMWindow : UIWindow
{
    /// <summary>
    /// Also decides, in OnBtnClose and OnBtnAsk, whether a pending rating must be given first,
    /// since the rating check only applies when the answer tab is showing.
    /// </summary>
    private bool isAsk = true;//为true显示问答界面

    //菜单栏
    private GameObject askTag ;
    private GameObject answerTag;
    private GameObject anserRedDot;

    private AskWindow askWindow;
    private AnswerWindow answerWin;
    private ReplyQualityWindow replyQuality;

    /// <summary>
    /// Latest result of GetUserRecords; it stays null until the first request answers, and
    /// AnswerWindow.SetData treats null as "no questions".
    /// </summary>
    private GMGetUserRecords gmDatas;

    /// <summary>
    /// Component on Root passed to every GMManager request this window makes; one is added if Root
    /// has none.
    /// </summary>
    private MonoBehaviour mono;

    protected override void OnOpen(params object[] pars)
    {
        askTag = GetChild("ToggleAsk/Checkmark");
        answerTag = GetChild("ToggleAnswer/Checkmark");
        anserRedDot = GetChild("AnswerRedDot");

        askWindow = new AskWindow(GetChild("Ask"));
        answerWin = new AnswerWindow(GetChild("Answer"));
        replyQuality = new ReplyQualityWindow(GetChild("PingJia"));
        UIEventListener.Get(GetChild("ToggleAsk")).onClick = OnBtnAsk;
        UIEventListener.Get(GetChild("ToggleAnswer")).onClick = OnBtnAnswer;
        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnBtnClose;
        // Runs before any data arrives, so the ask tab opens first with gmDatas still null.
        UpdateToggle();
        anserRedDot.SetActive(Singleton<GMManager>.Instance.isUnRead);
        mono = Root.GetComponent<MonoBehaviour>();
        if (mono == null) mono = Root.AddComponent<MonoBehaviour>();

        UpdateGMData();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }
    private void UpdateGMData()
    {
        // Fetches the user's records; the newest is at index 0. The flag sent to AskWindow comes
        // from its reply_state, or true when the list is empty, so a first question is always
        // allowed.
        Singleton<GMManager>.Instance.GetUserRecords(mono, (data) => {
            gmDatas = data as GMGetUserRecords;
            bool isReply = gmDatas.userRecordList.Count > 0 ? gmDatas.userRecordList[0].reply_state : true;
            // Only a replied question with no unread reply needs the history lookup, to see
            // whether its first reply still lacks a rating.
            if (gmDatas.userRecordList.Count>0 && isReply && !Singleton<GMManager>.Instance.isUnRead)
                Singleton<GMManager>.Instance.GetRecordHitory(mono, (data2)=> {
                    GMGetRecordHistory records = data2 as GMGetRecordHistory;
                    for (int i = 0; i < records.recordHistorys.Count; i++)
                    {
                        if (records.recordHistorys[i].id == gmDatas.userRecordList[0].id)
                        {
                            //第一条消息的评价还没有，则默认是可以提问的
                            if (string.IsNullOrEmpty(records.recordHistorys[i].reply_infos[0].reply_quality_value))
                                askWindow.LastQustionReply(false, OnAskCallBack);
                        }
                    }
                }, gmDatas.userRecordList[0].parent_id, 0);
            // Also stores OnAskCallBack, which AskWindow calls after a question is submitted.
            askWindow.LastQustionReply(isReply,OnAskCallBack);
        }, 1);
    }
    /// <summary>
    /// Refreshes gmDatas after a submission so the answer tab shows the new question; unlike
    /// UpdateGMData it leaves AskWindow's flag alone, because AskWindow has already blocked further
    /// questions.
    /// </summary>
    private void OnAskCallBack()
    {
        Singleton<GMManager>.Instance.GetUserRecords(mono, (data) => {
            gmDatas = data as GMGetUserRecords;
        }, 1);
    }

    #region Events
    //侧边栏
    private void OnBtnClose(GameObject a)
    {
        // pingJiaID is nonzero only after AnswerWindow found an unrated reply, so closing waits
        // until ReplyQualityWindow has sent the rating.
        if (!isAsk && answerWin.pingJiaID != 0)
        {
            replyQuality.Open();
            replyQuality.SetReplyId(answerWin.pingJiaID, ()=> {
                BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
            });
        }
        else
            BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }
    private void OnBtnAsk(GameObject a)
    {
        //有回复评价的内容
        if (!isAsk && answerWin.pingJiaID != 0)
        {
            replyQuality.Open();
            // Switching back happens after rating, with the same data refresh as the direct path.
            replyQuality.SetReplyId(answerWin.pingJiaID, () => {
                isAsk = true;
                UpdateGMData();
                UpdateToggle();
            });
        }       
        else
        {
            isAsk = true;
            UpdateGMData();
            UpdateToggle();
        }
    }
    private void OnBtnAnswer(GameObject a)
    {
        // No refresh here: the answer tab shows whatever gmDatas holds, which may still be null if
        // the first request has not returned.
        isAsk = false;

        UpdateToggle();
    }
    private void UpdateToggle()
    {
        askTag.SetActive(!isAsk);
        answerTag.SetActive(isAsk);
        if (isAsk)
        {
            askWindow.Open();
            answerWin.Close();
        }
        else
        {
            askWindow.Close();
            answerWin.Open();

            // Opening the answer tab counts as reading the replies, so the local red dot is hidden
            // and a hide message is sent to other listeners.
            answerWin.SetData(gmDatas);

            anserRedDot.SetActive(false);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_GMRedDot, MsgAction.MA_Hide);
        }
    }
    #endregion
}
/// <summary>
/// Question form. Photos are kept as local file paths and uploaded one at a time on submit. Their
/// returned URLs are collected and then sent with the text, name and phone.
/// </summary>
public class AskWindow:ChildWindow
{
    UILabel labelInfo;
    UIInput inputInfo;
    UIInput inputName;
    UIInput inputTel;

    private MonoBehaviour mono;
    //图片
    private GameObject[] photoItem = new GameObject[3];
    /// <summary>
    /// Local paths of the chosen photos, in slot order; at most three fit, one per slot.
    /// </summary>
    List<string> photo = new List<string>();
    /// <summary>
    /// URLs returned by each photo upload during one submission, joined with ";" when the record is
    /// sent.
    /// </summary>
    List<string> urls = new List<string>();

    /// <summary>
    /// Starts false, and only LastQustionReply can set it true, so finishCallback is always
    /// assigned before a submission can call it.
    /// </summary>
    bool lastQustionReply;//最后一个问题是否已经回复

    MethodCallback1 finishCallback;

    public AskWindow(GameObject go) : base(go)
    {
        labelInfo = GetChildComponent<UILabel>("LabelInfo");
        inputInfo = GetChildComponent<UIInput>("InputInfo");
        inputName = GetChildComponent<UIInput>("InputName");
        inputTel = GetChildComponent<UIInput>("InputPhone");
        for (int i = 0; i < 3; i++)
        {
            photoItem[i] = GetChild("Photo" + (i + 1));
            UIEventListener.Get(photoItem[i]).onClick = OnClickPhotoItem;
            UIEventListener.Get(Helper.GetGo(photoItem[i], "DeleteBtn")).onClick = OnClickDeletePhoto;
        }
        UIEventListener.Get(GetChild("ButtonOK")).onClick = OnClickSubmit;
        mono = m_Root.GetComponent<MonoBehaviour>();
        if (mono == null) mono = m_Root.AddComponent<MonoBehaviour>();

        UpdatePhotos();
    }
    public void LastQustionReply(bool b,MethodCallback1 callback)
    {
        lastQustionReply = b;
        finishCallback = callback;
    }

    void UpdatePhotos()
    {
        for (int i = 0; i < photoItem.Length; i++)
        {
            UpdatePhoto(i);
        }
    }
    void UpdatePhoto(int index)
    {
        // Shows the filled slots plus one empty slot to add with. With 1 photo, slot 0 shows the
        // image, slot 1 is the empty add slot and slot 2 is hidden.
        photoItem[index].SetActive(index <= photo.Count);
        if (index < photo.Count)
        {
            // LoadImage resizes the texture to the loaded image, so the 100x100 size only matters
            // if loading fails.
            Texture2D texture = new Texture2D(100, 100);
            byte[] head = System.IO.File.ReadAllBytes(photo[index]);
            texture.LoadImage(head);
            photoItem[index].GetComponentInChildren<UITexture>().mainTexture = texture;
            Helper.GetGo(photoItem[index], "DeleteBtn").SetActive(true);
        }
        else if(index == photo.Count)
        {
            photoItem[index].GetComponentInChildren<UITexture>().mainTexture = null;
            Helper.GetGo(photoItem[index], "DeleteBtn").SetActive(false);
        }           
    }
    #region Photo
    void OnClickPhotoItem(GameObject go)
    {
        // The slot index comes from the object name: "Photo2" gives 1.
        int index = int.Parse(go.name.Substring("Photo".Length)) - 1;
        // A filled slot ignores taps; only the empty slot opens the native photo picker.
        if (index < photo.Count) return;

        ExcuNativeInterface.ExcuNative(PhotoOperateCmd.getPickPhotoRandomSizeCmd(0, 1, 1), NativeCallBack);
    }
    //拍照回调方法
    private void NativeCallBack(Dictionary<string, string> cmd)
    {
        // The native result gives folder and file name separately; they are joined directly, so
        // the folder value must end with a separator.
        GetPhotoPath(cmd["filefloder"] + cmd["filename"]);
    }
    //拍照回调方法
    public void GetPhotoPath(string param)
    {
        string path = param;
        if (!System.IO.File.Exists(path)) return;
        // Appends rather than inserting at the tapped slot; this matches because only the first
        // empty slot is visible.
        photo.Add(path);
        UpdatePhotos();
    }
    void OnClickDeletePhoto(GameObject go)
    {
        // The delete button sits under its PhotoN slot, so the parent's name gives the index;
        // later photos shift left after removal.
        int index = int.Parse(go.transform.parent.name.Substring("Photo".Length)) - 1;

        photo.RemoveAt(index);

        UpdatePhotos();
    }

    #endregion

    #region Submit
    private void OnClickSubmit(GameObject a)
    {
        if (string.IsNullOrEmpty(inputInfo.value))
        {
            labelInfo.color = Color.red;
            TopUI.Instance.ShowTip(Helper.GetLanguage(440), 0.5f);
            return;
        }
        else
        {
            labelInfo.color = Color.white;
        }

        // A phone number is optional, but if given it must have at least 11 characters.
        if (!string.IsNullOrEmpty(inputTel.value) && inputTel.value.Length < 11)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(441), 0.5f);
            return;
        }

        // Blocks a new question while the previous one has no reply or an unread reply.
        if (!lastQustionReply || Singleton<GMManager>.Instance.isUnRead)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(443), 0.5f);
            return;
        }

        urls.Clear();
        UploadPhotoOrSubmitRecord();
    }
    //先上传图片 再提交整个提问
    private void UploadPhotoOrSubmitRecord()
    {
        // Recursive chain: each upload callback removes the first path, refreshes the slots and
        // records the URL before starting the next upload, so the photo list is empty when the
        // record is sent.
        if (photo.Count > 0)
        {
            string path = photo[0];
            Singleton<GMManager>.Instance.SubmitImage(mono, (data) =>
            {
                photo.RemoveAt(0);
                UpdatePhotos();
                urls.Add(data.msg);
                UploadPhotoOrSubmitRecord();
            }, path);
        }
        else
        {
            string url = urls.Count > 0 ? string.Join(";", urls.ToArray()) : string.Empty;
            Singleton<GMManager>.Instance.SubmitRecord(mono, (data) =>
            {
                // Sets lastQustionReply false, so a second question is refused until a fresh
                // UpdateGMData reports a reply.
                finishCallback();
                lastQustionReply = false;
                TopUI.Instance.ShowTip(Helper.GetLanguage(442), 0.5f);
            }, inputInfo.value, inputName.value, inputTel.value, url);
        }
    }

    #endregion
}
/// <summary>
/// Shows the newest question and its reply. When that reply is unrated, its id is put in pingJiaID.
/// </summary>
public class AnswerWindow : ChildWindow
{
    GameObject noQuestion;
    GameObject ansers;
    UIScrollView scrollView;
    UITable table;
    /// <summary>
    /// The three objects in the table are templates: hidden at startup and cloned by QuestionRecord
    /// for each displayed row.
    /// </summary>
    GameObject myQustionPfb;
    GameObject gmAnswerPfb;
    GameObject endLinePfb;

    GMGetUserRecords gmDatas;

    int updateIndex;

    private MonoBehaviour mono;

    //评价的问题id
    public int pingJiaID;

    List<QuestionRecord> records = new List<QuestionRecord>();

    public AnswerWindow(GameObject go) : base(go)
    {
        noQuestion = GetChild("NoQuestion");
        ansers = GetChild("QuestionAnswers");
        scrollView = GetChildComponent<UIScrollView>("QuestionAnswers");
        table = GetChildComponent<UITable>("QuestionAnswers/Table");
        myQustionPfb = GetChild("QuestionAnswers/Table/MyQustion");
        myQustionPfb.SetActive(false);
        gmAnswerPfb = GetChild("QuestionAnswers/Table/GMAnswer");
        gmAnswerPfb.SetActive(false);
        endLinePfb = GetChild("QuestionAnswers/Table/EndLine");
        endLinePfb.SetActive(false);
        mono = m_Root.GetComponent<MonoBehaviour>();
        if (mono == null) mono = m_Root.AddComponent<MonoBehaviour>();
    }
    public void SetData(GMGetUserRecords records)
    {
        scrollView.ResetPosition();
        gmDatas = records;
        if (gmDatas == null || gmDatas.total == 0)
        {
            noQuestion.SetActive(true);
            ansers.SetActive(false);
        }
        else
        {
            noQuestion.SetActive(false);
            ansers.SetActive(true);

            UpdateUI();

            // The true argument asks GMManager to refresh the read state after the answers are
            // shown.
            Singleton<GMManager>.Instance.GetUnreadData(mono, (data) =>
            {
            }, true);//刷新已读
        }
    }
    void UpdateUI()
    {
        // Reset on every refresh, so a stale id cannot force a rating after the reply has been
        // rated.
        pingJiaID = 0;
        // updateIndex is reset to 0, so the entry shown is userRecordList[0], filled into
        // records[0].
        updateIndex = 0;
        if (updateIndex <= records.Count)
        {
            QuestionRecord record = new QuestionRecord(myQustionPfb, gmAnswerPfb, endLinePfb);
            records.Add(record);
        }

        //设置昵称+设置显示
        var userrecord = gmDatas.userRecordList[updateIndex];
        if (userrecord.reply_state)
        {
            // Copied for the closure, so the callback fills the row chosen when the request
            // started.
            int curIndex = updateIndex;
            Singleton<GMManager>.Instance.GetRecordHitory(mono, (data) => {
                // This local shadows the records field, hence this.records below.
                GMGetRecordHistory records = data as GMGetRecordHistory;
                for (int i=0;i< records.recordHistorys.Count; i++)
                {
                    if (records.recordHistorys[i].id == userrecord.id)
                    {
                        this.records[curIndex].SetData(records.recordHistorys[i]);
                        table.Reposition();
                        // An empty quality value on the first reply means it is unrated, so its
                        // reply id becomes the rating target.
                        if (string.IsNullOrEmpty(records.recordHistorys[i].reply_infos[0].reply_quality_value))
                            pingJiaID = records.recordHistorys[i].reply_infos[0].id;
                    }
                }
            }, userrecord.parent_id, 0);
        }            
        else
        {
            // No reply yet: only the question text is shown, with the "waiting" end line.
            records[updateIndex].SetData(userrecord);
            table.Reposition();
        }
    }

    class QuestionRecord
    {
        GameObject qustionObj;
        GameObject answerObj;
        GameObject lineObj;

        RecordContent myQuestion;
        RecordContent gmAnswer;
        UILabel endline;

        public QuestionRecord(GameObject question, GameObject answer, GameObject line)
        {
            // The end line is parented under the question template's parent, the same table as the
            // other clones, so table.Reposition lays out all three.
            qustionObj = PrefabManager.Instantiate(question, question.transform.parent);
            answerObj = PrefabManager.Instantiate(answer, answer.transform.parent);
            lineObj = PrefabManager.Instantiate(line, question.transform.parent);

            myQuestion = new RecordContent(qustionObj);
            gmAnswer = new RecordContent(answerObj);
            endline = lineObj.GetComponentInChildren<UILabel>();
        }
        public void SetData(GMGetRecordHistory.GMRecordHistory record)
        {
            lineObj.SetActive(true);
            myQuestion.SetContent(record.content, true);

            if (record.reply_state && record.reply_infos.Count > 0)
            {
                gmAnswer.SetContent(record.reply_infos[0].content, false);
                endline.text = Helper.GetLanguage(436);
                // Marks the first reply as read on the server once it is displayed.
                Singleton<GMManager>.Instance.UpdateReplyRead(endline, (data)=> { }, record.reply_infos[0].id);
            }
                
            else
            {
                // An empty string makes RecordContent hide the answer bubble.
                gmAnswer.SetContent(string.Empty, false);
                endline.text = Helper.GetLanguage(435);
            }
        }
        public void SetData(GMGetUserRecords.GMUserRecord record)
        {
            lineObj.SetActive(true);
            myQuestion.SetContent(record.content, true);
            gmAnswer.SetContent(string.Empty, false);
            endline.text = Helper.GetLanguage(435);
        }
        public void Hide()
        {
            qustionObj.SetActive(false);
            answerObj.SetActive(false);
            lineObj.SetActive(false);
        }
        class RecordContent
        {
            GameObject root;
            UITexture icon;
            UILabel content;
            UISprite frame;
            UISprite sp;

            int deltaHeight;
            public RecordContent(GameObject go)
            {
                root = go;
                icon = go.GetComponentInChildren<UITexture>();
                content = go.GetComponentInChildren<UILabel>();
                frame = Helper.GetElement<UISprite>(go, "Frame");
                sp = Helper.GetElement<UISprite>(go, "Sprite");
                // Padding around the text, taken from the prefab's starting sizes, so the frame
                // can be resized to any text length.
                deltaHeight = frame.height - content.height;
            }
            public void SetContent(string str,bool self = true)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    root.SetActive(true);
                    content.text = str;
                    // NGUIText needs the label's settings loaded before CalculatePrintedSize. For
                    // example, with label height 40 and frame height 80, deltaHeight is 40, and a
                    // printed height of 72 gives a frame of 112.
                    content.UpdateNGUIText();
                    NGUIText.rectWidth = content.width;
                    NGUIText.finalLineHeight = content.fontSize + content.spacingY;
                    Vector2 realSize = NGUIText.CalculatePrintedSize(str);
                    frame.height = (int)realSize.y + deltaHeight;
                    // Only the player's own bubble gets the gender-based background and the
                    // player's head icon; the staff bubble keeps its prefab icon.
                    if (self)
                    {
                        sp.spriteName = RoleManager.Instance.SelfData.Gender == Gender.Boy? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
                        RoleData.GetHeadIcon(RoleManager.Instance.UID, icon, RoleManager.Instance.SelfData.HeadIcon, RoleManager.Instance.SelfData.HeadIconUrl, RoleManager.Instance.SelfData.HeadIconMd5);
                    }                        
                }
                else
                {
                    root.SetActive(false);
                }
            }
        }
    }
}
//客服
public class ReplyQualityWindow : ChildWindow
{
    GameObject[] stars;
    /// <summary>
    /// Index of the highest lit star, 0 to 2; 2 lights all three and is the default, restored by
    /// SetReplyId.
    /// </summary>
    int star = 2;
    int replyId;
    private MethodCallback1 finishCallback;
    MonoBehaviour mono;
    public ReplyQualityWindow(GameObject go) : base(go)
    {
        stars = new GameObject[3];
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i] = GetChild(string.Format("Star_{0}", i));
            UIEventListener.Get(GetChild(string.Format("BG_{0}", i))).onClick = OnBtnStar;
        }

        UIEventListener.Get(GetChild("OK")).onClick = OnBtnOK;

        mono = m_Root.GetComponent<MonoBehaviour>();
        if (mono == null) mono = m_Root.AddComponent<MonoBehaviour>();
    }
    public void SetReplyId(int id, MethodCallback1 callBack)
    {
        star = 2;
        replyId = id;
        finishCallback = callBack;
        UpdateStars();
    }
    void UpdateStars()
    {
        for (int i = 0; i < stars.Length; i++)
        {
            // A star is lit when its index is at most star: star 1 lights stars 0 and 1.
            stars[i].SetActive(i <= star);
        }
    }

    private void OnBtnOK(GameObject go)
    {
        // Sends 2 - star, so three stars send 0 and one star sends 2. The window closes and the
        // caller continues only after the server answers.
        Singleton<GMManager>.Instance.ReplyQuality(mono, (data) => {
            Close();
            finishCallback();
        }, replyId, 2 - star);
    }
    void OnBtnStar(GameObject go)
    {
        // Clicking background "BG_1" sets star to 1.
        star = int.Parse(go.name.Substring("BG_".Length));
        UpdateStars();
    }
}
