/*
 * Keeps a singleton registry of reusable name-board UI objects, one per Role and one per Baby,
 * keyed by each object's hash code. Awake sets the static instance and creates both dictionaries,
 * so the static CreateNameBoard calls only work after an instance has awakened. Each
 * CreateNameBoard loads its board prefab on first use. It then either instantiates a new board
 * under this object on layer 12 or reuses the stored one, and in both cases it pushes the data
 * into the board. Remove drops only the dictionary entry, and Show and Hide toggle the whole
 * container.
 */
using UnityEngine;
using System.Collections.Generic;

public class NameBoradController2 : LuaBehaviour
{
    public GameObject userNameBoard = null;

    public GameObject babyNameBoard = null;

	static NameBoradController2 mInstance = null;
    
    public static NameBoradController2 Instance
    {
        get
        {
            return mInstance;
        }
    }

    /// <summary>
    /// Lookup identity follows Role.GetHashCode, so objects with equal hash codes share one board.
    /// </summary>
    Dictionary<int, UserNameBoard> mUserNameBoards;

    public static UserNameBoard CreateNameBoard(Role data)
    {
        if (null == Instance.userNameBoard)
        {
            Instance.userNameBoard = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/UserNameBoard.prefab"));
        }
        
        // A stored board that has been destroyed compares equal to null under Unity's object
        // equality, so its entry is replaced with a fresh instance instead of being reused.
        if(false ==Instance.mUserNameBoards.ContainsKey(data.GetHashCode()) || null == Instance.mUserNameBoards[data.GetHashCode()])
        {
            UserNameBoard board = PrefabManager.Instantiate(Instance.userNameBoard, Instance.gameObject.transform).GetComponent<UserNameBoard>();
            Helper.SetLayer(board.gameObject, 12);
            Instance.mUserNameBoards[data.GetHashCode()] = board;
            board.SetData(data);
            return board;
        }
        else
        {
            var board = Instance.mUserNameBoards[data.GetHashCode()];
            board.SetData(data);
            return board;
        }
    }

    Dictionary<int, BabyNameBoard> mBabyNameBoards;

    public static BabyNameBoard CreateNameBoard(Baby data)
    {
        if (null == Instance.babyNameBoard)
        {
            Instance.babyNameBoard = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/BabyNameBoard.prefab"));
        }

        if (false == Instance.mBabyNameBoards.ContainsKey(data.GetHashCode()) || null == Instance.mBabyNameBoards[data.GetHashCode()])
        {
            BabyNameBoard board = PrefabManager.Instantiate(Instance.babyNameBoard, Instance.gameObject.transform).GetComponent<BabyNameBoard>();
            Helper.SetLayer(board.gameObject, 12);
            Instance.mBabyNameBoards[data.GetHashCode()] = board;
            board.SetData(data);
            return board;
        }
        else
        {
            var board = Instance.mBabyNameBoards[data.GetHashCode()];
            board.SetData(data);
            return board;
        }
    }

	void Awake()
	{
		mInstance = this;
        mUserNameBoards = new Dictionary<int, UserNameBoard>();
        mBabyNameBoards = new Dictionary<int, BabyNameBoard>();
    }

    /// <summary>
    /// The board GameObject is left in place; it just stops being found for reuse.
    /// </summary>
    public void Remove(Role role)
    {        
        mUserNameBoards.Remove(role.GetHashCode());
    }

    public void Remove(Baby baby)
    {
        mBabyNameBoards.Remove(baby.GetHashCode());
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}
