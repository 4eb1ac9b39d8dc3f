/*
 * Mixes a recording file with a background track downloaded per song id into one MP3, then uploads
 * it or hands back the local path, while driving a progress counter. A single component instance
 * starts from StartConver, finds or downloads the recording, and reuses a cached MP3 named by the
 * recording's MD5 when that file loads with a nonzero length. Otherwise the recording packets are
 * decoded through _thread and the background clip through _thread2. Both are resampled to
 * _targetrate and summed into the shared _recleft/_recright block lists through _thread3, which
 * encodes each completed block with LAME. Afterwards either WorkFinish runs at once or the file is
 * uploaded, and RefreshProgress calls WorkFinish once progress and progressmax both reach 100.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;
using Common;
using BELROREN;
using XLua;

public class AudioShareTool : LuaBehaviour
{

#region WorkData Step
    /// <summary>
    /// Per-job state, created fresh by each inner StartConver; RefreshProgress idles until it
    /// exists.
    /// </summary>
    class WorkData
    {
        //Info
        public BELROREN.MEDIA_INFO media_info;
        public BELROREN.DownloadFile downloadfile;
        //Rec
        public string recordpath;
        public int songid;
        public string songname;
        public string finishpath;
        //bgmusci
        public AudioClip clip;
        public float[] bgdataleft;
        public float[] bgdataright;
        //recdata
        public float[] userdataleft;
        public float[] userdataright;
        public SingGameRecorder gameRecorder;
        //share
        public string upurl;
        public string upmediaurl;
        public int shareres;
        //report
        public int progress = 0;
        public int progressmax = 10;
        public int progressuptime = 1;

    }

    enum Step
    {
        _free , _work , _finish 
    }

#endregion
  
#region param

    WorkData _workdata;

    Step _step;

    /// <summary>
    /// Three workers: _thread decodes the recording, _thread2 reads the background clip, and
    /// _thread3 owns the mix buffers and the encoder; Update pumps all three every frame.
    /// </summary>
    private OneThread _thread = new OneThread();
    private OneThread _thread2 = new OneThread();
    private OneThread _thread3 = new OneThread();

    Action<MyMedia_Info, string, string> _callback;
    MyMedia_Info _myinfo;

    /// <summary>
    /// Sample rate every source is resampled to and the MP3 is encoded at.
    /// </summary>
    int _targetrate = 11025;

    int printstep;


    /// <summary>
    /// 音频混录模块
    /// </summary>
    
    bool _mp3encoderinit = false;
    FileStream _mp3encoderfile= null;
    byte[] _encoderbuff = null;
    short[] _leftencoderdata = null;
    short[] _rightencoderdata = null;

    /// <summary>
    /// Block length in samples for the mix buffers and for each encoder call; both sources add into
    /// the same blocks, which is where mixing happens.
    /// </summary>
    int _minblocksize = 1048576;
    List<float[]> _recleft = new List<float[]>();
    List<float[]> _recright = new List<float[]>();

    /// <summary>
    /// Set when the matching source has queued all its data; both must be true before the partial
    /// last block is encoded.
    /// </summary>
    bool _bgsendok;
    bool _recsendok;

    /// <summary>
    /// End index (in target-rate samples) of the latest data from each source; the smaller one
    /// bounds which blocks are complete.
    /// </summary>
    int _recrecvsize;
    int _bgrecvsize;

    /// <summary>
    /// Index of the next block still to be encoded; blocks below it have already been written and
    /// their list slots nulled.
    /// </summary>
    int _converslot = 0;

#endregion

#region dll
    private const string FFDLL = "mp3lame";
    [DllImport(FFDLL)]
    public static extern void LameInit(int inSamplerate, int outChannel, int outSamplerate, int outBitrate, int quality);
    [DllImport(FFDLL)]
    public static extern int LameEncoder(short[] leftinbuffer, short[] rightinbuffer, int inlen, byte[] outbuffer, int outlen);
    [DllImport(FFDLL)]
    public static extern int LameDecoder(byte[] inbuffer, int inlen, short[] leftoutbuffer, short[] rightoutbuffer, int outlen);
    [DllImport(FFDLL)]
    public static extern int ExportTest();

#endregion

#region instace
    static AudioShareTool Ins = null;

    public static AudioShareTool getInstance()
    {
        // The second test uses Unity's overloaded bool, so a destroyed component also gets
        // replaced by a new GameObject.
        if (AudioShareTool.Ins == null || !AudioShareTool.Ins)
        {
            var go = new GameObject();
            go.name = "AudioShareTool";
            Ins = go.AddComponent<AudioShareTool>();
        }
        return Ins;
    }

#endregion

#region Monobehavior

    void Start()
    {
        Debugger.Log("ExportTest");

        // Calls into the native library once at startup so a missing or broken plugin shows up in
        // the log early.
        Debugger.Log(ExportTest());

        // Runs for the component's whole life and does nothing until _workdata is set.
        StartCoroutine(RefreshProgress());
    }

    void Update()
    {
        if (_thread != null)
        {
            // Each worker only advances its main-thread queue when pumped here, so queued
            // RunOnMain work depends on this component updating.
            _thread.MainRunning();
        }

        if (_thread2 != null)
        {
            _thread2.MainRunning();
        }

        if (_thread3 != null)
        {
            _thread3.MainRunning();
        }
    }

    void OnDestroy()
    {
        // Cleared first so getInstance builds a new object instead of returning this destroyed
        // one.
        Ins = null;

        if (_thread != null)
        {
            _thread.exit();
        }

        if (_thread2 != null)
        {
            _thread2.exit();
        }

        if (_thread3 != null)
        {
            _thread3.exit();
        }

        // Collection and asset unloading are deferred by one frame through the timer manager.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, (objs) => {
			GC.Collect();
			Resources.UnloadUnusedAssets(); 
		});
    }

#endregion

#region 混音主流程


    public void StartConver(MyMedia_Info info , Action<MyMedia_Info, string,string> callback)
    {
        // Only MEDIA_KTV entries are handled; anything else fails with a tip and the object is
        // destroyed.
        if (info.type != MEDIA_TYPE.MEDIA_KTV)
        {
            _thread.RunOnMain(() => {

                WorkFail("Not Support!");
            });
            
            return;
        }

        // When media_info is null and the local file is missing, the work fails.
        if (info.media_info == null && File.Exists(info.localRecord.filepath))
        {
            StartConver(info.localRecord.filepath, info.type, info.upname);
        }
        else if (info.media_info != null)
        {
            StartConver(info.media_info);
        }
        else
        {
            _thread.RunOnMain(() => {
                WorkFail("1004!");
            });
            return;
        }

        _myinfo = info;
        _callback = callback;
    }

    /// <summary>
    /// Local-recording path: no download record exists, so DownVideoFile is told to skip
    /// downloading.
    /// </summary>
    void StartConver(string filepath , MEDIA_TYPE type , string name )
    {
        _workdata = new WorkData();
        _workdata.media_info = null;
        _workdata.songname = name;
        _workdata.songid = MusicManager.Instance.GetMusicIdByTypeAndSongName(type, name);
        _workdata.recordpath = filepath;
        DownVideoFile(false);

        Debugger.Log(_workdata.songid);

        PrintTime();
    }

    /// <summary>
    /// Remote path: the recording is downloaded to the museum download file's savePath, which then
    /// serves as recordpath.
    /// </summary>
    void StartConver( MEDIA_INFO info )
    {
        _workdata = new WorkData();
        _workdata.media_info = info;
        _workdata.songname = info.name; 
        _workdata.downloadfile = Singleton<MuseumMgr>.Instance.getMuseumDownFile(info);
        _workdata.songid = MusicManager.Instance.GetMusicIdByTypeAndSongName(info.type , info.name);
        _workdata.recordpath = _workdata.downloadfile.savePath;
        DownVideoFile();

        Debugger.Log(_workdata.songid);

        PrintTime();
    }

    void DownVideoFile(bool needdown = true)
    {
        PrintTime();
        
        // A song id of 0 means no background track can be fetched, so the job fails before any
        // download.
        if (_workdata.songid == 0)
        {
            _thread.RunOnMain(() => {
                WorkFail(Helper.GetLanguage(9093));
            });
            return;
        }

        // The download branch sets progressmax to 3 once files arrive; the local branch sets 1
        // straight away.
        if (needdown)
        {
            BELROREN.UIManager.OpenWindow("WeiboProgressUI");
            List<BELROREN.DownloadFile> files = new List<BELROREN.DownloadFile>();
            files.Add(_workdata.downloadfile);
            Downloader.DownloadFiles(files, (obj) => {
                _thread.RunOnMain(DownVideoFileFinish);
                _workdata.progressmax = 3;
            });
        }
        else
        {
            _thread.RunOnMain(DownVideoFileFinish);
            BELROREN.UIManager.OpenWindow("WeiboProgressUI");
            _workdata.progressmax = 1;
        }
        
        PrintTime();
    }

    void CheckMp3Complete(string path)
    {
        StartCoroutine(LoadAndTestMp3(path));
    }

    //检查是否转码过了
    IEnumerator LoadAndTestMp3(string path)
    {
        long length = (long)0;
        using (WWW www = new WWW(path))
        {
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                AudioClip clip = www.GetAudioClip(false,true,AudioType.MPEG);
                // A clip that plays back with a nonzero length counts as already converted. The
                // file is then copied to a new timestamped path and the result points there.
                if ( clip.length > 0)
                {
                    
                    string newfinishurl = string.Concat(Singleton<DirContainer>.Instance.museum ,"/" , Time.realtimeSinceStartup , "_1234new_.mp3");
                    Debugger.Log(string.Format("{0}==>{1}" , path , newfinishurl ));
                    // Copies from _workdata.finishpath, which DownVideoFileFinish set to the same
                    // file as path.
                    File.Copy(_workdata.finishpath, newfinishurl, true);
                    _workdata.finishpath = newfinishurl;
                    CreateVoiceFileFinish();
                    yield break;
                }
            }
            else
            {
                Debugger.LogError(www.error);
            }
        }
        
        Debugger.LogError( string.Format("File not decoder!" , length));
        Debugger.LogError(_workdata.recordpath);
        // Reached on a load error or a zero-length clip: the cached file is deleted, so the
        // following DownVideoFileFinish finds no file and rebuilds it.
        File.Delete(_workdata.finishpath);
        DownVideoFileFinish();
    }


    void DownVideoFileFinish()
    {
        PrintTime();
        //finish local
        string md5 = Helper.GetFileMd5(_workdata.recordpath);
        _workdata.finishpath = string.Concat(Singleton<DirContainer>.Instance.museum, "/" , md5,".mp3");
        
        if (File.Exists(_workdata.finishpath) )
        {
            //如果已经有了就读取后库完整性
            CheckMp3Complete(_workdata.finishpath);
            return;
        }
        
        //读取录制数据
        FileStream fileStream = new System.IO.FileStream(_workdata.recordpath, System.IO.FileMode.Open);
        SingGameRecorder gameRecorder = new SingGameRecorder();
        fileStream.Position = 0;
        gameRecorder.Load(fileStream);
        _workdata.gameRecorder = gameRecorder;
        //结束读取

        _thread.RunOnThread(TokenRecMusic);
        _thread2.RunOnMain(TokenBgMusic);
        _workdata.progressmax = 5;

        PrintTime();
    }
    
    void TokenRecMusic()
    {
        GC.Collect();

        PrintTime();

        //开始读取数据进行分包
        foreach (AuidoRecord aud in _workdata.gameRecorder._ktvGameRecord.audioRecords)
        {
            // Records with negative time are left out of the mix.
            if (aud.time < 0)
            {
                continue;
            }
            // left, right and audp are declared inside the loop, so each queued lambda keeps its
            // own packet's arrays.
            float[] left;
            float[] right;
            {
                AudioUDPPackage audp = aud.audio;
                int auLen = audp.length;
                int channels = 0;
                byte[] audiobytes = AudioTool.DecodeAudio(audp.buffer, ref auLen, ref channels);
                float[] audiodata = PlayAudioData.AudioDataToF16(audiobytes, channels);
                // Packets are treated as 44100 Hz input and always split as interleaved stereo,
                // whatever channels the decoder reports.
                audiodata = resample(audiodata, 44100, _targetrate);
                separateChannel(audiodata, out left, out right, 2);

                _thread3.RunOnThread(() => {
                    // begin and length move from 44100 Hz to target-rate samples; begin 88200
                    // becomes 88200/44100*11025 = 22050.
                    SendNewRecData(left, right,
                        (int)((float)audp.begin / 44100f * _targetrate),
                        (int)((float)(audp.end - audp.begin) / 44100f * _targetrate));
                });
                
                audiobytes = null;
                audiodata = null;
            }

        }

        _workdata.progressmax = 15;
        // Queued after every packet's data, so the finish flag is set behind the data already
        // queued on _thread3.
        _thread3.RunOnThread(SendRecDataFinish);
        _thread.RunOnThread(() => {
            TokenRecMusicFinish(true);
        });
        PrintTime();
        GC.Collect();
    }

    void TokenRecMusicFinish(bool fine)
    {
        PrintTime();
        
        if (fine)
        {
        }
        PrintTime();
    }

    void TokenBgMusic()
    {
        PrintTime();
        StartCoroutine(DownAndTakenBgMusic());
    }

    IEnumerator DownAndTakenBgMusic()
    {
        PrintTime();
        // Format puts the base URL first, then the id: id 123 gives singSongUrl + "123-inst.mp3".
        string aUrl =
            string.Format("{1}{0}-inst.mp3",
            _workdata.songid ,
            Singleton<ClientConfigs>.Instance.singSongUrl);
        Debug.Log(aUrl);
        WWW www = new WWW(aUrl);
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            AudioClip clip = www.GetAudioClip();
            //强行跳出逻辑执行到主线
            _thread2.RunOnMain(() => {
                LoadMaAudioCallBack(clip);
            });
            _workdata.progressmax = 25;
            www.Dispose();
            PrintTime();
        }
        else
        {
            // On error it waits 2 seconds and starts a fresh attempt, with no retry limit.
            yield return new WaitForSeconds(2f);
            StartCoroutine(DownAndTakenBgMusic());
            Debug.LogError("down url fail:" + aUrl);
        }

        

    }

    void LoadMaAudioCallBack(object obj)
    {
        PrintTime();
        AudioClip clip = obj as AudioClip;

        _workdata.clip = clip;
        // Buffer sized for interleaved data: 1000 samples of a 2-channel clip needs 2000 floats.
        float[] _data = new float[_workdata.clip.samples * _workdata.clip.channels];

        Debugger.Log(_workdata.clip.LoadAudioData());
        Debugger.Log(_workdata.clip.loadType.ToString());

        if (!_workdata.clip.GetData(_data, 0))
        {
            // If GetData fails the background track is never sent, so _bgsendok stays false and
            // the last block is never encoded.
            return;
        }
        _workdata.progressmax = 30;

		// Frequency and channels are copied to locals before the clip is cleared, because the
		// queued lambda runs later.
		int frequency = _workdata.clip.frequency;
		int channels = _workdata.clip.channels;

		_thread2.RunOnThread(()=>{
            LoadMaAudioCallBack(frequency, channels, _data);
		});
        
        _workdata.progressmax = 35;
        PrintTime();
        obj = null; clip = null;
        _workdata.clip = null;
        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

    void LoadMaAudioCallBack( int frequency , int channels,float[] data)
    {
        PrintTime();
        float[] instreamdata = data;
        float[] left;
        float[] right;
        // The background track is split using its real channel count and resampled from its own
        // frequency, unlike the recording packets.
        separateChannel(instreamdata, out left, out right, channels);
        left = resample(left, frequency, _targetrate);
        right = resample(right, frequency, _targetrate);

        _thread3.RunOnThread(() => {
            // The whole background track goes in at offset 0 in one call, and its finish is queued
            // right after it.
            SendNewBgData(left, right, 0, left.Length);
        });
        
        _thread3.RunOnThread(SendBgDataFinish);
        _workdata.progressmax = 35;
        PrintTime();
        data = null; instreamdata = null;

        GC.Collect();
    }

    void Mp3EncoderInit()
    {
        // Guarded so the first data call from either source opens the output once; later calls
        // reuse the same file and buffers.
        if (_mp3encoderinit) { return; }

        PrintTime();

        _mp3encoderinit = true;

        // Arguments follow the extern signature: input rate, 2 output channels, output rate,
        // bitrate 64 and quality 5.
        LameInit(_targetrate, 2, _targetrate,64,5);

        File.Delete(_workdata.finishpath);
        _mp3encoderfile = System.IO.File.Open(_workdata.finishpath, System.IO.FileMode.Create);
        // The output byte buffer and both sample buffers hold one block, matching the most samples
        // passed per LameEncoder call.
        _encoderbuff = new byte[_minblocksize];
        _leftencoderdata = new short[_minblocksize];
        _rightencoderdata = new short[_minblocksize];
    }

    void SendNewRecData(float[] left, float[] right, int idx, int len)
    {
        InsertData(_recleft, left, idx, len);

        InsertData(_recright, right, idx, len);
        
        _recrecvsize = idx + len;
        TryConverToMp3Encoder();
    }

    void SendRecDataFinish()
    {
        _recsendok = true;
        TryConverToMp3Encoder();
    }

    void InsertData( List<float[]> a, float[] b, int idx, int len)
    {
        // Adds blocks until the range fits: idx 1048570 and len 10 need 1048580 slots, so two
        // blocks, and sample 1048576 lands in block 1 at index 0.
        while ( idx+len > a.Count*_minblocksize)
        {
            a.Add(new float[_minblocksize]);
        }

        for ( int i = idx; i < idx+len;i++)
        {
            // Adds rather than assigns, so the background track and the recording sum sample by
            // sample into the same buffers.
            a[i/_minblocksize][i%_minblocksize] += b[i - idx];
        }

    }

    void SendNewBgData(float[] left, float[] right, int idx, int len)
    {
        InsertData(_recleft, left, idx, len);

        InsertData(_recright, right, idx, len);
        _bgrecvsize = idx + len;
        TryConverToMp3Encoder();
    }

    void SendBgDataFinish()
    {
        _bgsendok = true;
        TryConverToMp3Encoder();
    }

    void TryConverToMp3Encoder()
    {
        Mp3EncoderInit();

        int groupnum =0;
        int fillsize = 0;
        bool lastone = false;
        if (_bgsendok  && _recsendok)
        {
            fillsize = Math.Max(_bgrecvsize, _recrecvsize);
            groupnum = fillsize / _minblocksize + 1;
            lastone = true;
        }
        else
        {
            //上一个块设置完毕了，下一个块还没结束
            fillsize = Math.Min(_bgrecvsize, _recrecvsize);
            
            if ( fillsize < _minblocksize )
            {
                return;
            }

            groupnum = fillsize/_minblocksize;
            fillsize = _minblocksize * groupnum;
            lastone = false;

        }

        // Nothing new has been completed since the last call.
        if ( _converslot >= groupnum )
        {
            return;
        }

        //转换16位
        float maxvolomn = 1.0f;
        // Samples are clamped to just past -1 and to +1 so the 32767 scaling below stays within
        // the short range.
        float minvolomn = -1.0f - .0000305f;
        float EPSILON = 0f;

        for (int i = _converslot; i < groupnum; i++)
        {
            float[] left = _recleft[i];
            float[] right = _recright[i];

            // Slots are nulled after being taken so each encoded block can be garbage-collected.
            _recleft[i] = null;
            _recright[i] = null;

            int fillsizeslot = _minblocksize;
            // Only the final block is partial: with fillsize 2,500,000, block 2 encodes 2,500,000
            // - 2,097,152 = 402,848 samples.
            if (fillsize < i * _minblocksize + fillsizeslot)
            {
                fillsizeslot = fillsize % _minblocksize;
            }

            for (int j = 0; j < fillsizeslot; j++)
            {
                if (left[j] > maxvolomn)
                {
                    left[j] = maxvolomn;
                }
                if (left[j] < minvolomn)
                {
                    left[j] = minvolomn;
                }
                if (Mathf.Abs(left[j]) < EPSILON)
                {
                    left[j] = 0;
                }
                if (right[j] > maxvolomn)
                {
                    right[j] = maxvolomn;
                }
                if (right[j] < minvolomn)
                {
                    right[j] = minvolomn;
                }
                if (Mathf.Abs(right[j]) < EPSILON)
                {
                    right[j] = 0;
                }
            }

            for (int j = 0; j < fillsizeslot; j++)
            {
                _leftencoderdata[j] = (short)(32767 * left[j]);
                _rightencoderdata[j] = (short)(32767 * right[j]);
            }

            // Only the first fillsizeslot entries of the reused short buffers are passed, so stale
            // data past them from earlier blocks is not encoded.
            int encodeSize = LameEncoder(_leftencoderdata, _rightencoderdata, fillsizeslot, _encoderbuff, _encoderbuff.Length);
            _mp3encoderfile.Write(_encoderbuff, 0, encodeSize);
            _mp3encoderfile.Flush();
            // Each encoded block raises the progress ceiling by 5.
            _workdata.progressmax = _workdata.progressmax + 5;
            GC.Collect();
        }
        _converslot = groupnum;

        if ( lastone)
        {
            ConverMp3Finish();
        }

    }

    void ConverMp3Finish()
    {
        PrintTime();
        // Closing the stream completes the file before CreateVoiceFileFinish reads finishpath.
        _mp3encoderfile.Close();
        _workdata.progressmax = 85;
        _thread3.RunOnMain(CreateVoiceFileFinish);
        
    }

    void CreateVoiceFile()
    {
        PrintTime();
        // Mixes whole arrays held in memory instead of using the streamed block lists.
        float[] mixleft = mixAudio(_workdata.bgdataleft, _workdata.userdataleft);
        float[] mixright = mixAudio(_workdata.bgdataright, _workdata.userdataright);

        // Bitrate 128 and quality 2 here, against 64 and 5 in Mp3EncoderInit.
        LameInit(_targetrate, 2, _targetrate, 128, 2);
        File.Delete(_workdata.finishpath);
        using (FileStream filestream = File.Open(_workdata.finishpath, FileMode.Create))
        {
            int slotlen = 1048576;
            int readlen = slotlen;
            int writed = 0;
            byte[] inbuff = new byte[slotlen];
            while( writed < mixleft.Length )
            {
                // Encodes in slices of slotlen samples: 2,500,000 samples give 1,048,576,
                // 1,048,576 and then 402,848.
                if (writed + slotlen > mixleft.Length )
                {
                    readlen = mixleft.Length - writed;
                }
                else
                {
                    readlen = slotlen;
                }

                if (readlen <= 0 ) { break; }

                float[] left = new float[readlen];
                float[] right = new float[readlen];
                Copy(mixleft, writed, left, 0, readlen);
                Copy(mixright, writed, right, 0, readlen);

                int encodeSize = LameEncoder(floatarraytoshortarray(left), floatarraytoshortarray(right), readlen, inbuff, slotlen);
                filestream.Write(inbuff, 0, encodeSize);
                filestream.Flush();

                writed += readlen;
            }
        }

        _thread.RunOnMain(CreateVoiceFileFinish); 
        _workdata.progressmax = 95;

        PrintTime();
    }

    void CreateVoiceFileFinish()
    {
        Debugger.Log("finish:" + _workdata.finishpath);

        _workdata.bgdataleft = null;
        _workdata.bgdataright = null;
        _workdata.userdataleft = null;
        _workdata.userdataright = null;
        _workdata.clip = null;
        GC.Collect();

        // For the foreign SDK and the "twsdkMycard" SDK the upload is skipped and the local path
        // is returned.
        if (Helper.IsSdkForeignSdk() || Singleton<sdkhelper>.Instance.sdk == "twsdkMycard")
        {
            WorkFinish();
        }
        else
        {
            _thread.RunOnMain(pushfile2www);
        }
        
    }

    void WorkFinish()
    {
        // Destroy takes effect after the current frame, so the dispatch and callback in this
        // lambda still run.
        _thread.RunOnMain(() => {
            Destroy(gameObject);
            // Progress 100 is reported with the final flag true; WorkProgress sends false for
            // intermediate values.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WeiBo, MsgAction.MA_Num, 100 , true);

            Debugger.Log("url:"+_workdata.upurl);
            Debugger.Log("meurl:"+_workdata.upmediaurl);

            string upurl = _workdata.upurl;
            // Mirrors the check in CreateVoiceFileFinish: these SDKs get the local MP3 path as the
            // URL.
            if (Helper.IsSdkForeignSdk() || Singleton<sdkhelper>.Instance.sdk == "twsdkMycard")
            {
                upurl = _workdata.finishpath;
            }

            _callback(_myinfo , upurl , _workdata.upmediaurl );
        }); 
    }

    void WorkFail( string reson )
    {
        _thread.RunOnMain(() => {
            TopUI.Instance.ShowTip(reson, 0.5f, null);
            Destroy(gameObject);
            Debugger.Log(reson);
            // Reports the progress reached when the job stopped, or 0 if no job data was created.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WeiBo, MsgAction.MA_Num, _workdata != null ? _workdata.progress : 0, true);
        }); 

    }
    
    void WorkProgress()
    {
        _thread.RunOnMain(() => {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WeiBo, MsgAction.MA_Num, _workdata.progress , false);
        }); 
    }

    #endregion

#region 上传，发微博流程

    void pushfile2www()
    {
        PrintTime();
        UpMp3FileInfo info =
        new UpMp3FileInfo(
            _workdata.finishpath,
            _workdata.songname
         );
        info.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(info.url, info.form, MineFileUpFinish, info);
        PrintTime();
    }

    void MineFileUpFinish(object o, bool ok, string serverres, Dictionary<string, string> ext)
    {
        PrintTime();
        UpMp3FileInfo info = o as UpMp3FileInfo;

        if (ok)
        {
            //上传成功了

            string url = string.Empty;
            string media_url = string.Empty;
            if (ext != null )
            {
                // Only the "url" key decides success; "media_url" may be missing and stays empty.
                if (ext.TryGetValue("url" , out url)  )
                {

                }
                if (ext.TryGetValue("media_url", out media_url))
                {

                }
            }
            
            if ( string.IsNullOrEmpty(url) )
            {
                WorkFail("1002");
            }
            else
            {
                _workdata.upurl = url;
                _workdata.upmediaurl = media_url;
                _thread.RunOnMain(ShareDone);
            }

        }
        else
        {
            //上传失败了
            WorkFail(serverres);
        }
        PrintTime();


    }

    void ShareDone()
    {
        Debugger.Log("ShareDone");
        Debugger.Log(_workdata.upurl);
        // Raising the ceiling to 100 lets RefreshProgress climb to 100 and call WorkFinish.
        _workdata.progressmax = 100;
    }

    void ShareDoneFinish()
    {
    }


    #endregion

#region 格式转换

    float[] combineChannel(float[] left, float[] right)
    {
        // Interleaves into an array as long as the shorter input: left and right of 4 samples give
        // L0,R0,L1,R1, the second half of each input unused.
        float[] outFrameData = new float[Math.Min(left.Length, right.Length)];

        for (ulong idx = 0; idx < (ulong)outFrameData.Length; ++idx)
        {
            if (idx % 2 == 0)
                outFrameData[idx] = left[idx / 2];
            else
                outFrameData[idx] = right[idx / 2];
        }
        return outFrameData;

    }

    float[] getsinglechannel( float[] instream ,int channel )
    {
        if ( channel == 2)
        {
            float[] a, b;
            separateChannel(instream, out a, out b, channel);
            // Stereo is split and summed with mixAudio's clamp; mono passes through mixAudio
            // against an empty array, which copies it unchanged.
            return mixAudio(a, b);
        }
        else
        {
            return mixAudio(instream, new float[0]);
        }
    }

    float[] resample(float[] instream , int inrate , int outrate )
    {
        // Output length scales by outrate/inrate: 4410 samples from 44100 to 11025 gives 1102.
        float[] outstream = new float[(int)((float)instream.Length / (float)inrate * outrate)];
        for (int i = 0; i < outstream.Length; i++)
        {
            int a = (int)((float)i / outrate * inrate);
            int b = a + 1;

            try
            {
                // Linear interpolation between neighbours a and b; at 44100 to 11025, output 1
                // uses a = 4 and b = 5 with a fraction of 0.
                outstream[i] = instream[a] + (instream[b] - instream[a]) * ((float)i / outrate * inrate - a);
            }
            catch (Exception e)
            {
                Debugger.LogError(i);
                Debugger.LogError(a);
                Debugger.LogError(b);
                Debugger.LogError(e);
            }   
        }

        return outstream;
    }

    float[] mixAudio(float[] src1, float[] src2)
    {
        float maxvolomn = 1.0f;
        float maxvolomn2 = 1.0f;
        float minvolomn = -1.0f - .0000305f;
        const float EPSILON = 0.003906369f;
        float[] mixData = new float[Math.Max(src1.Length, src2.Length)];


        for (ulong idx = 0; idx < (ulong)src1.Length || idx < (ulong)src2.Length; ++idx)
        {
            if (idx < (ulong)src1.Length && idx < (ulong)src2.Length)
            {
                mixData[idx] = src1[idx] + src2[idx];
                if (mixData[idx] > maxvolomn2)
                {
                    mixData[idx] = maxvolomn2;
                }
                if (mixData[idx] < minvolomn)
                {
                    mixData[idx] = minvolomn;
                }
                if (Mathf.Abs(mixData[idx]) < EPSILON)
                {
                    mixData[idx] = 0;
                }

            }
            else if (idx < (ulong)src1.Length)
            {
                mixData[idx] = src1[idx];
            }
            else
            {
                mixData[idx] = src2[idx];
            }
        }

        return mixData;
    }

    short[] floatarraytoshortarray( float[] fdata)
    {
        short[] result = new short[fdata.Length];
        for (int i = 0; i < fdata.Length; i++)
        {
            // The cast truncates toward zero: 0.5 becomes 16383.
            result[i] = (short)(32767 * (fdata[i]));
        }
        return result;
    }

    void Copy(float[] sourceArray, int sourceIndex, float[]destinationArray, int destinationIndex,int length )
    {
        // Stops at whichever of length or either array's end comes first, so short arrays do not
        // throw.
        for ( int i = 0; i < length && 
            destinationIndex + i < destinationArray.Length && 
            sourceIndex + i <sourceArray.Length; i++ )
        {
            destinationArray[destinationIndex + i] = sourceArray[sourceIndex + i];
        }
    }

    void separateChannel(float[] instream, out float[] left, out float[] right, int channel)
    {
        left = new float[instream.Length / channel];
        right = new float[instream.Length / channel];
        for (ulong i = 0; i < (ulong)left.Length; i++)
        {
            left[i] = instream[(ulong)channel * i];
            // With channel 2 left takes even and right odd indices; with channel 1 both get the
            // same sample.
            right[i] = instream[(ulong)channel * i + (ulong)(channel - 1)];
        }
    }

    #endregion

#region 进度条模块

    IEnumerator RefreshProgress()
    {
        while (true)
        {
            if (_workdata == null)
            {
                yield return null;
                continue;
            }
            // Steps are fast (0.01 s) while more than 55 behind the ceiling or after progressmax
            // reaches 100, and slower (0.2 s) near the ceiling.
            float a = 3;
            if (_workdata.progressmax == 100 )
            {
                a = 0.01f;
            }
            else if (_workdata.progressmax - 55 > _workdata.progress)
            {
                a = 0.01f;
            }
            else
            {
                a = 0.2f;
            }

            _workdata.progress++;
            
            if ( _workdata.progress >= _workdata.progressmax )
            {
                // While stalled at the ceiling, the wait doubles each tick: 6 gives two waits,
                // then 12 gives four, until the ceiling rises.
                _workdata.progressuptime *= 2;
            }else
            {
                _workdata.progressuptime = 3;
            }

            int i = _workdata.progressuptime;
            for (int j = 0; j < i; j+=3)
            {
                yield return new WaitForSeconds(a);
                // Leaves the wait early as soon as the ceiling moves above progress.
                if (_workdata.progress < _workdata.progressmax)
                {
                    break;
                }
            }
            
            
            // Holds the display at 99 until the upload stage sets progressmax to 100.
            if (_workdata.progress >= 100 && _workdata.progressmax < 100 )
            {
                _workdata.progress = 99;
            }

            WorkProgress();

            if (_workdata.progress >= 100)
            {
                if (_workdata.progressmax == 100 )
                {
                    WorkFinish();
                }
                // The coroutine stops at 100 in every case; WorkFinish is only called when
                // progressmax is 100.
                yield break;
            }
        }

    }

    #endregion

#region PrintTime
    void PrintTime()
    {
        // The stack trace is captured on the calling thread so the log shows which step called it,
        // even though logging runs on the main queue.
        var st = new System.Diagnostics.StackTrace();
        var stackInfo = st.ToString();
        printstep++;

        _thread.RunOnMain(() => {
            Debugger.Log(string.Concat(stackInfo , "\nprintstep:" , printstep ,"=", Time.realtimeSinceStartup));
        }); 

    }
#endregion

}
