/*
 * Records classic-mode replay data: key groups and UI show/hide groups keyed by time, plus a plain
 * list of dance steps. The Add methods fill the record during play, and the time-based Get methods
 * consume groups from the front during replay. OnSave writes the base recorder's data, then a
 * 4-byte length, then the protobuf record. OnLoad reads them back in the same order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class ClassicsDanceRecoder : DanceRecorder
{
    public ClassicsDanceGameRecord classicDanceRecord;

    public ClassicsDanceRecoder()
    {
        classicDanceRecord = new ClassicsDanceGameRecord();
    }

    /// <summary>
    /// 添加游戏Key信息
    /// 用于后期录制回放
    /// </summary>
    /// <param name="time"></param>
    /// <param name="key"></param>
    public void AddGameKeys(float time, int key)
    {
        // A new group starts unless the last group has exactly the same time. Keys at 3.0, 3.0 and
        // 3.2 give {3.0: two keys} and {3.2: one key}. A time that arrives out of order is never
        // merged into an earlier group.
        int len = classicDanceRecord.gameKeys.Count;
        if (len == 0 || classicDanceRecord.gameKeys[len - 1].time != time)
        {
            DanceIntRecords records = new DanceIntRecords();
            records.time = time;
            records.values.Add(key);
            classicDanceRecord.gameKeys.Add(records);
        }
        else
        {
            classicDanceRecord.gameKeys[len - 1].values.Add(key);
        }
    }

    public DanceIntRecords GetGameKeys(float time)
    {
        // Returns and removes the front group once time reaches it, one group per call. Null means
        // either that nothing is due yet or that the list is empty.
        if (classicDanceRecord.gameKeys.Count > 0 && time >= classicDanceRecord.gameKeys[0].time)
        {
            DanceIntRecords records = classicDanceRecord.gameKeys[0];
            classicDanceRecord.gameKeys.RemoveAt(0);
            return records;
        }
        return null;
    }

    /// <summary>
    /// 录制对应时间的tag显示或隐藏的状态
    /// </summary>
    /// <param name="time"></param>
    /// <param name="tag"></param>
    /// <param name="show"></param>
    public void AddUICtrl(float time, int tag, int show)
    {
        int len = classicDanceRecord.uiop.Count;
        // Uses the same grouping rule as AddGameKeys. Each entry also keeps its own time, which
        // equals its group's time.
        if (len == 0 || classicDanceRecord.uiop[len - 1].time != time)
        {
            ClassicsDanceUICtrls records = new ClassicsDanceUICtrls();
            records.time = time;
            ClassicsDanceUICtrl record = new ClassicsDanceUICtrl();
            record.time = time;
            record.tag = tag;
            record.isshow = show;
            records.keys.Add(record);
            classicDanceRecord.uiop.Add(records);
        }
        else
        {
            ClassicsDanceUICtrl record = new ClassicsDanceUICtrl();
            record.time = time;
            record.tag = tag;
            record.isshow = show;
            classicDanceRecord.uiop[len - 1].keys.Add(record);
        }
    }

    public ClassicsDanceUICtrls GetUICtrls(float time)
    {
        if (classicDanceRecord.uiop.Count > 0 && time >= classicDanceRecord.uiop[0].time)
        {
            ClassicsDanceUICtrls records = classicDanceRecord.uiop[0];
            classicDanceRecord.uiop.RemoveAt(0);
            return records;
        }
        return null;
    }

    public void AddDanceStep(DanceStep step)
    {
        classicDanceRecord.dancesteps.Add(step);
    }

    public List<DanceStep> GetDanceSteps()
    {
        // Returns the stored list itself, so changes a caller makes alter the record that gets
        // saved.
        return classicDanceRecord.dancesteps;
    }

    protected override void OnSave(Stream stream)
    {
        base.OnSave(stream);
        MemoryStream ms = new MemoryStream();
        Serializer.Serialize(ms, classicDanceRecord);
        // GetBuffer can be larger than the data, so only Length bytes follow the prefix. The
        // prefix uses the machine's byte order through BitConverter, and OnLoad reads it back the
        // same way.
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

        classicDanceRecord = Serializer.Deserialize<ClassicsDanceGameRecord>(ms);
    }
}
