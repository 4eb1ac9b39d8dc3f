/*
 * Records short voice clips from the microphone and plays back recorded clips fetched by md5, and
 * posts progress events to the chat dispatcher. Recording runs begin (through a permission check)
 * and then end. end saves the clip, and save2fileandsend saves it and then uploads it and sends a
 * chat message holding its url, md5 and length. Encoding, file writing, file reading and decoding
 * run in worker-thread delegates on OneThread, and each result is posted back with RunOnMain.
 * Update calls MainRunning and also stops playback when the clip's stored length has elapsed.
 * Playback state lives in shared flags that begin, each playrec overload, Update and StopPlayChat
 * all reset.
 */
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ChatRecord : Singleton<ChatRecord>
{
    /// <summary>
    /// Carries one clip through encode/savefile or loadfile/decode; each step fills fields that the
    /// next step reads, so one instance is passed along the whole worker chain.
    /// </summary>
    private class RecDataInfo
    {
        /// <summary>
        /// Microphone write position in samples when recording stopped; divided by _samprate it
        /// gives _time.
        /// </summary>
        public int _lastpos;

        /// <summary>
        /// Encoded payload: written after the 13-byte header by savefile, read back by loadfile.
        /// </summary>
        public byte[] _acc = null;

        /// <summary>
        /// Float samples: raw microphone data before encode, decoded playback data after decode.
        /// </summary>
        public float[] _data = null;

        public ChatChannel _channel;

        public int _sn = 0;

        /// <summary>
        /// Clip length in seconds, stored in the file header and sent as "time" in the chat
        /// message.
        /// </summary>
        public float _time = 0f;

        public string _filename = null;

        public string _filepath = null;

        public string _url = null;

        public string _md5 = null;

        public int _samprate = 0;

        public int _ch = 0;

        /// <summary>
        /// First header byte. savefile always writes 1, and decode picks its branch from this
        /// value.
        /// </summary>
        public byte _compress = 0;
    }

    private ChatMessage _chatInfo;

    /// <summary>
    /// True only between playclip starting audio and a stop or timeout.
    /// </summary>
    private bool _isPlaying = false;

    private bool _isDownOk = false;

    /// <summary>
    /// Starts false, so the first begin or playrec call also takes the stop-and-cancel branch.
    /// </summary>
    private bool _isPlayFinish = false;

    /// <summary>
    /// AudioSettings.dspTime at the moment playback started; PlaylastTime and Update measure
    /// elapsed time from here.
    /// </summary>
    private double _playbeginTime = 0.0;

    private double _playtotalTime = 0.0;

    private bool _isrecording = false;

    /// <summary>
    /// Set before the worker has written the file, which is why lastrecordfilepath checks
    /// File.Exists.
    /// </summary>
    private string _lastrecordfilepath = string.Empty;

    /// <summary>
    /// Incremented on each recording start; exposed through workid.
    /// </summary>
    private int _workid = 0;

    /// <summary>
    /// Microphone buffer length in seconds, and the cliptime used when the device has already
    /// stopped.
    /// </summary>
    private int _maxtime = 10;

    private int _samplerate = 44100;

    private AudioClip _curclip = null;

    /// <summary>
    /// Whole seconds recorded, from integer division in end; clips under one second are not saved.
    /// </summary>
    private int _cliptime = 0;

    private int _lastpos = 0;

    private string _dirPath;

    /// <summary>
    /// Set by ktvbegin and cleared by ktvend; this class only exposes it through IsRefuseWork.
    /// </summary>
    private bool _refuse = false;

    private OneThread _thread;

    private string _curplaymd5 = string.Empty;

    public int maxtime
    {
        get
        {
            return this._maxtime;
        }
    }

    public string lastrecordfilepath
    {
        // Returns null until the worker thread has actually created the file.
        get
        {
            if (File.Exists(this._lastrecordfilepath))
            {
                return this._lastrecordfilepath;
            }
            return null;
        }
    }

    public int lastrecordtime
    {
        get
        {
            return this._cliptime;
        }
    }

    public int workid
    {
        get
        {
            return this._workid;
        }
    }

    /// <summary>
    /// Cache directory holds both recorded files and downloaded clips.
    /// </summary>
    public ChatRecord()
    {
        this._dirPath = Singleton<DirContainer>.Instance.cache;
        this._thread = new OneThread();
    }

    /// <summary>
    /// Recording starts only through the callback handed to RecordPermission.Auth.
    /// </summary>
    public void begin()
    {
        this.IsValid(new MethodCallback1(this.beginfuncall));
    }

    /// <summary>
    /// Any unfinished playback is stopped first. The cancel event carries the id of the message
    /// that was playing.
    /// </summary>
    private void beginfuncall()
    {
        this._isrecording = true;
        this._workid++;
        if (!this.PlayFinish())
        {
            SoundController.Instance.UserSound.Stop();
            this._isPlaying = false;
            this._isPlayFinish = true;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.CancelPlayHost, this.PlayId());
        }
        SoundController.Instance.Silent(true, (float)this._maxtime);
        if (SceneManager.Instance.CurrentController)
        {
            SceneManager.Instance.CurrentController.Silent(true, (float)this._maxtime);
        }
        // Releases the default device before restarting it. The clip does not loop, so capture
        // stops by itself after _maxtime seconds.
        Microphone.End(null);
        this._curclip = Microphone.Start(null, false, this._maxtime, this._samplerate);
    }

    /// <summary>
    /// Length comes from the device position. Example: position 88200 at 44100 Hz gives cliptime 2
    /// and lastpos 88200. If the device already stopped at the buffer end, the full 10 s (441000
    /// samples) is used.
    /// </summary>
    public void end()
    {
        this._isrecording = false;
        // Read before Microphone.End, which would reset the position.
        int position = Microphone.GetPosition(null);
        if (Microphone.IsRecording(null))
        {
            this._cliptime = position / this._samplerate;
            this._lastpos = position;
        }
        else
        {
            this._cliptime = this._maxtime;
            this._lastpos = this._cliptime * this._samplerate;
        }
        Microphone.End(null);
        SoundController.Instance.Silent(false, 100f);
        if (SceneManager.Instance.CurrentController)
        {
            SceneManager.Instance.CurrentController.Silent(false, 100f);
        }
        // Writes the clip to disk only; upload is done by save2fileandsend or the public
        // pushfile2www.
        this.save2file();
    }

    public void ktvbegin()
    {
        this._refuse = true;
        this.StopPlayChat();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.Terminate);
    }

    public void ktvend()
    {
        this._refuse = false;
    }

    public bool IsRefuseWork()
    {
        return this._refuse;
    }

    /// <summary>
    /// Writes the last clip to a new file and uploads it, then sends it on the given channel. sn is
    /// only used for private chat. The outcome arrives through MineFileUpFinish, and the return
    /// value is null on every path.
    /// </summary>
    public string save2fileandsend(ChatChannel channel, int sn = 0)
    {
        if (this._cliptime < 1)
        {
            return null;
        }
        if (!this._curclip)
        {
            return null;
        }
        // Copies the whole buffer. Only the first _lastpos samples are counted in _time.
        float[] samples = new float[this._curclip.samples];
        if (!this._curclip.GetData(samples, 0))
        {
            return null;
        }
        string fileName = "rec" + DateTime.Now.ToFileTimeUtc().ToString() + ".mp3";
        string filePath = Path.Combine(this._dirPath, fileName);
        RoleData.StandFilePath(filePath);
        RecDataInfo data = new RecDataInfo();
        data._data = samples;
        data._filename = fileName;
        data._filepath = filePath;
        data._channel = channel;
        data._sn = sn;
        data._lastpos = this._lastpos;
        data._samprate = this._curclip.frequency;
        // Example: lastpos 66150 at 44100 Hz gives 1.5 seconds.
        data._time = (float)data._lastpos / (float)data._samprate;
        // Encode and write run off the main thread. The upload is queued back to the main thread
        // only after the file is written.
        this._thread.RunOnThread(delegate
        {
            this.encode(data);
            this.savefile(data);
            this._thread.RunOnMain(delegate
            {
                this.pushfile2www(data);
            });
        });
        return null;
    }

    /// <summary>
    /// Same as save2fileandsend but without upload. It records the path for lastrecordfilepath and
    /// announces Record2File once the file exists.
    /// </summary>
    private string save2file()
    {
        if (this._cliptime < 1)
        {
            return null;
        }
        if (!this._curclip)
        {
            return null;
        }
        float[] samples = new float[this._curclip.samples];
        if (!this._curclip.GetData(samples, 0))
        {
            return null;
        }
        string fileName = "rec" + DateTime.Now.ToFileTimeUtc().ToString() + ".mp3";
        string filePath = Path.Combine(this._dirPath, fileName);
        this._lastrecordfilepath = filePath;
        RoleData.StandFilePath(filePath);
        RecDataInfo data = new RecDataInfo();
        data._data = samples;
        data._filename = fileName;
        data._filepath = filePath;
        data._lastpos = this._lastpos;
        data._samprate = this._curclip.frequency;
        data._time = (float)data._lastpos / (float)data._samprate;
        this._thread.RunOnThread(delegate
        {
            this.encode(data);
            this.savefile(data);
            this._thread.RunOnMain(delegate
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.Record2File);
            });
        });
        return null;
    }

    /// <summary>
    /// Converts the float samples to 16-bit PCM (two bytes per sample) and encodes it in chunks of
    /// AudioTool.msMaxBufferLength bytes. The encoded pieces are joined into _acc. Example: 10000
    /// PCM bytes with a 4096 limit gives chunks of 4096, 4096 and 1808, and the loop then breaks
    /// when no bytes remain.
    /// </summary>
    private void encode(RecDataInfo data)
    {
        float volume = 0f;
        byte[] pcm = new byte[data._data.Length * 2];
        MicRecord.GetClipData(data._data, 0, data._data.Length, pcm, 0, ref volume);
        List<byte> list = new List<byte>();
        byte[] encoded = new byte[AudioTool.msMaxBufferLength];
        int offset = 0;
        do
        {
            int chunkLength = AudioTool.msMaxBufferLength;
            if (chunkLength + offset > pcm.Length)
            {
                chunkLength = pcm.Length - offset;
                if (chunkLength <= 0)
                {
                    break;
                }
            }
            byte[] chunk = new byte[chunkLength];
            Array.Copy(pcm, offset, chunk, 0, chunkLength);
            int pcmSize = chunk.Length;
            int encodedLength = 0;
            // pcmSize is passed by reference to the encoder. Only the returned count of bytes is
            // taken from the shared output buffer.
            encodedLength = AudioTool.EncodeAudio(chunk, ref pcmSize, encoded);
            for (int i = 0; i < encodedLength; i++)
            {
                list.Add(encoded[i]);
            }
            offset += chunkLength;
        }
        while (true);
        data._acc = list.ToArray();
        // Channel count stored in the header and later used to create the playback clip.
        data._ch = 2;
    }

    /// <summary>
    /// Header layout is 1 flag byte, float time, int sample rate and int channels (13 bytes), then
    /// the payload. loadfile reads the same offsets, so the two must change together.
    /// </summary>
    private void savefile(RecDataInfo data)
    {
        FileStream fileStream = File.Open(data._filepath, FileMode.Create);
        fileStream.WriteByte(1);
        fileStream.Write(BitConverter.GetBytes(data._time), 0, 4);
        fileStream.Write(BitConverter.GetBytes(data._samprate), 0, 4);
        fileStream.Write(BitConverter.GetBytes(data._ch), 0, 4);
        fileStream.Write(data._acc, 0, data._acc.Length);
        fileStream.Flush();
        fileStream.Close();
    }

    /// <summary>
    /// The RecDataInfo rides along in ext so the upload callback can recover the channel, sn and
    /// time.
    /// </summary>
    private void pushfile2www(RecDataInfo data)
    {
        UpMediaFileInfo upMediaFileInfo = new UpMediaFileInfo(data._filepath, BELROREN.MEDIA_TYPE.MEDIA_VIDEO, "record", BELROREN.GAMEMODE.GAMEMODE_ALL);
        upMediaFileInfo.md5 = string.Empty;
        upMediaFileInfo.ext = data;
        upMediaFileInfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(upMediaFileInfo.url, upMediaFileInfo.form, new Action<object, bool, string, Dictionary<string, string>>(this.MineFileUpFinish), upMediaFileInfo);
    }

    /// <summary>
    /// On success the file is copied beside itself under the name &lt;md5&gt;.mp3, which is the
    /// name playrec(url, md5) looks for, so the sender can replay it without downloading. The
    /// message is sent only if the server reply includes a url.
    /// </summary>
    private void MineFileUpFinish(object o, bool ok, string serverres, Dictionary<string, string> ext)
    {
        UpMediaFileInfo upMediaFileInfo = o as UpMediaFileInfo;
        RecDataInfo recDataInfo = upMediaFileInfo.ext as RecDataInfo;
        if (ok)
        {
            string fileMd = Helper.GetFileMd5(upMediaFileInfo.filepath);
            string fileName = fileMd + ".mp3";
            // Directory part is taken up to the last '/', so the path must use forward slashes.
            string filePath = upMediaFileInfo.filepath.Substring(0, upMediaFileInfo.filepath.LastIndexOf("/") + 1) + fileName;
            // Deleting first lets File.Copy succeed when a copy with the same md5 already exists.
            File.Delete(filePath);
            File.Copy(upMediaFileInfo.filepath, filePath);
            string value = string.Empty;
            if (ext != null && ext.TryGetValue("url", out value))
            {
                recDataInfo._url = value;
                recDataInfo._md5 = fileMd;
                this.sendmsg(recDataInfo);
            }
        }
        else
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), serverres), 0.5f, null);
        }
    }

    /// <summary>
    /// Uploads an arbitrary file and reports back through File2WWW events instead of sending a chat
    /// message. The workid passed in is returned in the success event.
    /// </summary>
    public void pushfile2www(string filepath, int workid)
    {
        UpMediaFileInfo upMediaFileInfo = new UpMediaFileInfo(filepath, BELROREN.MEDIA_TYPE.MEDIA_VIDEO, "record", BELROREN.GAMEMODE.GAMEMODE_ALL);
        upMediaFileInfo.md5 = string.Empty;
        upMediaFileInfo.ext = workid;
        upMediaFileInfo.upMediaFileToWWW = UpMediaFileToWWW.UpMediaFile(upMediaFileInfo.url, upMediaFileInfo.form, new Action<object, bool, string, Dictionary<string, string>>(this.FileUpFinish), upMediaFileInfo);
    }

    /// <summary>
    /// Success dispatches true with workid, url and md5. A missing url or a failed upload shows a
    /// tip and dispatches false.
    /// </summary>
    private void FileUpFinish(object o, bool ok, string serverres, Dictionary<string, string> ext)
    {
        UpMediaFileInfo upMediaFileInfo = o as UpMediaFileInfo;
        int workid = (int)upMediaFileInfo.ext;
        if (ok)
        {
            string fileMd = Helper.GetFileMd5(upMediaFileInfo.filepath);
            string fileName = fileMd + ".mp3";
            string filePath = upMediaFileInfo.filepath.Substring(0, upMediaFileInfo.filepath.LastIndexOf("/") + 1) + fileName;
            File.Delete(filePath);
            File.Copy(upMediaFileInfo.filepath, filePath);
            string value = string.Empty;
            if (ext != null && ext.TryGetValue("url", out value))
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.File2WWW, true, workid, value, fileMd);
            }
            else
            {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), Helper.GetLanguage(9010)), 0.5f, null);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.File2WWW, false);
            }
        }
        else
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(9009), serverres), 0.5f, null);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.File2WWW, false);
        }
    }

    /// <summary>
    /// Builds the JSON body {url, md5, time} that playrec(ChatMessage) parses back. Channels other
    /// than the five matched here send nothing.
    /// </summary>
    private void sendmsg(RecDataInfo data)
    {
        Hashtable hashtable = new Hashtable();
        hashtable.Add("url", data._url);
        hashtable.Add("md5", data._md5);
        hashtable.Add("time", data._time.ToString());
        string message = hashtable.toJson();
        if (data._channel == ChatChannel.Area)
        {
            ChatManager.Instance.SendChatXiaoLaBaReq(message, 1);
        }
        else if (data._channel == ChatChannel.World)
        {
            ChatManager.Instance.SendChatDaLaBaReq(message, 1);
        }
        else if (data._channel == ChatChannel.Guild)
        {
            ChatManager.Instance.SendChatGuildReq(message, 1);
        }
        else if (data._channel == ChatChannel.Room)
        {
            // The Room channel goes to the couple-house chat while a couple house is current, and
            // to the room chat otherwise.
            if (CoupleHouse.CurrentHouse != null)
            {
                ChatManager.Instance.SendChatCoupleHouseReq(message, 1);
            }
            else
            {
                ChatManager.Instance.SendChatRoomReq(message, 1);
            }
        }
        else if (data._channel == ChatChannel.Private)
        {
            ChatManager.Instance.SendChatPrivateReq(data._sn, message, 1);
        }
    }

    /// <summary>
    /// _chatInfo is assigned after the call because playrec(url, md5) clears it. The later playclip
    /// then marks this message read and reports its idx.
    /// </summary>
    public void playrec(ChatMessage chatinfo)
    {
        Hashtable hashtable = chatinfo.content.hashtableFromJson();
        string url = hashtable["url"] as string;
        string md = hashtable["md5"] as string;
        this.playrec(url, md);
        this._chatInfo = chatinfo;
    }

    public void playrec(string url, string md5)
    {
        // The md5 becomes a file name in the cache directory. Anything with separators, invalid
        // characters, "." or ".." is ignored.
        if (!ChatRecord.IsPlainFileName(md5))
        {
            return;
        }
        // The cancel event is dispatched before _chatInfo is cleared, so it reports the previous
        // message's id.
        if (!this.PlayFinish())
        {
            SoundController.Instance.UserSound.Stop();
            SoundController.Instance.Silent(false, 100f);
            if (SceneManager.Instance.CurrentController)
            {
                SceneManager.Instance.CurrentController.Silent(false, 100f);
            }
            this._isPlaying = false;
            this._isPlayFinish = true;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.CancelPlayHost, this.PlayId());
        }
        this._isPlaying = false;
        this._isDownOk = false;
        this._isPlayFinish = false;
        this._chatInfo = null;
        string fileName = md5 + ".mp3";
        string filePath = Path.Combine(this._dirPath, fileName);
        RoleData.StandFilePath(filePath);
        RecDataInfo recDataInfo = new RecDataInfo();
        recDataInfo._filename = fileName;
        recDataInfo._filepath = filePath;
        // A cached file plays at once. Otherwise it is downloaded into the cache under the same
        // name and played from the completion callback.
        if (File.Exists(filePath))
        {
            this._curplaymd5 = md5;
            this.playlocalfile(recDataInfo);
        }
        else
        {
            BELROREN.DownloadFile item = new BELROREN.DownloadFile(url, string.Empty, RoleData.StandFilePath(this._dirPath + "/") + fileName, 1, 0u, false);
            List<BELROREN.DownloadFile> list = new List<BELROREN.DownloadFile>();
            list.Add(item);
            Downloader.DownloadFiles(list, delegate(object[] obj)
            {
                this._curplaymd5 = md5;
                this.playlocalfile(recDataInfo);
            }, null, null, new object[0]);
        }
    }

    /// <summary>
    /// Takes a path rather than a bare md5; the file name is whatever follows the last '/'. Unlike
    /// the url overload, a missing file is not downloaded and nothing plays.
    /// </summary>
    public void playrec(string md5)
    {
        if (!this.PlayFinish())
        {
            SoundController.Instance.UserSound.Stop();
            SoundController.Instance.Silent(false, 100f);
            if (SceneManager.Instance.CurrentController)
            {
                SceneManager.Instance.CurrentController.Silent(false, 100f);
            }
            this._isPlaying = false;
            this._isPlayFinish = true;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.CancelPlayHost, this.PlayId());
        }
        string filePath = RoleData.StandFilePath(md5);
        string fileName = filePath.Substring(filePath.LastIndexOf("/") + 1);
        RecDataInfo recDataInfo = new RecDataInfo();
        recDataInfo._filename = fileName;
        recDataInfo._filepath = filePath;
        this._chatInfo = null;
        this._isPlaying = false;
        this._isDownOk = false;
        this._isPlayFinish = false;
        if (File.Exists(filePath))
        {
            this._curplaymd5 = md5;
            this.playlocalfile(recDataInfo);
        }
    }

    private static bool IsPlainFileName(string name)
    {
        return !string.IsNullOrEmpty(name)
            && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && name.IndexOf('/') < 0
            && name.IndexOf('\\') < 0
            && name != "."
            && name != "..";
    }

    /// <summary>
    /// Reads 16-bit samples, scales each by PlayAudioData.mX, and duplicates every sample into left
    /// and right. Example: 6 bytes give 3 samples and a 6-float interleaved result. Fewer than 2
    /// bytes returns null.
    /// </summary>
    private float[] AudioDataToF16(byte[] pcmArr, int dataSize)
    {
        if (dataSize > pcmArr.Length)
        {
            dataSize = pcmArr.Length;
        }
        int sampleCount = dataSize / 2;
        if (sampleCount <= 0)
        {
            return null;
        }
        float[] mono = new float[sampleCount];
        for (int i = 0; i < sampleCount; i++)
        {
            short sample = BitConverter.ToInt16(pcmArr, i * 2);
            mono[i] = (float)(sample * PlayAudioData.mX);
        }
        float[] stereo = new float[sampleCount * 2];
        for (int j = 0; j < sampleCount; j++)
        {
            stereo[j * 2] = mono[j];
            stereo[j * 2 + 1] = mono[j];
        }
        return stereo;
    }

    /// <summary>
    /// Files written by savefile carry flag 1 and take the chunked decode branch. A zero flag
    /// treats the payload as raw 16-bit PCM.
    /// </summary>
    private void decode(RecDataInfo data)
    {
        byte b = 1;
        if (data._compress != 0 && b == 0)
        {
            data._data = null;
        }
        else if (data._compress == 0)
        {
            byte[] pcm = new byte[data._acc.Length * 2];
            Array.Copy(data._acc, pcm, data._acc.Length);
            data._data = this.AudioDataToF16(pcm, pcm.Length);
        }
        else
        {
            // Compressed input is cut into chunks of four times the encoder buffer length. Only
            // pcmSize bytes of each decoder result are kept.
            int chunkSize = AudioTool.msMaxBufferLength * 4;
            List<byte> list = new List<byte>();
            int offset = 0;
            do
            {
                int chunkLength = chunkSize;
                if (chunkLength + offset > data._acc.Length)
                {
                    chunkLength = data._acc.Length - offset;
                    if (chunkLength <= 0)
                    {
                        break;
                    }
                }
                byte[] chunk = new byte[chunkLength];
                Array.Copy(data._acc, offset, chunk, 0, chunkLength);
                int aacSize = chunkLength;
                int pcmSize = 0;
                byte[] decoded = AudioTool.DecodeAudio(chunk, ref aacSize, ref pcmSize);
                for (int i = 0; i < pcmSize; i++)
                {
                    list.Add(decoded[i]);
                }
                offset += chunkLength;
            }
            while (true);
            data._data = PlayAudioData.AudioDataToF16(list.ToArray(), list.Count);
        }
    }

    /// <summary>
    /// Parses the 13-byte header written by savefile. A file shorter than that throws inside the
    /// worker delegate.
    /// </summary>
    private void loadfile(RecDataInfo data)
    {
        byte[] bytes = File.ReadAllBytes(data._filepath);
        data._compress = bytes[0];
        data._time = BitConverter.ToSingle(bytes, 1);
        data._samprate = BitConverter.ToInt32(bytes, 5);
        data._ch = BitConverter.ToInt32(bytes, 9);
        data._acc = new byte[bytes.Length - 13];
        Array.Copy(bytes, 13, data._acc, 0, bytes.Length - 13);
    }

    /// <summary>
    /// Runs on the main thread. If decoding produced no samples it returns with _isPlaying still
    /// false.
    /// </summary>
    private void playclip(RecDataInfo data)
    {
        if (data._data == null)
        {
            return;
        }
        this._isPlaying = true;
        if (this._chatInfo != null)
        {
            this._chatInfo.SetVoiceRead();
        }
        AudioClip audioClip = AudioClip.Create("dd", data._data.Length, data._ch, data._samprate, false);
        audioClip.SetData(data._data, 0);
        // The filter is added once to the shared user-sound object and reused by later plays.
        AudioHighPassFilter audioHighPassFilter = SoundController.Instance.UserSound.gameObject.GetComponent<AudioHighPassFilter>();
        if (audioHighPassFilter == null)
        {
            audioHighPassFilter = SoundController.Instance.UserSound.gameObject.AddComponent<AudioHighPassFilter>();
        }
        audioHighPassFilter.cutoffFrequency = 100f;
        audioHighPassFilter.highpassResonanceQ = 2f;
        SoundController.Instance.UserSound.clip = audioClip;
        SoundController.Instance.UserSound.Play();
        SoundController.Instance.Silent(true, 100f);
        if (SceneManager.Instance.CurrentController)
        {
            SceneManager.Instance.CurrentController.Silent(true, 100f);
        }
        // Timing uses the stored header time, not the clip length; Update stops playback once that
        // many seconds pass.
        this._playbeginTime = AudioSettings.dspTime;
        this._playtotalTime = data._time;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.BeginPlayHost, this.PlayId());
    }

    private void adjustvol(RecDataInfo data)
    {
    }

    /// <summary>
    /// Load, decode and volume adjustment run in the worker delegate. Playback is posted back with
    /// RunOnMain because AudioClip and AudioSource are used there.
    /// </summary>
    private void playlocalfile(RecDataInfo data)
    {
        this._isDownOk = true;
        this._thread.RunOnThread(delegate
        {
            this.loadfile(data);
            this.decode(data);
            this.adjustvol(data);
            this._thread.RunOnMain(delegate
            {
                this.playclip(data);
            });
        });
    }

    /// <summary>
    /// 0 when no chat message is attached, as with the md5-only overloads.
    /// </summary>
    public int PlayId()
    {
        if (this._chatInfo == null)
        {
            return 0;
        }
        return this._chatInfo.idx;
    }

    public bool IsPlaying()
    {
        return this._isPlaying;
    }

    public string curplaymd5()
    {
        return this._curplaymd5;
    }

    /// <summary>
    /// Remaining seconds while playing. Example: total 3.0, begin 100.0, now 101.2 gives 1.8. It is
    /// 0 after finishing; otherwise the stored total is returned.
    /// </summary>
    public float PlaylastTime()
    {
        if (this._isPlaying)
        {
            return (float)(this._playtotalTime - AudioSettings.dspTime + this._playbeginTime);
        }
        if (this._isPlayFinish)
        {
            return 0f;
        }
        return (float)this._playtotalTime;
    }

    public bool PlayFinish()
    {
        return this._isPlayFinish;
    }

    /// <summary>
    /// Calls MainRunning each tick, then ends playback when elapsed DSP time exceeds the stored
    /// length and restores the other sounds.
    /// </summary>
    public void Update(float t)
    {
        this._thread.MainRunning();
        if (this._isPlaying)
        {
            double dspTime = AudioSettings.dspTime;
            if (dspTime - this._playbeginTime > this._playtotalTime)
            {
                SoundController.Instance.UserSound.Stop();
                SoundController.Instance.Silent(false, 100f);
                if (SceneManager.Instance.CurrentController)
                {
                    SceneManager.Instance.CurrentController.Silent(false, 100f);
                }
                this._isPlaying = false;
                this._isPlayFinish = true;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.CancelPlayHost, this.PlayId());
            }
        }
    }

    /// <summary>
    /// Stops without checking state, so it dispatches CancelPlayHost even when nothing is playing.
    /// </summary>
    public void StopPlayChat()
    {
        this._isPlaying = false;
        this._isPlayFinish = true;
        SoundController.Instance.UserSound.Stop();
        SoundController.Instance.Silent(false, 100f);
        if (SceneManager.Instance.CurrentController)
        {
            SceneManager.Instance.CurrentController.Silent(false, 100f);
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.CancelPlayHost, this.PlayId());
    }

    /// <summary>
    /// Passes meth to RecordPermission.Auth; whether and when it runs is decided there.
    /// </summary>
    public void IsValid(MethodCallback1 meth)
    {
        Singleton<RecordPermission>.Instance.Auth(meth);
    }
}
