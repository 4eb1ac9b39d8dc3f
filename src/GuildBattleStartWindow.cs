/*
 * A guild-battle window whose five buttons each trigger one action. They create a guild-battle
 * room on a random stage, compress or decompress a replay file in the museum directory, request
 * replays for four fixed players, or go back. Once the room slot list arrives, GuildBattleMgr
 * loads its stored data and the game is started. GetGameScoreRes takes one in-game score reply and
 * feeds it to the current room three times, once per slot, each with a random score.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class GuildBattleStartWindow : UIWindow
{
    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, new HandleMsgCallback(GetRoomSlotlistRes));
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, new HandleMsgCallback(GetRoomSlotlistRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        TopUI.Instance.HideAll();
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = new UIEventListener.VoidDelegate(Test1);
        UIEventListener.Get(GetChild("mask/ButtonOK (1)")).onClick = new UIEventListener.VoidDelegate(Test2);
        UIEventListener.Get(GetChild("mask/ButtonOK (2)")).onClick = new UIEventListener.VoidDelegate(Test3);
        UIEventListener.Get(GetChild("mask/ButtonOK (3)")).onClick = new UIEventListener.VoidDelegate(Test4);
        UIEventListener.Get(GetChild("mask/ButtonOK (4)")).onClick = new UIEventListener.VoidDelegate(Test5);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    //======================   协议   ============================
    private void Test1(GameObject a)
    {
        CS_PacketRoomCreateReq pack = new CS_PacketRoomCreateReq();
        pack.id1 = PacketID.ROOM_PROTOCOL;
        pack.id2 = PacketID2.ROOM_CREATE;
        pack.roomname = Helper.GetLanguage(9049);
        pack.gamemode = GAMEMODE.GUILDBATTLE_GAMEMODE_CLASSIC;
        pack.passwd = "dsfdsf";
        pack.randstage = true;
        // Only scenes whose jurisdiction is 0 are candidates for the random stage.
        var values = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
        List<int> list2 = new List<int>();
        foreach (SceneInfo info in values)
        {
            if (info.jurisdiction == 0)
            {
                list2.Add(info.id);
            }
        }
        // The integer Random.Range excludes its upper bound, so index falls in 0 to Count - 1. At
        // least one candidate scene is needed, or list2[index] throws.
        int index = UnityEngine.Random.Range(0, list2.Count);
        pack.stage = list2[index];
        pack.randmusic = false;
        pack.musicdiff = 1;
        pack.roomkind = ROOMKIND.ROOMKIND_GUILDBATTLE;
        pack.musicid = 20016;
        Singleton<Client>.Instance._tcpClient.Channel.Send(pack);

    }

    private void Test2(GameObject a)
    {
        SevenZipHelper.CompressFile(Singleton<DirContainer>.Instance.museum + "/guildbattletmp.replay", Singleton<DirContainer>.Instance.museum + "/tmp.7z");
    }

    private void Test3(GameObject a)
    {
        SevenZipHelper.DecompressFile(Singleton<DirContainer>.Instance.museum + "/tmp.7z", Singleton<DirContainer>.Instance.museum + "/tmp.replay");
    }

    private void Test4(GameObject a)
    {
        // Each of the four requests asks for replay id 1 for a different player serial and is sent
        // on its own.
        CS_PacketBattleReplayReq req = new CS_PacketBattleReplayReq();
        req.id1 = PacketID.GUILD_PROTOCOL;
        req.id2 = PacketID2.GUILD_BATTLE_REPLAY;
        req.id = 1;
        req.playersn = 10051786;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        CS_PacketBattleReplayReq req1 = new CS_PacketBattleReplayReq();
        req1.id1 = PacketID.GUILD_PROTOCOL;
        req1.id2 = PacketID2.GUILD_BATTLE_REPLAY;
        req1.id = 1;
        req1.playersn = 10052495;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req1);
        CS_PacketBattleReplayReq req2 = new CS_PacketBattleReplayReq();
        req2.id1 = PacketID.GUILD_PROTOCOL;
        req2.id2 = PacketID2.GUILD_BATTLE_REPLAY;
        req2.id = 1;
        req2.playersn = 10051805;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req2);
        CS_PacketBattleReplayReq req3 = new CS_PacketBattleReplayReq();
        req3.id1 = PacketID.GUILD_PROTOCOL;
        req3.id2 = PacketID2.GUILD_BATTLE_REPLAY;
        req3.id = 1;
        req3.playersn = 10051788;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req3);
        GuildBattleMgr battleMgr = Singleton<GuildBattleMgr>.Instance;
    }

    private void Test5(GameObject a)
    {
        UIManager.ReturnOpenWindow();
    }

    //==================== 数据解析 ==========================
    private void GetRoomSlotlistRes(MemoryStream ms)
    {
        // Data from GuildBattleMgr is loaded before the start request, so the battle begins with
        // it in place.
        Singleton<GuildBattleMgr>.Instance.LoadTmpData();
        Room.StartGameReq(0);
    }

    private void GetGameScoreRes(MemoryStream ms)
    {
        CS_PacketGameInGameRes protocol = Serializer.Deserialize<CS_PacketGameInGameRes>(ms);
        // The same deserialized packet is reused on every pass. Only slot and echo.score change,
        // to slots 1, 2 and 3.
        for (int i = 0; i < 3; i++)
        {
            MemoryStream stream = new MemoryStream();
            protocol.slot = i + 1;
            // The integer Random.Range excludes the upper bound, so each score is 10 to 999.
            protocol.echo.score = UnityEngine.Random.Range(10, 1000);
            Serializer.Serialize(stream, protocol);
            // The stream is rewound after writing so that GetGameScoreRes reads the packet from
            // its start.
            stream.Position = 0L;
            Room.CurrentRoom.GetGameScoreRes(stream);
        }
    }
}
