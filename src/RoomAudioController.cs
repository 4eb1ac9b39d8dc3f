/*
 * Streams microphone audio to the room over UDP while singing, feeds received UDP audio into the
 * room's receive buffer, and measures the link by sending a 12-byte probe every 0.2 seconds. Awake
 * subscribes the TCP and dispatcher handlers, and OnDestroy removes them and stops singing or
 * receiving if either is still active. StartSing and StartRecive each start the CheckNetDelay
 * loop, which ends on the first tick where both flags are false. Incoming 12-byte packets go to
 * ReceiveCheckNet. The loop turns their delivery ratio and average delay into a level, and
 * ShowNetDelayTip shows that level locally and, for the lead singer or anchor, sends it to the
 * server over TCP.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.IO;
using BELROREN;

public class RoomAudioController : LuaBehaviour
{
    SortedList<float, float> _tempVoices = new SortedList<float, float>();

    bool _isSing;
    bool _isReceive;

    /// <summary>
    /// The newest probe delays in seconds, kept at no more than five entries by ReceiveCheckNet and
    /// averaged by CheckNetDelay.
    /// </summary>
    List<double> delayTimes = new List<double>();
    /// <summary>
    /// Probe counters: sendTimes counts probes sent by CheckNetDelay and reciveTimes counts 12-byte
    /// packets received, and their ratio is the delivery rate.
    /// </summary>
    int sendTimes;
    int reciveTimes;
    /// <summary>
    /// Seconds left before the local lag tip is hidden; ShowNetDelayTip sets it to 2 and
    /// CheckHideDelyTip counts it down.
    /// </summary>
    float showTime;
    /// <summary>
    /// Seconds left for the singer lag display; ShowSingerDelay sets it to 2 and counts it down.
    /// </summary>
    float singerShowTime;
    /// <summary>
    /// Handle of the running ShowSingerDelay coroutine, kept so that a new level replaces the
    /// current display instead of running alongside it.
    /// </summary>
    Coroutine sdc;
    // Use this for initialization
    void Awake()
    {
        // Each handler registered here must be unregistered in OnDestroy with the same arguments.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_IAM_KA, OnPacketIAMKARes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_SingMusicStart, MusicStart);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, OnReceiveUdpData);
    }


    void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_IAM_KA, OnPacketIAMKARes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_SingMusicStart, MusicStart);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_RcvUdpBuffer, OnReceiveUdpData);

        // Stops any active recording or reception so the microphone and receive buffer do not keep
        // calling into a destroyed component.
        if(_isSing)
        {
            StopSing();
        }

        if(_isReceive)
        {
            StopRecive();
        }
    }

    public void StartSing()
    {
        // Repeated calls while singing are ignored, so recording is not started a second time.
        if(_isSing)
        {
            return;
        }
        _isSing = true;

        // OnStartSing runs when recording begins, UpdateVolume receives levels, and OnRecordAudio
        // receives each captured chunk.
        Room.CurrentRoom._micRecord.StartRecord(OnStartSing, UpdateVolume, OnRecordAudio);
        StopCoroutine(CheckNetDelay());
        StartCoroutine(CheckNetDelay());
    }

    public void StopSing()
    {
        // Room.CurrentRoom may already be null here; the flag is cleared either way.
        if (Room.CurrentRoom != null)
        {
            Room.CurrentRoom._micRecord.StopRecord();
        }
        _isSing = false;
    }

    void MusicStart(object[] args)
    {
    }

    void OnStartSing()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingStart);
    }

    void UpdateVolume(float volume)
    {
    }

    /// <summary>
    /// Wraps each captured chunk in an AudioUDPPackage with its position and begin and end times,
    /// serializes it with protobuf and sends it through the room's UDP client.
    /// </summary>
    void OnRecordAudio(byte[] buff, int length, int pos, int beginTime, int endTime)
    {
        AudioUDPPackage package = new AudioUDPPackage();

        // Copies only the first length bytes, so the payload holds exactly length bytes whatever
        // the size of buff.
        byte[] newBuffer = new byte[length];
        Array.Copy(buff, 0, newBuffer, 0, length);

        package.buffer = newBuffer;
        package.length = length;
        package.pos = pos;
        package.begin = beginTime;
        package.end = endTime;

        MemoryStream m = new MemoryStream();

        ProtoBuf.Serializer.Serialize<AudioUDPPackage>(m, package);

        // GetBuffer returns the stream's whole backing array, which can be longer than the data
        // written, so only m.Length bytes are sent.
        Room.CurrentRoom._udpClient.Send(m.GetBuffer(), (int)m.Length);
    }

    public void StartRecive()
    {
        if(_isReceive)
        {
            return;
        }
        _isReceive = true;

        // OnUdpAudioStartPlay is called back when buffered audio starts playing.
        Room.CurrentRoom._receiveAudioBuffer.StartReceive(OnUdpAudioStartPlay);
        StopCoroutine(CheckNetDelay());
        StartCoroutine(CheckNetDelay());
    }

    public void StopRecive()
    {
        if (Room.CurrentRoom != null)
        {
            Room.CurrentRoom._receiveAudioBuffer.StopReceive();
        }
        _isReceive = false;
    }

    void OnUdpAudioStartPlay()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingUdpStartPlay);
    }

    void OnReceiveUdpData(object[] pars)
    {
        // pars[0] is the raw datagram and pars[1] is its length.
        byte[] udpBuffer = pars[0] as byte[];
        int length = (int)pars[1];

        // A length of exactly 12 marks a delay probe. Probes are counted even when audio is not
        // being received, so the loop started by StartSing still gets results.
        if(length == 12)
        {
            ReceiveCheckNet(udpBuffer);
            return;
        }

        // Audio packets are dropped unless StartRecive has run.
        if(_isReceive == false)
        {
            return;
        }

        MemoryStream ms = new MemoryStream(udpBuffer);
        ms.Position = 0L;
        AudioUDPPackage package = null;
        // A malformed datagram only logs the error; package stays null and nothing is passed on.
        try
        {
            package = ProtoBuf.Serializer.Deserialize<AudioUDPPackage>(ms);
        }
        catch (Exception ex)
        {
            Debugger.LogError(ex.ToString());
        }
        if (package != null)
        {
            Room.CurrentRoom._receiveAudioBuffer.ReceiveData(package.buffer, package.length, package.pos, package.begin, package.end);
        }
    }

    /// <summary>
    /// Bytes 0 to 3 hold an int user id and bytes 4 to 11 hold a double of seconds since the Unix
    /// epoch, written by CheckNetDelay. The delay is the current time minus that stamp; for
    /// example, a stamp of 1000.00 read at 1000.25 records 0.25.
    /// </summary>
    void ReceiveCheckNet(byte[] buffer)
    {
        int userId = BitConverter.ToInt32(buffer, 0);
        double time = BitConverter.ToDouble(buffer, 4);

        TimeSpan ts = System.DateTime.Now - new System.DateTime(1970, 1, 1);

        double delay = ts.TotalSeconds - time;

        reciveTimes++;

        delayTimes.Add(delay);
        // Only the five newest delays are kept, and the oldest is removed first.
        if(delayTimes.Count > 5)
        {
            delayTimes.RemoveAt(0);
        }

    }

    /// <summary>
    /// Every 0.2 seconds, rates the link from the counters and delays gathered so far and then
    /// sends a new probe.
    /// </summary>
    IEnumerator CheckNetDelay()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.2f);

            if (!_isSing && !_isReceive)
            {
                yield break;
            }

            // No rating is made until more than five probes have been sent, so one or two samples
            // cannot raise a tip.
            if (sendTimes > 5)
            {
                // lost holds received over sent. A value of 0.9 or less gives level 1 and 0.7 or
                // less gives level 2; for example, 6 received out of 8 sent is 0.75, which is
                // level 1.
                float lost = (float)reciveTimes / (float)sendTimes;
                int lostLevel = 0;
                if (lost <= 0.9f)
                {
                    lostLevel = 1;
                }
                if (lost <= 0.7f)
                {
                    lostLevel = 2;
                }
                int tempLevel = 0;
                // If no probe has arrived, count is 0 and averageDelay becomes NaN, which fails
                // both comparisons and leaves tempLevel at 0.
                int count = delayTimes.Count;
                double all = 0;
                for (int i = 0; i < count; i++)
                {
                    all += delayTimes[i];
                }
                double averageDelay = all / count;
                // An average above 0.1 s is level 1 and above 0.5 s is level 2; for example,
                // delays of 0.2, 0.3 and 0.4 average 0.3, which is level 1.
                if (averageDelay > 0.1f)
                {
                    tempLevel = 1;
                    Debugger.Log("ka2  averageDelay:" + averageDelay);
                }
                if (averageDelay > 0.5f)
                {
                    tempLevel = 2;
                    Debugger.Log("ka2  averageDelay:" + averageDelay);
                }
                // The worse of the loss level and the delay level is used, and 0 shows nothing.
                int finalLevel = tempLevel > lostLevel ? tempLevel : lostLevel;
                if (finalLevel > 0)
                {
                    ShowNetDelayTip(finalLevel);
                }
                // The counters reset when sendTimes equals 10 and the increment below then makes
                // it 1, so each ratio covers a window of up to ten probes.
                if (sendTimes == 10)
                {
                    sendTimes = 0;
                    reciveTimes = 0;
                }
            }

            // The buffer is sized for a 4-byte UID followed by the 8-byte timestamp, matching the
            // offsets ReceiveCheckNet reads.
            byte[] buffer = new byte[12];
            byte[] uidbuffer = System.BitConverter.GetBytes(RoleManager.Instance.UID);
            Array.Copy(uidbuffer, 0, buffer, 0, uidbuffer.Length);
            var ts = System.DateTime.Now - new System.DateTime(1970, 1, 1);
            byte[] tsBytes = BitConverter.GetBytes(ts.TotalSeconds);

            Array.Copy(tsBytes, 0, buffer, uidbuffer.Length, tsBytes.Length);

            Room.CurrentRoom._udpClient.Send(buffer, buffer.Length);
            sendTimes++;
        }
    }

    /// <summary>
    /// If this client is the first singer in a KTV room or the anchor in an anchor room, the level
    /// goes to the server and is shown as singer lag. Level 2 also shows the local lag tip for two
    /// seconds. The &amp;&amp; binds tighter than ||, so the UID check applies to both anchor
    /// kinds.
    /// </summary>
    void ShowNetDelayTip(int level)
    {
        if (
            (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV && RoleManager.Instance.UID == Room.CurrentRoom.Singers[0])
            || (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR) && RoleManager.Instance.UID == Room.CurrentRoom.anchorInfo.usersn
            )
        {
            CS_PacketIAMKAReq ti = new CS_PacketIAMKAReq();
            ti.id1 = PacketID.ROOM_PROTOCOL;
            ti.id2 = PacketID2.ROOM_IAM_KA;
            ti.level = level;
            Singleton<Client>.Instance._tcpClient.Channel.Send(ti);
            // Stops the earlier display so that only one countdown drives MA_SingSingerKa.
            if(sdc != null)
            {
                StopCoroutine(sdc);
            }
            sdc = StartCoroutine(ShowSingerDelay(level));
        }
        if(level == 2)
        {
            // Resetting showTime makes a tip that is already showing last two more seconds from
            // now.
            showTime = 2;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingSelfKa, true);
            StopCoroutine(CheckHideDelyTip());
            StartCoroutine(CheckHideDelyTip());
        }
    }

    /// <summary>
    /// Counts showTime down each frame by real elapsed time, which ignores the time scale, and
    /// hides the tip with false once it reaches zero.
    /// </summary>
    IEnumerator CheckHideDelyTip()
    {
        float last = Time.realtimeSinceStartup;
        float deltaTime = 0;
        while (true)
        {
            yield return 0;
            deltaTime = Time.realtimeSinceStartup - last;
            showTime -= deltaTime;
            last = Time.realtimeSinceStartup;
            if (showTime <= 0)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingSelfKa, false);
                yield break;
            }
        }
    }

    /// <summary>
    /// Shows a lag level relayed by the server. The lead singer or anchor returns early without
    /// reading the stream, because ShowNetDelayTip has already shown the level locally.
    /// </summary>
    void OnPacketIAMKARes(MemoryStream ms)
    {
        if (
            (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV && RoleManager.Instance.UID == Room.CurrentRoom.Singers[0])
            || (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR || Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR) && RoleManager.Instance.UID == Room.CurrentRoom.anchorInfo.usersn
            )//自己主唱不再显示提示
        {
            return;
        }
        CS_PacketIAMKARes pr = ProtoBuf.Serializer.Deserialize<CS_PacketIAMKARes>(ms);
        if(sdc != null)
        {
            StopCoroutine(sdc);
        }
        sdc = StartCoroutine(ShowSingerDelay(pr.level));
    }

    /// <summary>
    /// Sends the level at once, then sends 0 after two seconds of real time to clear it. Restarting
    /// through sdc starts the two seconds again.
    /// </summary>
    IEnumerator ShowSingerDelay(int level)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingSingerKa, level);
        singerShowTime = 2;
        float last = Time.realtimeSinceStartup;
        float deltaTime = 0;
        while (true)
        {
            yield return 0;
            deltaTime = Time.realtimeSinceStartup - last;
            singerShowTime -= deltaTime;
            last = Time.realtimeSinceStartup;
            if (singerShowTime <= 0)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SingSingerKa, 0);
                yield break;
            }
        }
    }
}
