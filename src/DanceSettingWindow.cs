/*
 * Lets a player change a dance room's scene, game mode, song, difficulty and speed, then sends the
 * changes as room requests. OnOpen binds the widgets, copies the room's current settings into
 * working fields and keeps a snapshot of the scene and mode. Each click changes the working fields
 * and calls UpdateUI, which redraws the scene, mode and star-reward panels and rebuilds the song
 * list. OnClickOK checks scene permissions, sends mode and stage requests only when they differ
 * from the snapshot, and always sends the music request. A song preview runs through a named
 * SoundController coroutine, and a handler registered in OnInit refreshes the star panel when a
 * star response arrives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using BELROREN;
using UnityEngine;

public class DanceSettingWindow : UIWindow
{
	private GameObject _speeds;

	private GameObject _diffs;

	/// <summary>
	/// Toggle i stands for speed i + 1, so the stored speed is 1 to 3.
	/// </summary>
	private UIToggle[] m_ToggleSpeeds;

	/// <summary>
	/// Toggle i stands for difficulty i + 1, matching the 1-based m_Diff.
	/// </summary>
	private UIToggle[] m_ToggleDiffs;

	private UIInput m_SerchInput;

	private GameObject _hardLock;

	private GameObject _normalLock;

	private UITexture m_SceneIcon;

	private GameObject m_RandSceneTag;

	private UILabel m_SceneName;

	private GameObject m_VipSceneTag;

	private GameObject m_WeddingSceneTag;

	private UITexture m_ModleIcon;

	private GameObject m_RandModleTag;

	private UILabel m_ModleName;

	private UIScrollView m_ScrollView;

	private UIGrid m_ItemGrid;

	private GameObject m_ItemPfb;

	/// <summary>
	/// Song list items are created on demand and reused on later rebuilds; this list only grows.
	/// </summary>
	private List<DanceSongItem> m_SongList;

	/// <summary>
	/// The highlighted item. Slot 0 is the random-song entry with null data.
	/// </summary>
	private DanceSongItem m_SelectSong;

	private bool _randScene;

	private int m_Scene;

	/// <summary>
	/// Snapshot taken in OnOpen. OnClickOK compares against it so a stage request is sent only on a
	/// real change.
	/// </summary>
	private bool _lastRandScene;

	private int m_LastScene;

	private bool _randMode;

	/// <summary>
	/// Holds the room gamemode modulo 100, which drops the team offset that OnClickOK adds back.
	/// </summary>
	private GAMEMODE _gameMode;

	private bool _lastRandMode;

	/// <summary>
	/// Holds the room's full gamemode with the team offset, so it compares directly with the value
	/// rebuilt in OnClickOK.
	/// </summary>
	private GAMEMODE _lastGameMode;

	private bool _randSong;

	/// <summary>
	/// Holds a concrete id even when _randSong is set, because the mode arrows and the random entry
	/// fill it from RandDanceSong.
	/// </summary>
	private int _songId;

	private int m_Diff;

	private int m_Speed;

	private GameObject m_StarRewardRoot;

	private UILabel m_LabelStarNum;

	private GameObject m_StarSp1;

	private GameObject m_StarSp2;

	private bool m_IsSearching;

	
	public DanceSettingWindow()
	{
		this.m_ToggleSpeeds = new UIToggle[3];
		this.m_ToggleDiffs = new UIToggle[3];
		this.m_SongList = new List<DanceSongItem>();
	}

	
	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, new HandleMsgCallback(this.OnRoomStarGetRes));
	}

	
	protected override void OnDestroy()
	{
		// A new delegate over the same target and method compares equal to the one registered in
		// OnInit. The preview stop below is the same as the one done when a random song is picked.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_STAR_GET, new HandleMsgCallback(this.OnRoomStarGetRes));
		SoundController.Instance.StopCoroutine("PlayDanceMusicSongShort");
		if (SoundController.Instance.IsPlayeringShortClip)
		{
			SoundController.Instance.IsPlayeringShortClip = false;
			SoundController.Instance.StopSong();
			SoundController.Instance.PlayBackground(0, true, 0f);
		}
	}

	
	protected override void OnOpen(params object[] pars)
	{
		this._speeds = base.GetChild("Speeds");
		this._diffs = base.GetChild("Top/Diffs");
		this.m_SerchInput = base.GetChildComponent<UIInput>("Bottom/SerchInput");
		this.m_SceneIcon = base.GetChildComponent<UITexture>("Left/SelectScene/Texture");
		this.m_RandSceneTag = base.GetChild("Left/SelectScene/RandTag");
		this.m_SceneName = base.GetChildComponent<UILabel>("Left/SelectScene/LabelSceneName");
		this.m_VipSceneTag = base.GetChild("Left/SelectScene/VipTag");
		this.m_WeddingSceneTag = base.GetChild("Left/SelectScene/WeddingTag");
		this.m_ModleIcon = base.GetChildComponent<UITexture>("Left/SelectModel/Texture");
		this.m_RandModleTag = base.GetChild("Left/SelectModel/RandTag");
		this.m_ModleName = base.GetChildComponent<UILabel>("Left/SelectModel/LabelModeName");
		this.m_ScrollView = base.GetChildComponent<UIScrollView>("Bord/Scroll View");
		this.m_ItemGrid = base.GetChildComponent<UIGrid>("Bord/Scroll View/Grid");
		// The template item sits inside the grid and is hidden; the song items are copies of it.
		this.m_ItemPfb = base.GetChild("Bord/Scroll View/Grid/DanceSongItem");
		this.m_ItemPfb.SetActive(false);
		this.m_StarRewardRoot = base.GetChild("Bottom/StarGift");
		this.m_LabelStarNum = base.GetChildComponent<UILabel>("Bottom/StarGift/LabelStarNum");
		this.m_StarSp1 = base.GetChild("Bottom/StarGift/SpriteGift");
		this.m_StarSp2 = base.GetChild("Bottom/StarGift/SpriteGift_2");
		for (int i = 0; i < 3; i++)
		{
			this.m_ToggleDiffs[i] = base.GetChildComponent<UIToggle>("Top/Diffs/ToggleDiff_" + i);
			EventDelegate.Add(this.m_ToggleDiffs[i].onChange, new EventDelegate.Callback(this.OnSelectDiff));
			this.m_ToggleSpeeds[i] = base.GetChildComponent<UIToggle>("Speeds/ToggleSpeed_" + i);
			EventDelegate.Add(this.m_ToggleSpeeds[i].onChange, new EventDelegate.Callback(this.OnSelectSpeed));
		}
		this._hardLock = base.GetChild("Top/Diffs/XinShouMask_2");
		// The difficulty masks cover the harder toggles for players in the newer channel; clicking
		// either mask shows the same tip.
		this._hardLock.SetActive(RoleManager.Instance.InNewerChannel);
		this._normalLock = base.GetChild("Top/Diffs/XinShouMask_1");
		this._normalLock.SetActive(RoleManager.Instance.InNewerChannel);
		UIEventListener.Get(base.GetChild("Bottom/OK")).onClick = new UIEventListener.VoidDelegate(this.OnClickOK);
		UIEventListener.Get(base.GetChild("ButtonClose")).onClick = new UIEventListener.VoidDelegate(this.OnClickClose);
		UIEventListener.Get(base.GetChild("Bottom/Search")).onClick = new UIEventListener.VoidDelegate(this.OnClickSearch);
		UIEventListener.Get(base.GetChild("Bottom/CancelSearch")).onClick = new UIEventListener.VoidDelegate(this.OnClickCancelSearch);
		UIEventListener.Get(base.GetChild("Left/SelectScene/Left")).onClick = new UIEventListener.VoidDelegate(this.OnSceneLeft);
		UIEventListener.Get(base.GetChild("Left/SelectScene/Right")).onClick = new UIEventListener.VoidDelegate(this.OnSceneRight);
		UIEventListener.Get(base.GetChild("Left/SelectModel/Left")).onClick = new UIEventListener.VoidDelegate(this.OnModleLeft);
		UIEventListener.Get(base.GetChild("Left/SelectModel/Right")).onClick = new UIEventListener.VoidDelegate(this.OnModleRight);
		UIEventListener.Get(this.m_StarRewardRoot).onClick = new UIEventListener.VoidDelegate(this.OnClickStarReward);
		UIEventListener.Get(this._hardLock).onClick = new UIEventListener.VoidDelegate(this.OnClickHardLock);
		UIEventListener.Get(this._normalLock).onClick = new UIEventListener.VoidDelegate(this.OnClickHardLock);
		this._lastRandMode = Room.CurrentRoom.RoomInfo.randmode;
		this._lastGameMode = Room.CurrentRoom.RoomInfo.gamemode;
		this._lastRandScene = Room.CurrentRoom.RoomInfo.randstage;
		this.m_LastScene = Room.CurrentRoom.RoomInfo.stageid;
		this._randScene = Room.CurrentRoom.RoomInfo.randstage;
		this.m_Scene = Room.CurrentRoom.RoomInfo.stageid;
		this._randMode = Room.CurrentRoom.RoomInfo.randmode;
		// Example: a stored value of 203 with teammode 2 leaves 3 here, and OnClickOK adds 200
		// back.
		this._gameMode = (GAMEMODE)((int)Room.CurrentRoom.RoomInfo.gamemode % 100);
		this._randSong = Room.CurrentRoom.RoomInfo.randmusic;
		this._songId = Room.CurrentRoom.RoomInfo.musicid;
		this.m_Diff = Room.CurrentRoom.RoomInfo.diff;
		this.m_Speed = Room.CurrentRoom.RoomInfo.speed;
		this.m_IsSearching = false;
		for (int j = 0; j < 3; j++)
		{
			this.m_ToggleDiffs[j].value = (j == this.m_Diff - 1);
			// Speed toggles are set only when the speed panel is visible, which is the same
			// condition UpdateUI uses.
			if (!this._randMode && this._gameMode == GAMEMODE.SINGLE_GAMEMODE_VOS)
			{
				this.m_ToggleSpeeds[j].value = (j == this.m_Speed - 1);
			}
		}
		this.UpdateUI();
		if (!this._randSong)
		{
			// The running preview is stopped by name first, so the new song replaces it rather
			// than overlapping it.
			SoundController.Instance.StopCoroutine("PlayDanceMusicSongShort");
			SoundController.Instance.StartCoroutine("PlayDanceMusicSongShort", this._songId);
		}
		else
		{
			SoundController.Instance.StopCoroutine("PlayDanceMusicSongShort");
			if (SoundController.Instance.IsPlayeringShortClip)
			{
				SoundController.Instance.IsPlayeringShortClip = false;
				SoundController.Instance.StopSong();
				SoundController.Instance.PlayBackground(0, true, 0f);
			}
		}
		// With teammode 2 the mode arrows are hidden, so the mode cannot be changed here.
		if (Room.CurrentRoom.RoomInfo.teammode == 2)
		{
			base.GetChild("Left/SelectModel/Left").SetActive(false);
			base.GetChild("Left/SelectModel/Right").SetActive(false);
		}
	}

	
	private void UpdateUI()
	{
		this._speeds.SetActive(!this._randMode && this._gameMode == GAMEMODE.SINGLE_GAMEMODE_VOS);
		this.m_RandSceneTag.SetActive(this._randScene);
		this.m_RandModleTag.SetActive(this._randMode);
		// The scene is looked up even in random mode, because m_Scene then holds the random free
		// scene chosen by the scene arrows.
		SceneInfo unit = Singleton<DataManager>.Instance._sceneDatas.GetUnit(this.m_Scene, true);
		if (this._randScene)
		{
			this.m_SceneIcon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/pic_changjing2.png"));
			this.m_SceneName.text = Helper.GetLanguage(311);
		}
		else
		{
			this.m_SceneIcon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/" + unit.thumbnail + ".png"));
			this.m_SceneName.text = unit.name;
		}
		// Jurisdiction 1 to 99 marks a VIP scene and 100 or more a wedding scene; the two tags
		// never show together.
		this.m_VipSceneTag.SetActive(unit.jurisdiction > 0 && unit.jurisdiction < 100);
		this.m_WeddingSceneTag.SetActive(unit.jurisdiction >= 100);
		if (this._randMode)
		{
			this.m_ModleIcon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/pic_moshi_0.png"));
			this.m_ModleName.text = Helper.GetLanguage(312);
		}
		else
		{
			this.m_ModleIcon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("MusicCover/pic_moshi_" + ((int)this._gameMode).ToString() + ".png"));
			this.m_ModleName.text = string.Empty;
		}
		// The star panel appears only for a fixed mode in a room with teammode 0.
		this.m_StarRewardRoot.SetActive(!this._randMode && Room.CurrentRoom.RoomInfo.teammode == 0);
		int rewardId = 0;
		int modeSongStars = MusicManager.Instance.GetModeSongStars(this._gameMode);
		int nextNeedStar = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(this._gameMode, modeSongStars, ref rewardId);
		this.m_LabelStarNum.text = string.Format("{0}/{1}", modeSongStars, nextNeedStar);
		// rewardId is the reward id that GetNextNeedStar writes back. Zero means there is no pending
		// reward, which is treated the same as one already collected.
		bool rewardTaken = (rewardId == 0) || MusicManager.Instance.mGotStarRewards.Contains(rewardId);
		// Exactly one of the two sprites is active. Example: 12 stars, next goal 10 and reward 5
		// not yet collected shows the second sprite; with 8 stars the first sprite shows.
		this.m_StarSp1.SetActive(nextNeedStar > modeSongStars || rewardTaken);
		this.m_StarSp2.SetActive(nextNeedStar <= modeSongStars && !rewardTaken);
		// Rebuilds the full song list, so changing difficulty or mode refreshes every item with
		// the new values.
		this.UpdateSongList();
	}

	
	private void OnRoomStarGetRes(MemoryStream ms)
	{
		// Ignores the packet body and recomputes the star panel from MusicManager, the same way
		// UpdateUI does.
		this.m_StarRewardRoot.SetActive(!this._randMode && Room.CurrentRoom.RoomInfo.teammode == 0);
		int rewardId = 0;
		int modeSongStars = MusicManager.Instance.GetModeSongStars(this._gameMode);
		int nextNeedStar = Singleton<DataManager>.Instance._starRewardDatas.GetNextNeedStar(this._gameMode, modeSongStars, ref rewardId);
		this.m_LabelStarNum.text = string.Format("{0}/{1}", modeSongStars, nextNeedStar);
		bool rewardTaken = (rewardId == 0) || MusicManager.Instance.mGotStarRewards.Contains(rewardId);
		this.m_StarSp1.SetActive(nextNeedStar > modeSongStars || rewardTaken);
		this.m_StarSp2.SetActive(nextNeedStar <= modeSongStars && !rewardTaken);
	}

	
	private void OnClickStarReward(GameObject go)
	{
		UIManager.OpenWindow("StarRewardWindow", new object[]
		{
			this._gameMode
		});
	}

	
	private void OnClickHardLock(GameObject go)
	{
		TopUI.Instance.ShowTip(Helper.GetLanguage(458), 0.5f, null);
	}

	
	private void OnClickOK(GameObject go)
	{
		SceneInfo unit = Singleton<DataManager>.Instance._sceneDatas.GetUnit(this.m_Scene, true);
		// Wedding scenes the player cannot use block the confirm. Only scenes 101 and 102 get a
		// tip; any other blocked scene returns without one.
		if (unit.jurisdiction >= 100 && !RoleManager.Instance.SelfData.CanUseWeddingScene(this.m_Scene))
		{
			int sceneId = this.m_Scene;
			if (sceneId != 101)
			{
				if (sceneId == 102)
				{
					TopUI.Instance.ShowTip(Helper.GetLanguage(416), 0.5f, null);
				}
			}
			else
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(415), 0.5f, null);
			}
			return;
		}
		// VIP scenes need a VIP level at least equal to the jurisdiction. Example: level 2 on a
		// jurisdiction-3 scene shows tip 417 formatted with 3.
		if (unit.jurisdiction > 0 && unit.jurisdiction < 99 && RoleManager.Instance.SelfData.VIPLevel < unit.jurisdiction)
		{
			if (unit.jurisdiction == 1)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(418), 0.5f, null);
			}
			else
			{
				TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(417), unit.jurisdiction), 0.5f, null);
			}
			return;
		}
		// Puts the team offset back so the value matches the room's encoding, for example 3 + 2 *
		// 100 = 203.
		GAMEMODE gamemode = (GAMEMODE)((int)this._gameMode + Room.CurrentRoom.RoomInfo.teammode * 100);
		if (gamemode != this._lastGameMode || this._randMode != this._lastRandMode)
		{
			Room.ChangeModeReq(gamemode, this._randMode);
		}
		if (this.m_Scene != this.m_LastScene || this._randScene != this._lastRandScene)
		{
			Room.ChangeStageReq(this.m_Scene, this._randScene);
		}
		// The music request is sent on every confirm, even when nothing changed.
		Room.ChangeMusicReq(this._songId, this.m_Diff, this.m_Speed, this._randSong);
		UIManager.CloseWindow(ConfigData.winName, true);
	}

	
	private void OnClickClose(GameObject go)
	{
		UIManager.CloseWindow(ConfigData.winName, true);
	}

	
	private void OnClickSearch(GameObject go)
	{
		// An empty query is ignored, and the current list and selection stay as they are.
		if (!string.IsNullOrEmpty(this.m_SerchInput.value))
		{
			this.m_IsSearching = true;
			// The highlight is cleared, because the result order no longer matches the slots the
			// previous selection pointed into.
			this.m_SelectSong = null;
			this.UpdateSongList(MusicManager.Instance.SearchDanceSongs(this.m_SerchInput.value));
			this.m_ScrollView.ResetPosition();
		}
	}

	
	private void OnClickCancelSearch(GameObject go)
	{
		// Cancel acts only while results are shown, and then restores the full list in which the
		// current song is highlighted again.
		if (this.m_IsSearching)
		{
			this.m_IsSearching = false;
			this.UpdateSongList();
			this.m_ScrollView.ResetPosition();
		}
	}

	
	private void UpdateSongList()
	{
		if (this.m_SelectSong != null)
		{
			this.m_SelectSong.SetSelect(false);
		}
		int slot = 0;
		// This block always runs; it reserves slot 0 for the random-song entry, whose data is
		// null.
		if (slot == 0)
		{
			if (this.m_SongList.Count <= slot)
			{
				// A new item is created only when the pool is shorter than the slot being filled;
				// otherwise the existing item is reused.
				GameObject gameObject = PrefabManager.Instantiate(this.m_ItemPfb, this.m_ItemGrid.transform);
				this.m_ItemGrid.AddChild(gameObject.transform);
				DanceSongItem item = new DanceSongItem(gameObject);
				this.m_SongList.Add(item);
			}
			DanceSongItem danceSongItem = this.m_SongList[slot];
			danceSongItem.Open();
			danceSongItem.SetData(null, new MethodCallback2(this.OnSelectSong), this._gameMode, this.m_Diff, this._randMode);
			if (this._randSong)
			{
				this.m_SelectSong = danceSongItem;
			}
			slot++;
		}
		// Only open songs take slots, in AllDanceSongs order. Example: with three open songs,
		// slots 0 to 3 are filled, with the random entry first.
		foreach (DanceSongData danceSongData in MusicManager.Instance.AllDanceSongs)
		{
			if (danceSongData.IsOpen)
			{
				if (this.m_SongList.Count <= slot)
				{
					GameObject gameObject = PrefabManager.Instantiate(this.m_ItemPfb, this.m_ItemGrid.transform);
					this.m_ItemGrid.AddChild(gameObject.transform);
					DanceSongItem item = new DanceSongItem(gameObject);
					this.m_SongList.Add(item);
				}
				DanceSongItem danceSongItem = this.m_SongList[slot];
				danceSongItem.Open();
				danceSongItem.SetData(danceSongData, new MethodCallback2(this.OnSelectSong), this._gameMode, this.m_Diff, this._randMode);
				if (!this._randSong && (long)danceSongData.ID == this._songId)
				{
					this.m_SelectSong = danceSongItem;
				}
				slot++;
			}
		}
		this.m_ItemGrid.Reposition();
		// Highlights the random entry or the item whose ID matches _songId, as chosen during the
		// fill.
		this.m_SelectSong.SetSelect(true);
	}

	
	/// <summary>
	/// Fills the items that already exist with the results in order, and closes the items left
	/// over. It creates no new items, and the random entry is not part of the results.
	/// </summary>
	private void UpdateSongList(DanceSongData[] list)
	{
		if (this.m_SelectSong != null)
		{
			this.m_SelectSong.SetSelect(false);
		}
		for (int i = 0; i < this.m_SongList.Count; i++)
		{
			DanceSongItem danceSongItem = this.m_SongList[i];
			if (i < list.Length)
			{
				DanceSongData danceSongData = list[i];
				danceSongItem.Open();
				danceSongItem.SetData(danceSongData, new MethodCallback2(this.OnSelectSong), this._gameMode, this.m_Diff, this._randMode);
				danceSongItem.SetSelect(false);
			}
			else
			{
				danceSongItem.Close();
			}
		}
		this.m_ItemGrid.Reposition();
	}

	
	private void OnSelectSong(object obj)
	{
		DanceSongItem danceSongItem = obj as DanceSongItem;
		// Clicking the item that is already selected does nothing, so the preview does not
		// restart.
		if (this.m_SelectSong == danceSongItem)
		{
			return;
		}
		if (this.m_SelectSong != null)
		{
			this.m_SelectSong.SetSelect(false);
		}
		this.m_SelectSong = danceSongItem;
		if (this.m_SelectSong.Data != null)
		{
			this._songId = (int)this.m_SelectSong.Data.ID;
			this._randSong = false;
			// Candidate modes for rerolls. Both loops below share this list, so a mode rejected
			// once stays out.
			List<GAMEMODE> list = new List<GAMEMODE>
			{
				GAMEMODE.SINGLE_GAMEMODE_CLASSIC,
				GAMEMODE.SINGLE_GAMEMODE_VOS,
				GAMEMODE.SINGLE_GAMEMODE_TAIKO,
				GAMEMODE.SINGLE_GAMEMODE_PAOPAO
			};
			if (this._randMode)
			{
				// In random mode, modes are drawn at random from the remaining candidates until
				// the song supports one. Unity's int Random.Range excludes its upper bound, so
				// with 3 candidates left the index is 0 to 2.
				while (!this.m_SelectSong.Data.IsInModel(this._gameMode))
				{
					list.Remove(this._gameMode);
					int index = UnityEngine.Random.Range(0, list.Count);
					this._gameMode = list[index];
				}
			}
			if (RoleManager.Instance.InNewerChannel)
			{
				// Newer-channel players are kept to song levels of 5 or lower at the current
				// difficulty; this loop can change the mode even when random mode is off.
				while (this.m_SelectSong.Data.GetSongLevel(this._gameMode, this.m_Diff) > 5)
				{
					list.Remove(this._gameMode);
					int index2 = UnityEngine.Random.Range(0, list.Count);
					this._gameMode = list[index2];
				}
			}
		}
		else
		{
			// The random entry keeps a concrete song id for the current mode and difficulty but
			// marks the choice as random.
			this._songId = MusicManager.Instance.RandDanceSong(this._gameMode, this.m_Diff);
			this._randSong = true;
		}
		if (!this._randSong)
		{
			SoundController.Instance.StopCoroutine("PlayDanceMusicSongShort");
			SoundController.Instance.StartCoroutine("PlayDanceMusicSongShort", this._songId);
		}
		else
		{
			SoundController.Instance.StopCoroutine("PlayDanceMusicSongShort");
			if (SoundController.Instance.IsPlayeringShortClip)
			{
				SoundController.Instance.IsPlayeringShortClip = false;
				SoundController.Instance.StopSong();
				SoundController.Instance.PlayBackground(0, true, 0f);
			}
		}
	}

	
	private void OnSelectDiff()
	{
		// If more than one toggle is on, the last one wins; the value stays in the range 1 to 3.
		for (int i = 0; i < this.m_ToggleDiffs.Length; i++)
		{
			if (this.m_ToggleDiffs[i].value)
			{
				this.m_Diff = i + 1;
			}
		}
		this.UpdateUI();
	}

	
	/// <summary>
	/// Unlike the difficulty toggles, this does not redraw the window.
	/// </summary>
	private void OnSelectSpeed()
	{
		for (int i = 0; i < this.m_ToggleSpeeds.Length; i++)
		{
			if (this.m_ToggleSpeeds[i].value)
			{
				this.m_Speed = i + 1;
			}
		}
	}

	
	private void OnModleLeft(GameObject go)
	{
		// The arrow cycles from random to PAOPAO, then down through the enum values by one each
		// step to CLASSIC, then back to random.
		if (this._randMode)
		{
			this._randMode = false;
			this._gameMode = GAMEMODE.SINGLE_GAMEMODE_PAOPAO;
		}
		else if (this._gameMode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
		{
			// Random.Range(0, 4) gives 0 to 3, so the concrete mode behind random has an
			// underlying value from 1 to 4.
			int modeIndex = UnityEngine.Random.Range(0, 4);
			this._gameMode = (GAMEMODE)(1 + modeIndex);
			Debugger.Log(this._gameMode);
			this._randMode = true;
		}
		else
		{
			this._gameMode--;
		}
		// A mode change always resets the song to a random pick for the new mode and the speed to
		// 1.
		this._songId = MusicManager.Instance.RandDanceSong(this._gameMode, this.m_Diff);
		this._randSong = true;
		this.m_Speed = 1;
		this.UpdateUI();
	}

	
	private void OnModleRight(GameObject go)
	{
		// Mirror of OnModleLeft: from random to CLASSIC, up by one value each step to PAOPAO, then
		// back to random.
		if (this._randMode)
		{
			this._randMode = false;
			this._gameMode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
		}
		else if (this._gameMode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
		{
			int modeIndex = UnityEngine.Random.Range(0, 4);
			this._gameMode = (GAMEMODE)(1 + modeIndex);
			Debugger.Log(this._gameMode);
			this._randMode = true;
		}
		else
		{
			this._gameMode++;
		}
		this._songId = MusicManager.Instance.RandDanceSong(this._gameMode, this.m_Diff);
		this._randSong = true;
		this.m_Speed = 1;
		this.UpdateUI();
	}

	
	private void OnSceneLeft(GameObject go)
	{
		List<object> list = new List<object>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Keys);
		// Scenes with jurisdiction 200 are left out of the cycle, and the key order of GetUnits
		// sets the cycle order.
		list = list.FindAll((object a) => Singleton<DataManager>.Instance._sceneDatas.GetUnit(a, true).jurisdiction != 200);
		if (this._randScene)
		{
			// Leaving random by moving left lands on the last scene. Example: with keys [10, 11,
			// 12], random goes to 12, 11 goes to 10, and 10 goes to random.
			this.m_Scene = (int)list[list.Count - 1];
			this._randScene = false;
		}
		else
		{
			int sceneIndex = 0;
			for (int i = 0; i < list.Count; i++)
			{
				if (this.m_Scene == (int)list[i])
				{
					sceneIndex = i;
					break;
				}
			}
			// Index 0 is also the result when the current scene is not in the filtered list, so
			// that case switches to random as well.
			if (sceneIndex == 0)
			{
				this._randScene = true;
				// Random mode still stores a concrete scene, picked from the free scenes
				// (jurisdiction 0), so UpdateUI and OnClickOK have a scene to look up.
				List<SceneInfo> scenes = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
				List<int> freeSceneIds = new List<int>();
				foreach (SceneInfo current in scenes)
				{
					if (current.jurisdiction == 0)
					{
						freeSceneIds.Add(current.id);
					}
				}
				int index = UnityEngine.Random.Range(0, freeSceneIds.Count);
				this.m_Scene = freeSceneIds[index];
			}
			else
			{
				this.m_Scene = (int)list[sceneIndex - 1];
			}
		}
		this.UpdateUI();
	}

	
	private void OnSceneRight(GameObject go)
	{
		List<object> list = new List<object>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Keys);
		list = list.FindAll((object a) => Singleton<DataManager>.Instance._sceneDatas.GetUnit(a, true).jurisdiction != 200);
		if (this._randScene)
		{
			// Mirror of OnSceneLeft: random goes to the first scene, and the last scene goes to
			// random.
			this.m_Scene = (int)list[0];
			this._randScene = false;
		}
		else
		{
			int sceneIndex = 0;
			for (int i = 0; i < list.Count; i++)
			{
				if (this.m_Scene == (int)list[i])
				{
					sceneIndex = i;
					break;
				}
			}
			// A scene that is not found leaves the index at 0, so it moves to the second entry
			// rather than to random.
			if (sceneIndex == list.Count - 1)
			{
				this._randScene = true;
				List<SceneInfo> scenes = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
				List<int> freeSceneIds = new List<int>();
				foreach (SceneInfo current in scenes)
				{
					if (current.jurisdiction == 0)
					{
						freeSceneIds.Add(current.id);
					}
				}
				int index = UnityEngine.Random.Range(0, freeSceneIds.Count);
				this.m_Scene = freeSceneIds[index];
			}
			else
			{
				this.m_Scene = (int)list[sceneIndex + 1];
			}
		}
		this.UpdateUI();
	}
}
