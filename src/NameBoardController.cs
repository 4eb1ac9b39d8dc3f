/*
 * Keeps one name board per Role and one per Baby under a singleton component. The static
 * CreateNameBoard overloads load the prefab once, create a board under the controller's transform
 * on the first request for a data object, and reuse that board afterwards, calling SetData each
 * time. Awake must run before any CreateNameBoard call, because it sets the instance and creates
 * both dictionaries. Show and Hide toggle every stored board, and Remove only forgets a board.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 昵称板控制器
/// </summary>
public class NameBoardController : LuaBehaviour
{
    /// <summary>
    /// 用户昵称板甲
    /// </summary>
    public GameObject userNameBoard;

    /// <summary>
    /// 宝宝昵称板
    /// </summary>
    public GameObject babyNameBoard;

    public NameBoardController()
    {
    }

    /// <summary>
    /// Set in Awake, so it stays null before Awake has run. If several controllers wake, the last
    /// one to do so becomes the instance.
    /// </summary>
    private static NameBoardController mInstance = null;

    /// <summary>
    /// 实例
    /// </summary>
    public static NameBoardController Instance
    {
        get
        {
            return mInstance;
        }
    }

    /// <summary>
    /// The key is the data object's GetHashCode, so two objects returning the same hash share one
    /// board.
    /// </summary>
    private Dictionary<int, UserNameBoard> mUserNameBoards;

    private Dictionary<int, BabyNameBoard> mBabyNameBoards;

    /// <summary>
    /// 创建用户模型命名
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public static UserNameBoard CreateNameBoard(Role data)
    {
        //预设克隆
        if (Instance.userNameBoard == null)
        {
            // The prefab is loaded only while the public field is empty; a prefab assigned in the
            // inspector skips the load.
            Instance.userNameBoard = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/UserNameBoard.prefab"));
        }

        // The null comparison uses Unity's equality, so a board whose GameObject was destroyed
        // counts as missing and is recreated in the same slot.
        if (!Instance.mUserNameBoards.ContainsKey(data.GetHashCode()) || null == Instance.mUserNameBoards[data.GetHashCode()])
        {
            UserNameBoard userNameBoard = PrefabManager.Instantiate(Instance.userNameBoard, Instance.gameObject.transform).GetComponent<UserNameBoard>();
            Helper.SetLayer(userNameBoard.transform, 8);
            Instance.mUserNameBoards[data.GetHashCode()] = userNameBoard;
            userNameBoard.SetData(data);
            return userNameBoard;
        }
        else
        {
            // A reused board gets SetData again, so it shows the latest values of the data object.
            UserNameBoard userNameBoard = Instance.mUserNameBoards[data.GetHashCode()];
            userNameBoard.SetData(data);
            return userNameBoard;
        }
    }

    /// <summary>
    /// 创建宝宝模型命名
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    public static BabyNameBoard CreateNameBoard(Baby data)
    {
        //预设克隆
        if (Instance.babyNameBoard == null)
        {
            Instance.babyNameBoard = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/BabyNameBoard.prefab"));
        }

        // Same lookup as the Role overload, but over the baby dictionary and the baby prefab.
        if (!Instance.mBabyNameBoards.ContainsKey(data.GetHashCode()) || null == Instance.mBabyNameBoards[data.GetHashCode()])
        {
            BabyNameBoard userNameBoard = PrefabManager.Instantiate(Instance.babyNameBoard, Instance.gameObject.transform).GetComponent<BabyNameBoard>();
            Helper.SetLayer(userNameBoard.transform, 8);
            Instance.mBabyNameBoards[data.GetHashCode()] = userNameBoard;
            userNameBoard.SetData(data);
            return userNameBoard;
        }
        else
        {
            BabyNameBoard userNameBoard = Instance.mBabyNameBoards[data.GetHashCode()];
            userNameBoard.SetData(data);
            return userNameBoard;
        }
    }

    private void Awake()
    {
        mInstance = this;
        mUserNameBoards = new Dictionary<int, UserNameBoard>();
        mBabyNameBoards = new Dictionary<int, BabyNameBoard>();
    }

    /// <summary>
    /// 移除昵称模型
    /// </summary>
    /// <param name="role"></param>
    public void Remove(Role role)
    {
        // Only the dictionary entry is dropped; the board GameObject stays in the scene and is no
        // longer toggled by Show or Hide. An absent key is a no-op.
        mUserNameBoards.Remove(role.GetHashCode());
    }

    /// <summary>
    /// 移除昵称模型
    /// </summary>
    /// <param name="baby"></param>
    public void Remove(Baby baby)
    {
        mBabyNameBoards.Remove(baby.GetHashCode());
    }

    /// <summary>
    /// 显示所有昵称
    /// </summary>
    public void Show()
    {
        // Entries whose board has been destroyed are skipped.
        foreach (var kv in mUserNameBoards) if (kv.Value != null) kv.Value.gameObject.SetActive(true);
        foreach (var kv in mBabyNameBoards) if (kv.Value != null) kv.Value.gameObject.SetActive(true);
    }

    /// <summary>
    /// 隐藏所有昵称
    /// </summary>
    public void Hide()
    {
        // Boards that were destroyed but are still stored are skipped by the null test, just as in
        // Show.
        foreach (var kv in mUserNameBoards) if (kv.Value != null) kv.Value.gameObject.SetActive(false);
        foreach (var kv in mBabyNameBoards) if (kv.Value != null) kv.Value.gameObject.SetActive(false);
    }
}
