/*
 * Runs a music dance battle's key widgets, rank rows and replay recording. Each key widget shows
 * press sprites and pooled hit effects placed over its 3D position in the top UI. Rank rows fill
 * in a name, a score and a highlight for the local player. GameRecorder writes a replay as
 * length-prefixed blocks: record version, game version text, protobuf room info, then the notes
 * and lyric texts. DanceRecorder appends its protobuf dance data after those blocks and reads
 * everything back in the same order. Recordings are appended in time order during play and taken
 * from the front during replay, so each bucket is handed out once.
 */
using Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;

	/// <summary>
	/// DanceKey
	/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class DanceKey : LuaBehaviour
{
	/// <summary>
	/// Sprites shown while the key is held; Awake hides all of them so every key starts released.
	/// </summary>
	public UnityEngine.GameObject[] m_PressSprites;
	public UnityEngine.GameObject m_LongPressed;
	public bool IsPressed
	{
		get { return m_Pressed; }
	}
	public DanceKeyIndex m_KeyId;
	/// <summary>
	/// Backs IsPressed; PressKey and MoveInKey set it, and ReleaseKey and MoveOutKey clear it.
	/// </summary>
	bool m_Pressed = false;


	/// <summary>
	/// Idle hit effects. HitEffet moves one into m_ShowHit and HitEnd moves it back, so together
	/// the two lists always hold the five instances made in Start.
	/// </summary>
	List<EffectTarget> m_HitEffect = new List<EffectTarget>();
	List<EffectTarget> m_ShowHit = new List<EffectTarget>();
	//防止某次Hit特效汇被尾杀
	EffectTarget m_BoomHit;
	EffectTarget m_PressEffect;
	/// <summary>
	/// The key's position mapped into the top UI camera's world space, set once in Start and shared
	/// by all three kinds of effect.
	/// </summary>
	Vector3 m_EffectPos;
	int m_HitIndex;

	private void Awake()
	{
		foreach (var sprite in m_PressSprites)
		{
			sprite.SetActive(false);
		}
	}

	void Start()
	{
		// Projects the key from the 3D camera to screen space, then back into the TopUI camera's
		// world, so the UI effects sit visually over the 3D key.
		Camera biaopan = GameObject.Find("TopUI").GetComponentInChildren<Camera>();
		Vector3 screen = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(transform.position);
		m_EffectPos = biaopan.ScreenToWorldPoint(screen);

		// Five pooled hit effects let up to five hits overlap inside the 0.5 s display window; a
		// sixth hit in that window finds the pool empty and shows nothing.
		for (int i = 0; i < 5; ++i)
		{
			GameObject hitPe = new GameObject();
			hitPe.transform.parent = BELROREN.UIManager.GetWindow("DanceControllerWindow").Root.transform;
			hitPe.transform.localScale = Vector3.one;
			hitPe.transform.position = m_EffectPos;
			EffectTarget pe = hitPe.AddComponent<EffectTarget>();
			pe.m_AwakeShow = false;
			pe.setEffectId(24);
			m_HitEffect.Add(pe);
		}
		GameObject hitPe2 = new GameObject();
		hitPe2.transform.parent = BELROREN.UIManager.GetWindow("DanceControllerWindow").Root.transform;
		hitPe2.transform.localScale = Vector3.one;
		hitPe2.transform.position = m_EffectPos;
		m_PressEffect = hitPe2.AddComponent<EffectTarget>();
		m_PressEffect.m_AwakeShow = false;
		m_PressEffect.setEffectId(23);

		GameObject hitPe3 = new GameObject();
		hitPe3.transform.parent = BELROREN.UIManager.GetWindow("DanceControllerWindow").Root.transform;
		hitPe3.transform.localScale = Vector3.one;
		hitPe3.transform.position = m_EffectPos;
		m_BoomHit = hitPe3.AddComponent<EffectTarget>();
		m_BoomHit.m_AwakeShow = false;
		m_BoomHit.setEffectId(24);

	}

	public void PressKey(bool isAuto = false)
	{
		foreach (var sprite in m_PressSprites)
		{
			sprite.SetActive(true);
		}
		m_Pressed = true;
		if (isAuto == true)
		{
			// An automatic press releases itself 0.05 s later through ReleaseKey, so the caller
			// never has to pair it with a release.
			Invoke("ReleaseKey", 0.05f);
		}
	}

	public void ReleaseKey()
	{
		foreach (var sprite in m_PressSprites)
		{
			sprite.SetActive(false);
		}
		m_Pressed = false;
	}

    void OnHidePressSprites()
    {
        foreach (var sprite in m_PressSprites)
        {
            sprite.SetActive(false);
        }
    }

	/// <summary>
	/// Same visible result as PressKey but with no timed release; MoveOutKey undoes it.
	/// </summary>
	public void MoveInKey()
	{
		foreach (var sprite in m_PressSprites)
		{
			sprite.SetActive(true);
		}
		m_Pressed = true;
	}

	public void MoveOutKey()
	{
		OnHidePressSprites();
		m_Pressed = false;
	}

	/// <summary>
	/// 击中特效
	/// </summary>
	public void HitEffet()
	{
		// With all five effects still playing, the hit is dropped instead of reusing a running
		// effect.
		if (m_HitEffect.Count == 0)
			return;

		EffectTarget e = m_HitEffect[0];
		m_HitEffect.RemoveAt(0);
		m_ShowHit.Add(e);
		e.ShowEffect(0.5f);
		// Every hit schedules HitEnd after the same 0.5 s, so HitEnd calls arrive in start order
		// and taking m_ShowHit[0] returns the oldest. For hits at 0.0 s and 0.2 s, the effects
		// return to the pool at 0.5 s and 0.7 s.
		Invoke("HitEnd", 0.5f);
	}

	/// <summary>
	/// 尾杀特效
	/// </summary>
	public void BoomEffet()
	{
		// Uses its own instance rather than the pool, so it never competes with or cuts short a
		// running hit effect.
		m_BoomHit.ShowEffect(0.5f);
	}

	void HitEnd()
	{
		EffectTarget e = m_ShowHit[0];
		m_ShowHit.RemoveAt(0);
		m_HitEffect.Add(e);
		e.HideEffect();
	}

	public void PressEffectStart()
	{
		// Paired with PressEffectEnd, which hides this same instance.
		this.m_PressEffect.ShowEffect(0f);
	}

	public void PressEffectEnd()
	{
		this.m_PressEffect.HideEffect();
	}
}
	/// <summary>
	/// DanceRankInfo
	/// </summary>
	[XLua.LuaCallCSharp]
	[XLua.Hotfix]
	public class DanceRankInfo : LuaBehaviour
	{
		public UISprite m_RankIndex;
		public UnityEngine.GameObject m_Background;
		public UILabel m_RoleName;
		public UILabel m_DanceScore;
		public UnityEngine.GameObject m_ismine;
		int m_RoleId;
		/// <summary>
		/// Indexed with rank - 1, so SetData only accepts ranks 1 to 4.
		/// </summary>
		string[] rankSprite = new string[] { "mw_1st", "mw_2nd", "mw_3rd", "mw_4th" };

    	public virtual void SetData(RoleData roleData, int score, int rank)
		{
			m_RoleName.text = roleData.Name;
			// Highlights the local player's row: during replay it compares against the recorded
			// room's self ID, otherwise against the logged-in UID.
			m_Background.SetActive(Singleton<GameRecordManager>.Instance.IsReplay ? 
			roleData.ID==Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self : 
			roleData.ID== RoleManager.Instance.UID);
			// "N0" gives group separators and no decimals, so 1234567 prints as 1,234,567 with the
			// current culture's separator.
			m_DanceScore.text = score.ToString("N0");
			m_RankIndex.spriteName = rankSprite[rank-1];
			m_RankIndex.MakePixelPerfect();

			// The row object is renamed to its rank, for example "2".
			this.gameObject.name=rank.ToString();
			this.gameObject.SetActive(true);
			m_ismine.SetActive(Singleton<GameRecordManager>.Instance.IsReplay ?
			roleData.ID == Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self :
			roleData.ID == RoleManager.Instance.UID);
			// Hands the role and score to ladder message handlers; only this overload sends it.
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderScore, roleData, score);
		}

		public virtual void SetData(RoleData roleData, int score, int teamRank, int rank)
		{
			m_RoleName.text = roleData.Name;
			m_Background.SetActive(Singleton<GameRecordManager>.Instance.IsReplay ?
			roleData.ID == Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self :
			roleData.ID == RoleManager.Instance.UID);
			m_DanceScore.text = score.ToString("N0");
			// A team index that is neither red nor blue leaves the sprite unchanged from its
			// previous value.
			if(roleData.mTeamIdx == BELROREN.TEAMIDX.TEAM_RED)
			{
				m_RankIndex.spriteName = "pic_xindong_hongxin";
			}
			else if(roleData.mTeamIdx == BELROREN.TEAMIDX.TEAM_BLUE)
			{
				m_RankIndex.spriteName = "pic_xindong_lanxin";
			}
			// Combines both ranks into one two-digit name: team rank 1 with rank 3 gives "13", and
			// team rank 0 with rank 5 gives "05".
			rank += teamRank * 10;

			this.gameObject.name = rank.ToString("00");
			this.gameObject.SetActive(true);
			m_ismine.SetActive(Singleton<GameRecordManager>.Instance.IsReplay ?
			roleData.ID == Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self :
			roleData.ID == RoleManager.Instance.UID);
		}
	}
	/// <summary>
	/// DanceRankInfoTeam
	/// </summary>
	[XLua.LuaCallCSharp]
	[XLua.Hotfix]
	public class DanceRankInfoTeam : DanceRankInfo
	{
		/// <summary>
		/// Team rows set only name, score and object name: no self highlight, rank sprite or ladder
		/// message.
		/// </summary>
		public override void SetData(RoleData roleData, int score, int rank)
		{
			m_RoleName.text = roleData.Name;
			m_DanceScore.text = score.ToString("N0");

			this.gameObject.name = rank.ToString();
			this.gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// GameRecorder
	/// </summary>
	[XLua.LuaCallCSharp]
	[XLua.Hotfix]
	public class GameRecorder
	{
		/// <summary>
		/// Serialized as the first protobuf block; Save builds the file name from its date and self
		/// fields.
		/// </summary>
		public BELROREN.RoomInfoRecord roomInfo;
		public string gameVer;
		public int recordVer;

		public GameRecorder()
		{
			// Starting empty means OnSave writes zero-length note and lyric blocks when they were
			// never set.
			this.recordNotesText = string.Empty;
			this.recordLrcText = string.Empty;

			roomInfo = new BELROREN.RoomInfoRecord();
		}

		public void SetRecordNotesText(string text)
		{
			recordNotesText = text;
		}
		public string GetRecordNotesText()
		{
			return recordNotesText;
		}
		
		public void SetRecordLrcText(string text)
		{
			recordLrcText = text;
		}
		public string GetRecordLrcText()
		{
			return recordLrcText;
		}

		public void AddMediaComment(BELROREN.MediaComment mc)
		{
			if (mc != null)
			{
				// Null comments are ignored rather than stored.
				roomInfo.mediaComment.Add(mc);
			}
		}

		public List<BELROREN.MediaComment> GetMediaComment()
		{
			return roomInfo.mediaComment;
		}

		//这里负责谱子文件储存相关
		public bool Save(string targetpath = null)
		{
			// Every save stamps the current code version and record format 3, which OnLoad later
			// checks against 2.
			gameVer = ResourceManager.CodeVersion.ToString(); ;
			recordVer = 3;

			// The date counts seconds from 1970, and one second is 10,000,000 ticks. The file name
			// is the minute stamp "yyyyMMddHHmm", then the self ID, then ".replay".
			System.DateTime startTime = new System.DateTime(1970, 01, 01) + new System.TimeSpan(roomInfo.date*10000000L);
			String path = startTime.ToString("yyyyMMddHHmm") + roomInfo.self + ".replay";
			string file = Singleton<GameRecordManager>.Instance.savePath + path;
			// A non-empty targetpath replaces the generated path completely.
			if (string.IsNullOrEmpty(targetpath) == false)
				file = targetpath;

			// Clears any previous file at the path; File.Delete does nothing when the file is
			// absent.
			System.IO.File.Delete(file);
			try
			{
				System.IO.FileStream stream = new System.IO.FileStream(file, System.IO.FileMode.Create);
				OnSave(stream);
				stream.Flush();
				stream.Close();
				stream.Dispose();
			}
			catch (Exception e)
			{
				Debugger.LogError("record file path:" + file);
				Debugger.LogError(e);
				return false;
			}

			try
			{
				// Re-reads the new file through GameRecordManager.GetRoomInfo and reports success
				// only when that yields a room record.
				if (System.IO.File.Exists(file))
				{
					BELROREN.RoomInfoRecord roomInfo = Singleton<GameRecordManager>.Instance.GetRoomInfo(file);
					if (roomInfo != null)
						return true;
					else
						Debugger.LogError("analy soon create replay file err:" + file);
				}
			}
			catch (Exception)
			{
				// An exception while re-reading deletes the file. A null result only logs, and
				// that file is kept.
				if (System.IO.File.Exists(file))
					System.IO.File.Delete(file);
				Debugger.LogError("analy soon create replay file err:" + file);
			}

			return false;
		}

		/// <summary>
		/// 额外需求:保存热度
		/// </summary>
		public virtual void setHotGoals(int goals)
		{
			// Stored inside roomInfo, so it is saved and loaded with the room block.
			this.roomInfo.hotdegree = goals;
		}

		/// <summary>
		/// 额外需求:获取热度
		/// </summary>
		public virtual int getHotGoals()
		{
			return this.roomInfo.hotdegree;
		}



		//保存文件
		protected virtual void OnSave(System.IO.Stream stream)
		{
			// Serializing to memory first gives the length that must precede the block.
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			ProtoBuf.Serializer.Serialize(ms, this.roomInfo);

			// Each length or version is a 4-byte int in the machine's byte order, written with
			// BitConverter, and OnLoad reads the fields back in exactly this order.
			stream.Write(BitConverter.GetBytes(recordVer), 0, 4);

			byte[] ver = Encoding.Default.GetBytes(gameVer);
			stream.Write(BitConverter.GetBytes(ver.Length), 0, 4);
			stream.Write(ver, 0, ver.Length);

			stream.Write(BitConverter.GetBytes((int)ms.Length), 0, 4);
			// GetBuffer can be longer than the data, so only ms.Length bytes are written.
			stream.Write(ms.GetBuffer(), 0, (int)ms.Length);

			byte[] notes = Encoding.Default.GetBytes(recordNotesText);
			// The bytes pass through Rc4.rc4_go in place, keyed with the game version bytes and
			// mode 0. OnLoad runs the same key with mode 1 before decoding the text.
			Rc4.rc4_go(ref notes, notes, notes.Length, ver, ver.Length, 0);
			stream.Write(BitConverter.GetBytes(notes.Length), 0, 4);
			stream.Write(notes, 0, notes.Length);

			byte[] lrc = Encoding.Default.GetBytes(recordLrcText);
			Rc4.rc4_go(ref lrc, lrc, lrc.Length, ver, ver.Length, 0);
			stream.Write(BitConverter.GetBytes(lrc.Length), 0, 4);
			stream.Write(lrc, 0, lrc.Length);
		}

		public string recordNotesText;
		public string recordLrcText;

		//读取回放文件
		public void Load(System.IO.Stream stream)
		{
			OnLoad(stream);
		}

		protected virtual void OnLoad(System.IO.Stream stream)
		{
			byte[] intBytes = new byte[4];

			stream.Read(intBytes, 0, 4);
			// The record version decides whether the note and lyric blocks follow.
			recordVer = BitConverter.ToInt32(intBytes, 0);

			int size = ReadLength(stream, intBytes);

			byte[] verBytes = new byte[size];
			stream.Read(verBytes, 0, size);
			gameVer = System.Text.Encoding.Default.GetString(verBytes);

			int bytesSize = ReadLength(stream, intBytes);
			byte[] bytes = new byte[bytesSize];
			stream.Read(bytes, 0, bytesSize);
			MemoryStream ms = new MemoryStream(bytes);
			roomInfo = ProtoBuf.Serializer.Deserialize<BELROREN.RoomInfoRecord>(ms);

			// Records older than format 2 end after the room info, and the texts keep their
			// earlier values, which are empty for a new recorder.
			if (recordVer < 2)
				return;

			bytesSize = ReadLength(stream, intBytes);
			bytes = new byte[bytesSize];
			stream.Read(bytes, 0, bytesSize);
			// Uses the version bytes just read as the key, matching the key OnSave used.
			Rc4.rc4_go(ref bytes, bytes, bytes.Length, verBytes, verBytes.Length, 1);
			recordNotesText = System.Text.Encoding.Default.GetString(bytes);

			bytesSize = ReadLength(stream, intBytes);
			bytes = new byte[bytesSize];
			stream.Read(bytes, 0, bytesSize);
			Rc4.rc4_go(ref bytes, bytes, bytes.Length, verBytes, verBytes.Length, 1);
			recordLrcText = System.Text.Encoding.Default.GetString(bytes);
		}

		private static int ReadLength(System.IO.Stream stream, byte[] intBytes)
		{
			stream.Read(intBytes, 0, 4);
			int size = BitConverter.ToInt32(intBytes, 0);
			// Rejects negative sizes and, on seekable streams, sizes past the remaining data. With
			// 10 bytes left, a size of 20 throws IOException before anything is allocated.
			if (size < 0 || (stream.CanSeek && size > stream.Length - stream.Position))
				throw new System.IO.IOException("invalid replay record length: " + size);
			return size;
		}
	}






	/// <summary>
	/// DanceRecorder
	/// </summary>
	[XLua.LuaCallCSharp]
	[XLua.Hotfix]
public class DanceRecorder : GameRecorder
{
	/// <summary>
	/// Dance-specific replay data, written as the last block after everything GameRecorder writes.
	/// </summary>
	public BELROREN.DanceGameBaseRecord baseInfo;

	/// <summary>
	/// Tags of the recorded UI commands (ClassicsDanceUICtrl.tag): the round label and the judge text.
	/// </summary>
	public enum DUIEnum
	{
		DUIE_SHOWRUND,
		DUIE_SHOWCONTEXT,
	}

	public DanceRecorder()
	{
		this.baseInfo = new BELROREN.DanceGameBaseRecord();
	}

	public void AddSelfDanceRate(float time, int rate)
	{
		// Groups values that share a timestamp with the latest bucket. Rates at 1.0, 1.0 and 2.0
		// give two buckets, [1.0: a, b] and [2.0: c]; only the last bucket is checked, so a
		// repeated earlier time opens a new one.
		int count = this.baseInfo.selfRate.Count;
		if (count == 0 || this.baseInfo.selfRate[count - 1].time != time)
		{
			BELROREN.DanceIntRecords rt = new BELROREN.DanceIntRecords();
			rt.time = time;
			rt.values.Add(rate);
			this.baseInfo.selfRate.Add(rt);
		}
		else
		{
			this.baseInfo.selfRate[count - 1].values.Add(rate);
		}
	}

	public BELROREN.DanceIntRecords GetSelfDanceRate(float time)
	{
		// Returns the front bucket once playback time reaches it (>=), and removes it, so each
		// bucket is returned once.
		if (this.baseInfo.selfRate.Count > 0 && time >= this.baseInfo.selfRate[0].time)
		{
			BELROREN.DanceIntRecords r = this.baseInfo.selfRate[0];
			this.baseInfo.selfRate.RemoveAt(0);
			return r;
		}
		return null;
	}

	public void AddPlayerScore(float time, BELROREN.DanceIntIntRecord score)
	{
		int count = this.baseInfo.playerScores.Count;
		if (count == 0 || this.baseInfo.playerScores[count - 1].time != time)
		{
			BELROREN.DanceIntIntRecords rt = new BELROREN.DanceIntIntRecords();
			rt.time = time;
			rt.scores.Add(score);
			this.baseInfo.playerScores.Add(rt);
		}
		else
		{
			this.baseInfo.playerScores[count - 1].scores.Add(score);
		}
	}

	public BELROREN.DanceIntIntRecords GetPlayerScore(float time)
	{
		// Strictly greater here: a bucket at 2.0 is returned at time 2.0 by GetSelfDanceRate but
		// not by GetPlayerScore.
		if (this.baseInfo.playerScores.Count > 0 && time > this.baseInfo.playerScores[0].time)
		{
			BELROREN.DanceIntIntRecords r = this.baseInfo.playerScores[0];
			this.baseInfo.playerScores.RemoveAt(0);
			return r;
		}
		return null;
	}

	public void AddPlayerAction(float time, BELROREN.DanceIntIntIntRecord action)
	{
		int count = this.baseInfo.playerAction.Count;
		if (count == 0 || this.baseInfo.playerAction[count - 1].time != time)
		{
			BELROREN.DanceIntIntIntRecords rt = new BELROREN.DanceIntIntIntRecords();
			rt.time = time;
			rt.actions.Add(action);
			this.baseInfo.playerAction.Add(rt);
		}
		else
		{
			this.baseInfo.playerAction[count - 1].actions.Add(action);
		}
	}

	public BELROREN.DanceIntIntIntRecords GetPlayerActions(float time)
	{
		// Also requires time to pass the bucket strictly, and removes what it returns.
		if (this.baseInfo.playerAction.Count > 0 && time > this.baseInfo.playerAction[0].time)
		{
			BELROREN.DanceIntIntIntRecords r = this.baseInfo.playerAction[0];
			this.baseInfo.playerAction.RemoveAt(0);
			return r;
		}
		return null;
	}

	public void AddSelfHitKey(float time, int key)
	{
		int count = this.baseInfo.selfHitKeys.Count;
		if (count == 0 || this.baseInfo.selfHitKeys[count - 1].time != time)
		{
			BELROREN.DanceIntRecords rt = new BELROREN.DanceIntRecords();
			rt.time = time;
			rt.values.Add(key);
			this.baseInfo.selfHitKeys.Add(rt);
		}
		else
		{
			this.baseInfo.selfHitKeys[count - 1].values.Add(key);
		}
	}

	public BELROREN.DanceIntRecords GetSelfHitKeys(float time)
	{
		// Also strict (>), and it consumes the bucket like the other getters.
		if (this.baseInfo.selfHitKeys.Count > 0 && time > this.baseInfo.selfHitKeys[0].time)
		{
			BELROREN.DanceIntRecords r = this.baseInfo.selfHitKeys[0];
			this.baseInfo.selfHitKeys.RemoveAt(0);
			return r;
		}
		return null;
	}

	public void AddSelfHitTouch(float time, BELROREN.DanceTouchRecord record)
	{
		int count = this.baseInfo.selfHitTouchs.Count;
		if (count == 0 || this.baseInfo.selfHitTouchs[count - 1].time != time)
		{
			BELROREN.DanceTouchRecords rt = new BELROREN.DanceTouchRecords();
			rt.time = time;
			rt.touchs.Add(record);
			this.baseInfo.selfHitTouchs.Add(rt);
		}
		else
		{
			this.baseInfo.selfHitTouchs[count - 1].touchs.Add(record);
		}
	}

	public BELROREN.DanceTouchRecords GetSelfHitTouch(float time)
	{
		// Inclusive (>=) like GetSelfDanceRate, and the bucket is removed.
		if (this.baseInfo.selfHitTouchs.Count > 0 && time >= this.baseInfo.selfHitTouchs[0].time)
		{
			BELROREN.DanceTouchRecords r = this.baseInfo.selfHitTouchs[0];
			this.baseInfo.selfHitTouchs.RemoveAt(0);
			return r;
		}
		return null;
	}

	public void ClearSelfHitTouch()
	{
		// Drops every remaining touch bucket, so later GetSelfHitTouch calls return null until new
		// touches are added.
		this.baseInfo.selfHitTouchs.Clear();
	}

	public void SetDanceSongData(BELROREN.DanceSongInfo sounddance)
	{
		this.baseInfo.danceSongData = sounddance;
	}

	public BELROREN.DanceSongInfo GetDanceSongData()
	{
		return this.baseInfo.danceSongData;
	}

	protected override void OnSave(System.IO.Stream stream)
	{
		// The base blocks are written first, so this block's length prefix follows the lyric
		// block.
		base.OnSave(stream);

		System.IO.MemoryStream ms = new System.IO.MemoryStream();
		ProtoBuf.Serializer.Serialize(ms, this.baseInfo);

		stream.Write(System.BitConverter.GetBytes((int)ms.Length), 0, 4);
		stream.Write(ms.GetBuffer(), 0, (int)(ms.Length));
	}

	protected override void OnLoad(System.IO.Stream stream)
	{
		// Mirrors OnSave. For records older than format 2 the base stops after room info, and this
		// block is read right after it.
		base.OnLoad(stream);

		byte[] intBytes = new byte[4];
		int bytesSize = ReadLength(stream, intBytes);
		byte[] bytes = new byte[bytesSize];
		stream.Read(bytes, 0, bytesSize);
		System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes);
		this.baseInfo = ProtoBuf.Serializer.Deserialize<BELROREN.DanceGameBaseRecord>(ms);
	}

	/// <summary>
	/// A separate copy because GameRecorder's ReadLength is private; it applies the same length
	/// checks.
	/// </summary>
	private static int ReadLength(System.IO.Stream stream, byte[] intBytes)
	{
		stream.Read(intBytes, 0, 4);
		int size = System.BitConverter.ToInt32(intBytes, 0);
		if (size < 0 || (stream.CanSeek && size > stream.Length - stream.Position))
			throw new System.IO.IOException("invalid replay record length: " + size);
		return size;
	}
}




/// <summary>
/// MusicDanceRecorder
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class MusicDanceRecorder : DanceRecorder
{

}
