/*
 * Lists the guilds signed up for the guild battle in a scrolling table. Opening sends a sign-info
 * request, and the reply copies the guild entries into _list and hands their count to the table,
 * which calls SetUI per cell. SetUI fills name, level, member count, points and badge icon from
 * the entry at the cell's slot.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
using Common;
using TableView;
using BELROREN;

public class GuildBattleGamersListWindow : UIWindow
{
    private TableView.TableScrollView<ElementBase> _table;
    private List<GuildBattleSignedGuild> _list = new List<GuildBattleSignedGuild>();
    protected override void OnInit()
    {
        base.OnInit();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;

        // Built anew on each open from the scroll view, its container and the item template inside
        // it.
        _table = new TableScrollView<ElementBase>(GetChildComponent<UIScrollView>("mask/Scroll View"), GetChildComponent<UIWidget>("mask/Scroll View/Container"), GetChildComponent<UIWidget>("mask/Scroll View/Container/Item"), ChatUpdateHelper.GetInstance(_root));

        Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void onCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }

    private void SetUI(ElementBase cell)
    {
        // cell.slot indexes _list, so _list must be filled before setData runs, as
        // onGuildBattleSignInfoRes does.
        GuildBattleSignedGuild info = _list[cell.slot];
        UITexture icon = Helper.GetElement<UITexture>(cell.root, "Sprite/icon");
        UILabel name = Helper.GetElement<UILabel>(cell.root, "name");
        UILabel lv = Helper.GetElement<UILabel>(cell.root, "lv");
        UILabel num = Helper.GetElement<UILabel>(cell.root, "num");
        UILabel score = Helper.GetElement<UILabel>(cell.root, "score");

        name.text = info.name;
        // For example level 5 with 12 of 30 members shows Lv.5 and 12/30.
        lv.text = string.Format("Lv.{0}", info.level);
        num.text = string.Format("{0}/{1}", info.curmember, info.maxmember);
        score.text = info.point.ToString();

        // An icon of zero or less hides the image instead of looking up a badge.
        if (info.icon > 0)
        {
            icon.gameObject.SetActive(true);
            GuildBadge guildbadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(info.icon, true);

            icon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + guildbadge.model) + ".png");

            // Reusing an existing UITextureAlpha keeps a cell filled more than once from getting a
            // second component.
            UITextureAlpha textureAlpha = icon.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + guildbadge.model + ".png")));
        }
        else
        {
            icon.gameObject.SetActive(false);
        }
    }

    private void onGuildBattleSignInfoRes(MemoryStream ms)
    {
        var d = Serializer.Deserialize<CS_PacketBattleSignInfoRes>(ms);
        int id = GuildManager.Instance.SelfGuildId;

        // Replaced, not appended to, so repeated replies do not duplicate rows.
        _list.Clear();
        _list.AddRange(d.guildinfo);

        _table.setData(d.guildinfo.Count, new Action<ElementBase>(SetUI));
    }
}
