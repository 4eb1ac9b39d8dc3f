/*
 * Records bubble-mode score events as time-stamped groups for replay, and stores them as one
 * length-prefixed protobuf block after the base recorder's data. During play AddBubbleDanceRate
 * appends to the groups. During replay GetBubbleDanceRate hands them back in order and removes
 * each one, so a loaded record can be played through only once.
 */
using System;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class BubbleDanceRecorder : DanceRecorder
{
    public BubbleDanceGameRecord bubbleDanceRecord;

    public BubbleDanceRecorder()
    {
        bubbleDanceRecord = new BubbleDanceGameRecord();
    }

    public void AddBubbleDanceRate(float time, int score, Vector3 pos)
    {
        BubbleScoreRecord _bubbleScore = new BubbleScoreRecord();
        _bubbleScore.score = score;
        _bubbleScore.x = pos.x;
        _bubbleScore.y = pos.y;
        _bubbleScore.z = pos.z;

        // Only the last group is checked, so scores merge only when consecutive calls share an
        // exactly equal time. Adds at 1.5, 1.5 and 2.0 give the groups {1.5: two scores} and {2.0:
        // one score}.
        int _count = bubbleDanceRecord.selfRate.Count;
        if (_count == 0 || bubbleDanceRecord.selfRate[_count - 1].time != time)
        {
            BubbleScoreRecords count = new BubbleScoreRecords();
            count.time = time;
            count.score.Add(_bubbleScore);
            bubbleDanceRecord.selfRate.Add(count);
        }
        else
            bubbleDanceRecord.selfRate[_count - 1].score.Add(_bubbleScore);
    }

    public BubbleScoreRecords GetBubbleDanceRate(float time)
    {
        // At most one group is returned per call, even when the clock has passed several.
        if (bubbleDanceRecord.selfRate.Count > 0 && time >= bubbleDanceRecord.selfRate[0].time)
        {
            BubbleScoreRecords _bubbles = bubbleDanceRecord.selfRate[0];
            bubbleDanceRecord.selfRate.RemoveAt(0);
            return _bubbles;
        }
        return null;
    }

    protected override void OnSave(Stream stream)
    {
        base.OnSave(stream);
        MemoryStream ms = new MemoryStream();
        Serializer.Serialize(ms, bubbleDanceRecord);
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
        bubbleDanceRecord = Serializer.Deserialize<BubbleDanceGameRecord>(ms);
    }
}
