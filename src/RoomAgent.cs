/*
 * Keeps the scene's role objects in step with the room's slot list `_playerInfos` and `_roomInfo`,
 * and handles several room packets. `UpdateRoles` picks a role index for each occupied slot
 * according to the room kind and state, then calls `TryCreateRole` to create or refresh that role
 * and positions it. Any role index it did not claim is cleared with `TryRemoveRole`. `CreateRoles`
 * must run first so that `_scene` holds the current scene controller whose position arrays
 * `UpdateRoles` reads. The packet handlers rewind the `MemoryStream` to 0, deserialize with
 * protobuf, and then move roles, post chat tips or update cached wedding and player data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using ProtoBuf;
using Spine.Unity;
using UnityEngine;
using Random = UnityEngine.Random;

public partial class Room
{
     /// <summary>
     /// Does nothing until `enterRoomFinish` is set. Otherwise it makes three passes: slots choose
     /// and fill role indices, then position markers are set and unclaimed roles are removed, then
     /// `TakePassenger(true)` runs on roles whose `mDriver` is 0. Roles are placed only when
     /// `TryCreateRole` reports a new object, so an existing role keeps its current position on
     /// later calls.
     /// </summary>
     public void UpdateRoles()
    {
        if (!enterRoomFinish)
            return;
        // The master always gets scene position 0. Every other player takes 1, 2, 3… in slot
        // order. For example, a non-master in slot 0 gets position 1 and the next non-master gets
        // 2, whatever slots they occupy.
        var masterSlot = 0;
        var playerCount = 1;
        // Role indices that should still hold a role after this pass. An index is recorded before
        // `TryCreateRole` runs, so an existing role that `TryCreateRole` keeps (returning false)
        // is not removed in the second pass.
        List<int> roleIndexs = new List<int>();
        // Used only in team mode 1. The first red player goes to `singPositions[(1-0)*2] = [2]`
        // and the second to `[0]`. Blue players go to `[0*2+1] = [1]`, then `[3]`, so the two
        // teams alternate across the four sing positions.
        int redCountKTV = 0;
        int blueCountKTV = 0;
        for (int slot = 0; slot < _playerInfos.Count; slot++)
        {
            // 创建角色
            PacketSlotUserInfo info = _playerInfos[slot];
            // Normal and challenge rooms use the slot number itself as the role index, but only
            // for slots below `DANCE_SLOT_COUNT`.
            if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL || _roomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE)
            {
                if (slot < DANCE_SLOT_COUNT && info.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    roleIndexs.Add(slot);
                    if (TryCreateRole(slot, slot))
                    {
                        // 如果是开局或游戏中, 则设置为开局的固定位置
                        if (_roomInfo.state == FIELD_STATE.FIELD_STATE_START || _roomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING)
                        {
                            if (_roomInfo.teammode == 1)
                            {
                                if (info.teamidx == TEAMIDX.TEAM_RED)
                                {
                                    _roles[slot].SetPosition(_scene.singPositions[(1 - redCountKTV) * 2].position);

                                    redCountKTV++;
                                }
                                else if (info.teamidx == TEAMIDX.TEAM_BLUE)
                                {
                                    
                                    _roles[slot].SetPosition(_scene.singPositions[blueCountKTV * 2 + 1].position);
                                    
                                    blueCountKTV++;
                                }
                            }
                            else if(_roomInfo.teammode == 2)
                            {
                                // Team mode 2 picks a fixed sing position from team and gender:
                                // red male 2, red female 0, blue male 1, blue female 3. Any other
                                // combination leaves the role where it was created.
                                if (info.teamidx == TEAMIDX.TEAM_RED && info.baseinfo.gender == GENDER.GENDER_MALE)
                                { 
                                    _roles[slot].SetPosition(_scene.singPositions[2].position);
                                }
                                else if(info.teamidx == TEAMIDX.TEAM_RED && info.baseinfo.gender == GENDER.GENDER_FEMALE)
                                {
                                    _roles[slot].SetPosition(_scene.singPositions[0].position);
                                }
                                else if(info.teamidx == TEAMIDX.TEAM_BLUE && info.baseinfo.gender == GENDER.GENDER_MALE)
                                {
                                    _roles[slot].SetPosition(_scene.singPositions[1].position);
                                }
                                else if(info.teamidx == TEAMIDX.TEAM_BLUE && info.baseinfo.gender == GENDER.GENDER_FEMALE)
                                {
                                    _roles[slot].SetPosition(_scene.singPositions[3].position);
                                }
                            }
                            else
                            {
                                int playerPosition;
                                if (_roles[slot].Data.ID == _roomInfo.mastersn)
                                    playerPosition = masterSlot;
                                else
                                    playerPosition = playerCount++;

                                _roles[slot].SetPosition(_scene.positions[playerPosition].position);
                            }
                        }
                            // 其他情况为等待
                        else if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
                        {
                            // In the waiting state the camera follows the local user's role.
                            if (_roles[slot].Data.ID == RoleManager.Instance.UID)
                            {
                                CameraControl.Instance.Lock(_roles[slot].Controller);
                            }

                            // 如果服务器没有返回过具体的位置信息，则显示默认位置
                            if (info.posx >= 10000)
                            {
                                _roles[slot].SetPosition(_scene.positions[slot].position);
                            }
                            // 如果是司机，则不显示具体的位置坐标
                            else if (info.driversn == 0)
                            {
                                _roles[slot].SetPosition(new Vector3(info.posx, info.posy, info.posz));
                            }
                        }
                    }

                    // Idle animation is checked on every pass, not just for newly created roles.
                    if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT && IsRolePlayIdleAnim(_roles[slot]))
                    {
                        RolePlayIdleAnim(_roles[slot]);
                    }

                    _roles[slot].ChangeTeam(info.teamidx);
                }
            }
            else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                if (info.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
                    {
                        // KTV maps a slot to the index of its entry in `ktvpos`. A slot not listed
                        // gets -1, no role index is recorded for it, and any role it had is
                        // removed in the second pass.
                        int index = GetKtvIndex(slot);

                        if (index != -1)
                        {
                            roleIndexs.Add(index);
                            if (TryCreateRole(index, slot))
                            {
                                _roles[index].SetPosition(_scene.singPositions[index].position);
                                _roles[index].transform.eulerAngles = _scene.singPositions[index].eulerAngles;
                            }
                        }
                    }
                    else
                    {
                        // Outside the waiting state, only the first song owner is shown: at index
                        // 0, at `singPositions[4]`, wearing the gender-specific microphone and
                        // default face. Every other KTV index is unclaimed and gets cleared.
                        if (_songOwners.Count > 0 && _songOwners[0] == SlotID(slot))
                        {
                            roleIndexs.Add(0);
                            if (TryCreateRole(0, slot))
                            {
                                _roles[0].SetPosition(_scene.singPositions[4].position);
                                _roles[0].transform.eulerAngles = _scene.singPositions[4].eulerAngles;
                                // 默认给演唱者佩戴麦克风
                                var microphone = ItemDataManager.Instance.GetItem(ItemDataManager.GetMicrophone(_roles[0].Data.Gender));
                                _roles[0].ChangePart(microphone.Site, microphone.ID);
                                var defulatface = ItemDataManager.Instance.GetItem(ItemDataManager.GetDefulatFace(_roles[0].Data.Gender));
                                _roles[0].ChangePart(defulatface.Site, defulatface.ID);
                            }
                        }
                    }

                    if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
                    {
                        // `GetKtvIndex` is called again here because the index from the earlier
                        // block is scoped to that block.
                        int index = GetKtvIndex(slot);
                        if (index != -1 && IsRolePlayIdleAnim(_roles[index]))
                        {
                            RolePlayIdleAnim(_roles[index]);
                        }
                    }
                }
            }
            else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || _roomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
            {
                // Wedding rooms use index equal to slot. Indices 0 and 1 get wedding-veil data
                // inside `TryCreateRole`.
                if (slot < DANCE_SLOT_COUNT && info.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    roleIndexs.Add(slot);
                    if (TryCreateRole(slot, slot))
                    {
                        // A failure while placing one role is logged with the slot, the role and
                        // the scene position array, and the loop continues with the next slot.
                        try
                        {
                        if (_roles[slot].Data.ID == RoleManager.Instance.UID)
                            {
                                // The local role is first set to the origin and then repositioned
                                // just below, by server coordinates or the slot's wedding
                                // position.
                                _roles[slot].SetPosition(Vector3.zero);
                                CameraControl.Instance.Lock(_roles[slot].Controller);
                            }

                            if (info.posx >= 10000)
                            {
                                _roles[slot].SetPosition(_scene.weddingPositions[slot].position);
                            }
                            else
                            {
                                _roles[slot].SetPosition(new Vector3(info.posx, info.posy, info.posz));
                            }
                        }
                        catch (Exception ex)
                        {
                            Debugger.LogError("" + slot);
                            Debugger.LogError("" + _roles[slot]);
                            Debugger.LogError("" + _scene.positions);
                            Debugger.LogError("" + _scene.positions.Length);
                            Debugger.LogError(ex.Message);
                            Debugger.LogError(ex.StackTrace);
                        }
                    }

                    if (IsRolePlayIdleAnim(_roles[slot]))
                    {
                        RolePlayIdleAnim(_roles[slot]);
                    }
                }
            }
            else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_SNS)
            {
                // SNS rooms are limited by `_roles.Length` rather than `DANCE_SLOT_COUNT`, and
                // `TryCreateRole` does not apply its index-4 cutoff to them.
                if (slot < _roles.Length && info.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    roleIndexs.Add(slot);
                    if (TryCreateRole(slot, slot))
                    {
                        try
                        {
                        if (_roles[slot].Data.ID == RoleManager.Instance.UID)
                            {
                                // The modulo wraps slots past the end of the scene positions. With
                                // 8 positions, slot 10 uses `positions[2]`.
                                _roles[slot].SetPosition(_scene.positions[slot % _scene.positions.Length].position);
                                CameraControl.Instance.Lock(_roles[slot].Controller);
                                CameraControl.Instance.UseRoleAudioListner();
                            }

                            if (info.posx >= 10000)
                            {
                                _roles[slot].SetPosition(_scene.positions[slot % _scene.positions.Length].position);
                            }
                            else
                            {
                                // Server-reported coordinates also bring a facing direction, which
                                // default positions do not.
                                _roles[slot].SetPosition(new Vector3(info.posx, info.posy, info.posz));
                                
                                _roles[slot].SetDirection(new Vector3(info.dirx, info.diry, info.dirz));
                            }
                            // A role occupying a room object is attached to it with the object
                            // kind, the point and the same coordinates and direction.
                            if (info.pos != SOCIAL_ROOM_POS.POS_NONE)
                            {
                                _roles[slot].UseObject(info.pos, info.point, new Vector3(info.posx, info.posy, info.posz), new Vector3(info.dirx, info.diry, info.dirz));
                            }
                        }
                        catch (Exception ex)
                        {
                            Debugger.LogError("" + slot);
                            Debugger.LogError("" + _roles[slot]);
                            Debugger.LogError("" + _scene.positions);
                            Debugger.LogError("" + _scene.positions.Length);
                            Debugger.LogError(ex.Message);
                            Debugger.LogError(ex.StackTrace);
                        }
                    }

                    if (IsRolePlayIdleAnim(_roles[slot]))
                    {
                        RolePlayIdleAnim(_roles[slot]);
                    }

                    // The server's current action is reapplied to the role on every pass.
                    _roles[slot].TakeAction(info.action);
                }
            }
            else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
            {
                if (info.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
                    {
                        // Anchor rooms start from the KTV mapping, but the anchor is always forced
                        // to index 0, whatever `ktvpos` holds.
                        int index = GetKtvIndex(slot);

                        if(info.baseinfo.usersn == anchorInfo.usersn)
                            index = 0;

                        if (index != -1)
                        {
                            roleIndexs.Add(index);
                            if (TryCreateRole(index, slot))
                            {
                                _roles[index].SetPosition(_scene.positions[index].position);

                                _roles[index].transform.eulerAngles = _scene.positions[index].eulerAngles;

                                // Every seated non-anchor role plays the `zhubo_zuo_01` animation
                                // with a 0.2 fade, non-looping.
                                if (index != 0)
                                    _roles[index].PlayAnimation("zhubo_zuo_01",0.2f,0,1f,false);
                            }
                        }
                    }
                    else
                    {
                        // Outside the waiting state, only the anchor is shown: at index 0, at
                        // `singPositions[0]`, wearing the microphone and default face.
                        if (anchorInfo.usersn == SlotID(slot))
                        {
                            roleIndexs.Add(0);
                            if (TryCreateRole(0, slot))
                            {
                                _roles[0].SetPosition(_scene.singPositions[0].position);
                                _roles[0].transform.eulerAngles = _scene.singPositions[0].eulerAngles;
                                // 默认给演唱者佩戴麦克风
                                var microphone = ItemDataManager.Instance.GetItem(ItemDataManager.GetMicrophone(_roles[0].Data.Gender));
                                _roles[0].ChangePart(microphone.Site, microphone.ID);
                                var defulatface = ItemDataManager.Instance.GetItem(ItemDataManager.GetDefulatFace(_roles[0].Data.Gender));
                                _roles[0].ChangePart(defulatface.Site, defulatface.ID);
                            }
                        }
                    }

                    if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
                    {
                        // This uses the plain KTV index without the anchor override, so the anchor
                        // gets an idle animation only if its slot also appears in `ktvpos`.
                        int index = GetKtvIndex(slot);
                        if (index != -1 && IsRolePlayIdleAnim(_roles[index]))
                        {
                            RolePlayIdleAnim(_roles[index]);
                        }
                    }
                }
            }
			else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
			{
				// Ladder roles are placed only at start or during play. The master uses
				// `positionsTeam[0]` and every other player shares `positionsTeam[1]`.
				if (slot < DANCE_SLOT_COUNT && info.slotstate == SLOT_STATE.STATE_EXIST)
				{
					roleIndexs.Add(slot);
					if (TryCreateRole(slot, slot))
					{
						// 如果是开局或游戏中, 则设置为开局的固定位置
						if (_roomInfo.state == FIELD_STATE.FIELD_STATE_START || _roomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING)
						{
							int num = (_roles[slot].Data.ID == _roomInfo.mastersn) ? 0 : 1;
							_roles[slot].SetPosition(_scene.positionsTeam[num].position);
						}
					}
					_roles[slot].ChangeTeam(info.teamidx);
				}
			}
			else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE)
			{
				// Guild battle skips out-of-range or empty slots early. Placement uses the same
				// master-first counter as normal rooms without team mode.
				if (slot >= DANCE_SLOT_COUNT || info.slotstate != SLOT_STATE.STATE_EXIST)
				{
					continue;
				}
				roleIndexs.Add(slot);
				if (TryCreateRole(slot, slot) && (_roomInfo.state == FIELD_STATE.FIELD_STATE_START || _roomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING))
				{
					int playerPosition2;
					if (_roles[slot].Data.ID == _roomInfo.mastersn)
					{
						playerPosition2 = masterSlot;
					}
					else
					{
						playerPosition2 = playerCount++;
					}
					_roles[slot].SetPosition(_scene.positions[playerPosition2].position);
				}
				_roles[slot].ChangeTeam(info.teamidx);
			}
		}

		// 删除所有角色  并调整位置标志
		for (var i = 0; i < _roles.Length; i++)
        {
            // Outside SNS rooms only indices 0–3 are visited, matching `TryCreateRole`'s cutoff.
            // Indices above 3 are neither given markers nor removed here.
            if (_roomInfo.roomkind != ROOMKIND.ROOMKIND_SNS && i >= 4)
                break;

            if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                // KTV waiting-state marker states: index 0 is always 1. Other indices depend on
                // whether the local user is the room master: closed is 5 for the master and 3
                // otherwise, empty is 6 or 4, and occupied is 2 for both. Outside waiting, every
                // index gets 7.
                if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
                {
                    if (i == 0)
                    {
                        _positions[i].SetState(1);
                    }
                    else
                    {
                        if (_roomInfo.mastersn == RoleManager.Instance.UID)
                        {
                            // A `ktvpos` entry holds either one of the two marker constants or a
                            // slot number. A slot number falls through to the occupied state.
                            if (_roomInfo.ktvpos[i] == KTV_POS_CLOSE)
                            {
                                _positions[i].SetState(5);
                            }
                            else if (_roomInfo.ktvpos[i] == KTV_POS_EMPTY)
                            {
                                _positions[i].SetState(6);
                            }
                            else
                            {
                                _positions[i].SetState(2);
                            }
                        }
                        else
                        {
                            if (_roomInfo.ktvpos[i] == KTV_POS_CLOSE)
                            {
                                _positions[i].SetState(3);
                            }
                            else if (_roomInfo.ktvpos[i] == KTV_POS_EMPTY)
                            {
                                _positions[i].SetState(4);
                            }
                            else
                            {
                                _positions[i].SetState(2);
                            }
                        }
                    }
                }
                else
                {
                    _positions[i].SetState(7);
                }
            }
            else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
            {
                // Anchor rooms set markers only at indices 1 and 2: 8 while waiting, 7 otherwise.
                if (i == 1 || i == 2)
                {
                    _positions[i].SetState(_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT ? 8 : 7);
                }
            }



            // This removes roles for players who left, moved to another index, or are not shown in
            // the current room state.
            if (!roleIndexs.Contains(i))
            {
                TryRemoveRole(i);
            }
        }
        for (int i = 0; i < _roles.Length; i++)
        {
            // The Unity object bool check skips both null and destroyed roles.
            if (_roles[i] && _roles[i].Data.mDriver == 0)
            {
                _roles[i].TakePassenger(true);
            }
        }
    }
/// <summary>
/// Returns the user id seated at `slot`, or 0 when the slot is empty. `TryCreateRole` compares this
/// value with the existing role's id to decide whether to rebuild the role.
/// </summary>
public int SlotID(int slot)
    {
        if (_playerInfos[slot].slotstate == SLOT_STATE.STATE_EXIST)
        {
            return _playerInfos[slot].baseinfo.usersn;
        }
        return 0;
    }
	/// <summary>
	/// Finds the first occupied slot whose user is the local player, or -1 if there is none.
	/// </summary>
	private int SelfSlot()
	{
		for (int i = 0; i < _playerInfos.Count; i++)
		{
			if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EXIST && _playerInfos[i].baseinfo.usersn == RoleManager.Instance.UID)
			{
				return i;
			}
		}
		return -1;
	}
    /// <summary>
    /// Finds the first occupied slot seating user `id`, or -1 if there is none.
    /// </summary>
    public int IDSlot(int id)
    {
        for (int i = 0; i < _playerInfos.Count; i++)
        {
            if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EXIST && _playerInfos[i].baseinfo.usersn == id)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Linear scan returning the first `ktvpos` index whose value equals `slot`. For example, with
    /// `ktvpos` = [7, 3, 5], slot 3 gives 1 and slot 4 gives -1.
    /// </summary>
    public int GetKtvIndex(int slot)
    {
        for (int i = 0; i < _roomInfo.ktvpos.Count; i++)
        {
            if (slot == _roomInfo.ktvpos[i])
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Collects user ids of occupied slots that count as shown. In KTV these are slots listed in
    /// `ktvpos` regardless of room state, in normal rooms slots below `DANCE_SLOT_COUNT`, and in
    /// SNS slots below `_roles.Length`. Any other room kind yields an empty list. `IndexOf`
    /// recovers each entry's slot number by searching the list again.
    /// </summary>
    public List<int> GetShowingRoleIds()
    {
        List<int> roleIds = new List<int>();
        foreach (PacketSlotUserInfo info in _playerInfos)
        {
            if (info.slotstate != SLOT_STATE.STATE_EXIST)
                continue;

            if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                if (GetKtvIndex(_playerInfos.IndexOf(info)) != -1)
                    roleIds.Add(info.baseinfo.usersn);
            }
			else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL)
			{
				if (_playerInfos.IndexOf(info) < DANCE_SLOT_COUNT)
				{
					roleIds.Add(info.baseinfo.usersn);
				}
			}
            else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_SNS)
            {
                if (_playerInfos.IndexOf(info) < _roles.Length)
                    roleIds.Add(info.baseinfo.usersn);
            }
        }
        return roleIds;
    }

    /// <summary>
    /// Searches the role array, skipping empty entries, for a role whose data id matches. Returns
    /// null when no live role has that id.
    /// </summary>
    public Role GetRole(int id)
    {
        for (int i = 0; i < _roles.Length; i++)
        {
            if (_roles[i] != null && _roles[i].Data.ID == id)
            {
                return _roles[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the base info of the occupied slot seating `id`, or null. It reads the slot list, so
    /// it works even when that user has no role object.
    /// </summary>
    public PacketBaseInfo GetRoleData(int id)
    {
        for (int i = 0; i < _playerInfos.Count; i++)
        {
            if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EXIST && _playerInfos[i].baseinfo.usersn == id)
            {
                return _playerInfos[i].baseinfo;
            }
        }
        return null;
    }

    /// <summary>
    /// Destroys every role and hides its chat bubble, leaving all entries null.
    /// </summary>
    public void ClearRoles()
    {
        for (int i = 0; i < _roles.Length; i++)
        {
            TryRemoveRole(i);
        }
    }

    public void CreateRoles()
    {
        // `_scene` is refreshed before the roles are laid out, because every placement reads its
        // position arrays.
        _scene = SceneManager.Instance.CurrentController;
        UpdateRoles();
    }

    /// <summary>
    /// Counts occupied slots among the first `DANCE_SLOT_COUNT` entries. `_playerInfos` must hold
    /// at least that many, or the indexer throws.
    /// </summary>
    public int GetDancePlayerNum()
    {
        int num = 0;
        for (int i = 0; i < DANCE_SLOT_COUNT; i++)
        {
            if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EXIST)
            {
                ++num;
            }
        }
        return num;
    }

    /// <summary>
    /// Counts every occupied slot in the list, with no index limit.
    /// </summary>
    public int GetSNSPlayerNum()
    {
        int num = 0;
        for (int i = 0; i < _playerInfos.Count; i++)
        {
            if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EXIST)
            {
                ++num;
            }
        }

        return num;
    }

	/// <summary>
	/// Returns true only when it made a new role object: the index was empty, or its role belonged
	/// to a different user than the slot now seats. Outside SNS rooms, indices 4 and above return
	/// false with nothing done. A matching role is kept and returns false. In wedding rooms,
	/// indices 0 and 1 always get fresh wedding-veil data; elsewhere data is refreshed only while
	/// waiting. Callers use the return value to decide whether to place the role.
	/// </summary>
	private bool TryCreateRole(int index, int slot)
	{
        if (_roomInfo.roomkind != ROOMKIND.ROOMKIND_SNS && index >= 4)
            return false;

        if (_roles[index] == null || _roles[index].Data.ID != SlotID(slot))
        {
            // The stale role is destroyed before its replacement is stored at the same index.
            if (_roles[index] != null)
                GameObject.Destroy(_roles[index].gameObject);

            RoleData data = null;
            if ((RoomInfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || RoomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
                && index < 2)
            {
                // The first two wedding indices get veil-modified data, which is also cached under
                // the slot number.
                data = Singleton<LoversTreeMgr>.Instance.GetWeddingVeil(RoleData.GetRoleData(_playerInfos[slot]));
                Singleton<LoversTreeMgr>.Instance.CacheWeddingVeil(slot, data);
            }
            else
            {
                data = RoleData.GetRoleData(_playerInfos[slot]);
            }

            // The avatar prefab is chosen by `data.Name` and parented under the role root. The
            // `Role` component gets its data, chat bubble and name label before it is stored.
            GameObject roleGo = PrefabManager.Load<GameObject>(data.Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role newRole = roleGo.AddComponent<Role>();
            newRole.SetData(data);
            WaitingRoomChatBubble.ShowBubble(newRole);
            newRole.ShowName(true);
			_roles[index] = newRole;
			_roles[index].player = _playerInfos[slot];
			return true;
        }
        else
        {
            RoleData data = null;
            if ((RoomInfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || RoomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
                && index < 2)
            {
                data = Singleton<LoversTreeMgr>.Instance.GetWeddingVeil(RoleData.GetRoleData(_playerInfos[slot]));
                Singleton<LoversTreeMgr>.Instance.CacheWeddingVeil(slot, data);
                _roles[index].UpdateData(data);
            }
            else
            {
                if (RoomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
                {
                    data = RoleData.GetRoleData(_playerInfos[slot]);
                    _roles[index].UpdateData(data);
                }
            }
        }
		// 更新角色信息, 便于视野内的名字刷新
		_roles[index].player = _playerInfos[slot];
		return false;
	}

	/// <summary>
	/// Out-of-range indices are ignored. The bubble is hidden before the object is destroyed, and
	/// the entry is nulled so later checks treat the index as empty.
	/// </summary>
	private void TryRemoveRole(int index)
	{
        if (index >= _roles.Length)
            return;
        if (_roles[index] != null)
        {
            WaitingRoomChatBubble.HideBubble(_roles[index]);
            GameObject.Destroy(_roles[index].gameObject);
            _roles[index] = null;
        }
    }

    // 房间内角色移动到指定位置
    private void RoomWalkRes(MemoryStream ms)
    {
        // Walk packets are dropped while a game is in progress, and so are packets about the local
        // user.
        if (IsGaming())
        {
            return;
        }
        // The stream is rewound so deserialization reads the packet from its start.
        ms.Position = 0;
        CS_PacketRoomWalkRes res = Serializer.Deserialize<CS_PacketRoomWalkRes>(ms);
        if (res.usersn == RoleManager.Instance.SelfData.ID)
        {
            return;
        }
        Role role = GetRole(res.usersn);
        if (role != null)
        {
            // A role occupying a room object, other than a swim position, ignores walk updates.
            if (role.player.pos != SOCIAL_ROOM_POS.POS_NONE && role.player.pos != SOCIAL_ROOM_POS.POS_SWIM)
                return;
            // With no path, or with `pos` and `dir` of unequal length, the role moves once to the
            // single `posx/dirx` target. Otherwise `MoveTo` is called for each path pair in order,
            // all with the same `finalstep` value.
            if (res.pos.Count == 0 || res.dir.Count == 0 || res.pos.Count != res.dir.Count)
            {
                role.MoveTo(new Vector3(res.posx, res.posy, res.posz), new Vector3(res.dirx, res.diry, res.dirz), res.finalstep);
            }
            else
            {
                for (int i = 0; i < res.pos.Count; i++)
                {
                    var pos = res.pos[i];
                    var dir = res.dir[i];
                    role.MoveTo(new Vector3(pos.x, pos.y, pos.z), new Vector3(dir.x, dir.y, dir.z), res.finalstep);
                }
            }
        }
    }

    // 更新情侣红包信息
    private void OnRedPacketsRes(MemoryStream ms)
    {
        // Only successful results produce tips. Slot 0 and slot 1 are taken as the couple, and the
        // text depends on who sent the red packet.
        ms.Position = 0;
        CS_PacketCoupleHongBaoRes res = Serializer.Deserialize<CS_PacketCoupleHongBaoRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Looks up a nickname among occupied slots, returning an empty string if that user is
            // not in the room.
            Func<int, string> getName = (uid) =>
            {
                var user = _playerInfos.Find(p => p.slotstate == SLOT_STATE.STATE_EXIST && p.baseinfo.usersn == uid);
                if (user != null)
                    return user.baseinfo.nick;
                return "";
            };

            // Names longer than 8 characters are cut to 7 plus "...". A 10-character name becomes
            // 7 characters plus "...", and an 8-character name stays whole.
            Func<string, string> fixLen = (name) =>
            {
                return name.Length > 8 ? name.Substring(0, 7) + "..." : name;
            };
            var manSn = CurrentRoom.SlotID(0);
            var womenSn = CurrentRoom.SlotID(1);
            if (res.sourcesn == manSn)
            {
                // When a couple member sends to everyone, only the first amount is shown. When
                // sending to one person, only the first recipient and amount are named.
                if (res.allpeople)
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, string.Format(Helper.GetLanguage(4127), res.mcash[0]));
                }
                else
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, string.Format(Helper.GetLanguage(4125), UserNameLabelClick.FixUserName(res.usersn[0], fixLen(getName(res.usersn[0]))), res.mcash[0]));
                }
            }
            else if (womenSn == res.sourcesn)
            {
                if (res.allpeople)
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, string.Format(Helper.GetLanguage(4128), res.mcash[0]));
                }
                else
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, string.Format(Helper.GetLanguage(4126), UserNameLabelClick.FixUserName(res.usersn[0], fixLen(getName(res.usersn[0]))), res.mcash[0]));
                }
            }
            else
            {
                // Any other sender gets one tip per recipient, pairing `usersn[i]` with
                // `mcash[i]`.
                for (int i = 0; i < res.usersn.Count; i++)
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, string.Format(Helper.GetLanguage(4124), UserNameLabelClick.FixUserName(res.sourcesn, fixLen(getName(res.sourcesn))), UserNameLabelClick.FixUserName(res.usersn[i], fixLen(getName(res.usersn[i]))), res.mcash[i]));
                }
            }

            // For every recipient entry equal to the local user, the amount is recorded with the
            // sender's name and reported as a coin gain, cast to int.
            for (int i = 0; i < res.usersn.Count; i++)
            {
                if (res.usersn[i] == RoleManager.Instance.SelfData.ID)
                {
                    Singleton<LoversTreeMgr>.Instance.RecvRedPacket(getName(res.sourcesn), (int)res.mcash[i]);
                    AliCollection.gainCoins(Helper.GetLanguage(9061), Helper.GetLanguage(32), (int)res.mcash[i]);
                }
            }
        }
    }

    // 果冻婚礼开始
    private void OnStartWeddingRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketCoupleStartWeddingRes res = Serializer.Deserialize<CS_PacketCoupleStartWeddingRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // The wedding flag is set and interaction data is cleared before the start animation
            // window opens.
            _iswedding = true;
            ClearInteractData();

            UIManager.OpenWindow("WeddingBeginAnim");

           
            // Slots 0 and 1 hold the couple. Whichever of them is the local user re-requests its
            // own user info and couple info.
            var manSn = CurrentRoom.SlotID(0);
            var womenSn = CurrentRoom.SlotID(1);
            if (manSn == RoleManager.Instance.SelfData.ID)
            {
                //免得掉线时刷新数据错误
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
            }
            if (womenSn == RoleManager.Instance.SelfData.ID)
            {
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
            }

            // Finds the first occupied slot holding the given staff role, then scans again for
            // that user id to build its role data. Returns null when nobody holds the role.
            Func<WEDDING_STAFF, RoleData> getData = (staff) =>
            {
                var staffData = _playerInfos.Find(data => data.slotstate == SLOT_STATE.STATE_EXIST && data.staff == staff);
                if (staffData == null)
                    return null;
                foreach (var user in _playerInfos)
                {
                    if (user.slotstate == SLOT_STATE.STATE_EXIST && user.baseinfo.usersn == staffData.baseinfo.usersn)
                        return RoleData.GetRoleData(user);
                }
                return null;
            };
            Singleton<LoversTreeMgr>.Instance.CachePastorData(getData(WEDDING_STAFF.STAFF_MC));
            Singleton<LoversTreeMgr>.Instance.CacheBestMan1Data(getData(WEDDING_STAFF.STAFF_BESTMAN));
            Singleton<LoversTreeMgr>.Instance.CacheBestMan2Data(getData(WEDDING_STAFF.STAFF_BESTMAN2));
            Singleton<LoversTreeMgr>.Instance.CacheBestGirl1Data(getData(WEDDING_STAFF.STAFF_BRIDESMAID));
            Singleton<LoversTreeMgr>.Instance.CacheBestGirl2Data(getData(WEDDING_STAFF.STAFF_BRIDESMAID2));

            // The room kind is added to the local user's wedding-room list only once.
            if (!RoleManager.Instance.SelfData.mWeddingRoom.Contains(RoomInfo.roomkind))
            {
                RoleManager.Instance.SelfData.mWeddingRoom.Add(RoomInfo.roomkind);
            }
        }
    }

    // 道具赠送
    private void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;

        var res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // This result code is a broadcast notice. Both players are looked up by id, and the tip is
        // shown only while both are still seated.
        if (res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            var sourcePlayer = CurrentRoom.Players.Find(userInfo => userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == res.sourcesn);
            var targetPlayer = CurrentRoom.Players.Find(userInfo => userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == res.targetsn);

            if (sourcePlayer != null && targetPlayer != null)
            {
                var item = ItemDataManager.Instance.GetItem(res.itemcode);

                var msg = string.Format(Helper.GetLanguage(9180),
                                                ItemDataManager.GetPlayerNameColorStr(),
                                                UserNameLabelClick.FixUserName(sourcePlayer.baseinfo.usersn, sourcePlayer.baseinfo.nick),
                                                UserNameLabelClick.FixUserName(targetPlayer.baseinfo.usersn, targetPlayer.baseinfo.nick),
                                                res.itemcnt,
                                                item.Name
                                                );

                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, msg);
            }
        }
        // The sender's wait flag is cleared whatever the result code, so a failed send also ends
        // the wait.
        if (res.sourcesn == RoleManager.Instance.UID)
        {
            waitPresentRes = false;
        }
    }

    /// <summary>
    /// No payload is read. Any user-update notice just re-requests the slot list with `false`.
    /// </summary>
    private void OnNoticeUserUpdateRes(MemoryStream ms)
    {
        GetRoomSlotReq(false);
    }

    /// <summary>
    /// Builds a room-modify packet with the room protocol ids, new name and password, and sends it
    /// on the TCP channel. Nothing here waits for a reply.
    /// </summary>
    public static void RoomModifyReq(string name, string passwd)
    {
        var res = new CS_PacketRoomModifyReq();
        res.id1 = PacketID.ROOM_PROTOCOL;
        res.id2 = PacketID2.ROOM_MODIFY;

        res.name = name;
        res.passwd = passwd;
        Singleton<Client>.Instance._tcpClient.Channel.Send(res);
    }
}
