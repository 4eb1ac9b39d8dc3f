/*
 * Records karaoke audio packets with their times for replay, one entry per packet with no
 * grouping. It saves them after the base recorder's data as a 4-byte length plus a protobuf
 * KTVGameRecord.
 */
using System;
using System.IO;
using BELROREN;
using ProtoBuf;

public class SingGameRecorder : GameRecorder
{
    public KTVGameRecord _ktvGameRecord;

    public SingGameRecorder()
    {
        _ktvGameRecord = new KTVGameRecord();
    }

    public void AddAudioRecord(float time, AudioUDPPackage audio)
    {
        AuidoRecord record = new AuidoRecord();
        record.time = time;
        record.audio = audio;
        _ktvGameRecord.audioRecords.Add(record);
    }

    public AuidoRecord GetAudioRecord(float time)
    {
        // Replay pops at most one packet per call, once time reaches it. A caller whose clock has
        // passed several packets must call repeatedly to catch up.
        if (_ktvGameRecord.audioRecords.Count > 0 &&
            time >= _ktvGameRecord.audioRecords[0].time)
        {
            AuidoRecord record = _ktvGameRecord.audioRecords[0];
            _ktvGameRecord.audioRecords.RemoveAt(0);
            return record;
        }
        return null;
    }

    protected override void OnSave(Stream stream)
    {
        base.OnSave(stream);
        MemoryStream ms = new MemoryStream();
        Serializer.Serialize(ms, _ktvGameRecord);
        stream.Write(BitConverter.GetBytes((Int32)ms.Length), 0, 4);
        stream.Write(ms.GetBuffer(), 0, (Int32)ms.Length);
    }

    protected override void OnLoad(Stream stream)
    {
        base.OnLoad(stream);
        byte[] read = new byte[4];
        stream.Read(read, 0, 4);
        int pblen = BitConverter.ToInt32(read, 0);

        read = new byte[pblen];
        stream.Read(read, 0, pblen);
        MemoryStream ms = new MemoryStream(read);
        // ReplayGame reads the song id from this record right after loading it.
        _ktvGameRecord = Serializer.Deserialize<KTVGameRecord>(ms);
    }
}
