/*
 * Displays a broadcast chat card with the sender's head icon, level, name and text, then fades it
 * out. It stays registered for the CHAT_DALABA_HENGFU packet while enabled. It starts invisible
 * through alpha 0 rather than deactivation, so the handler keeps receiving packets. Each packet
 * formats the text and moves the background and head up by the printed text height from offsets
 * taken in Awake. It then sizes the background to the text and restarts the AutoHide fade.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using XLua;

public class SuperHorn2 : LuaBehaviour
{
    public GameObject headroot;

    public UITexture icon;

    public UILabel lv;

    public MyUILabel content;

    public ChatCellBgs chatcellbgs;

    public UIWidget chatcellwidget;

    public UIWidget superbgclickarea;

    /// <summary>
    /// Base head and background positions with the cell widget's height subtracted, computed once
    /// in Awake. Adding the current text height later places both relative to that text.
    /// </summary>
    Vector3 _iconheightdiffvalue;

    Vector3 _bgheightdiffvalue;

    UIWidget _root;

    void Awake()
    {
        _root = this.GetComponent<UIWidget>();

        // For example, background at y 0 and a widget height of 60 give a base of -60, and a text
        // height of 80 then puts the background at y 20.
        _bgheightdiffvalue = chatcellbgs.transform.localPosition + Vector3.down * chatcellwidget.height;

        _iconheightdiffvalue = headroot.transform.localPosition + Vector3.down * chatcellwidget.height;

        Debugger.Log(chatcellbgs.transform.localPosition);
        Debugger.Log(headroot.transform.localPosition);
        Show(false);
    }

    void Start()
    {
        if (superbgclickarea)
        {
            UIEventListener.Get(superbgclickarea.gameObject).onClick = onEmptyClick;
        }
    }

    void onEmptyClick(GameObject a)
    {
        if (Singleton<ChatRecord>.Instance.IsRefuseWork())
        {
            return;
        }

        // Tapping the card opens the world chat channel, but only when no chat window is already
        // open.
        if (UIManager.GetWindow(UINames.ChatWindow.ToString()) == null)
        {
            UIManager.OpenWindow(UINames.ChatWindow.ToString(), ChatChannel.World);
        }
    }

    void Update()
    {

    }

    void OnEnable()
    {
        regionmsg();
    }

    void OnDisable()
    {
        unregionmsg();
    }

    void regionmsg()
    {
        //reg the socket msg callback 
        Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, this.onDaLaBaHengFuRes);
    }

    void unregionmsg()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, this.onDaLaBaHengFuRes);
    }

    void Show(bool show)
    {
        if (show)
        {
            _root.alpha = 1f;
        }
        else
        {
            _root.alpha = 0f;
        }
    }
    void onDaLaBaHengFuRes(System.IO.MemoryStream ms)
    {
        try
        {
            CS_PacketChatDalabaRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketChatDalabaRes>(ms);
            if (packet.res == ret_error_code.ERROR_NONE)
            {
                packet.res = ret_error_code.ERROR_CHAT_NOTICE;
                var cm = ChatMessage.CreateByMsg(packet);
                if (cm == null)
                {
                    return;
                }

                // Stopped by name because it is started by name; the string form of StopCoroutine
                // only stops coroutines started with the string overload.
                this.StopCoroutine("AutoHide");

                UserSimpleInfo sendinfo = ChatManager.Instance.GetUserSimpleInfoBySn(cm.sendusersn);
                ChatSettingInfo skin = DataManager.Instance._chatSettingDatas.ContainsKey(cm.bgcode) ?
                    DataManager.Instance._chatSettingDatas.GetUnit(cm.bgcode) :
                    DataManager.Instance._chatSettingDatas.GetUnit(ChatManager.Instance.DEFAULT_SKIN);

                // {3} is the gender colour (blue for male, purple otherwise) around the name {2},
                // followed by the VIP tag {4} and a newline. Then comes the text {1} in the skin
                // colour {0}, with spaces removed and its first character dropped. VIP level 3
                // gives "[:(153)]".
                content.text = string.Format("[{3}]{2}[-]{4}\n[{0}]{1}[-]", skin.color.Replace(" ", string.Empty).Substring(1), cm.content, sendinfo.name,
                    (sendinfo.gender == GENDER.GENDER_MALE ? "0099FF" : "CC33CC"), sendinfo.viplevel > 0 ? string.Format("[:({0})]", 150 + sendinfo.viplevel) : string.Empty);

                // Printed text height minus one line spacing. Adding 0.5 before the int cast
                // rounds it for SetCellBg, e.g. 47.6 becomes 48.
                float height = content.printedSize.y - content.spacingY;

                chatcellbgs.transform.localPosition = _bgheightdiffvalue + height * Vector3.up;

                headroot.transform.localPosition = _iconheightdiffvalue + height * Vector3.up;

                chatcellbgs.setLabel(content.gameObject);

                chatcellbgs.SetCellBg(skin.id, content.width, (int)(height + 0.5f));

                lv.text = string.Format("Lv.{0}", sendinfo.level);

                RoleData.GetHeadIcon(sendinfo.usersn, icon, sendinfo.icon, sendinfo.iconurl, sendinfo.iconurlmd5);

                Show(true);

                // Each new packet restarts the full visible time.
                this.StartCoroutine("AutoHide");
            }
        }
        catch (System.Exception e)
        {
            Debugger.Log(e);
        }
    }

    IEnumerator AutoHide()
    {
        // The card stays fully visible for 4.5 s, then alpha falls linearly from 1 to 0 over 0.5
        // s. The final assignment guarantees exactly 0 after the loop.
        yield return new WaitForSeconds(4.5f);

        float s = 0.5f;

        float t = 0f;

        while (t <= s)
        {
            yield return new WaitForEndOfFrame();
            t += Time.deltaTime;
            _root.alpha = Mathf.Lerp(1f, 0f, t / s);
        }
        _root.alpha = 0f;
    }
}
