/*
 * Boots the game from a coroutine: it keeps the screen awake, caps the frame rate, and creates the
 * updater and mobile message objects once per process. It then initializes resources and Lua. If
 * that fails, or the client starts three times with under five minutes between starts, a native
 * dialog offers a repair that stores a flag in PlayerPrefs and quits. Otherwise Lua is started a
 * frame later, and it is released when the application quits.
 */
using UnityEngine;
using System.Collections;
using Common;
using System;

[XLua.Hotfix]
public class GameStart : MonoBehaviour
{
    /// <summary>
    /// Static, so the helper objects are created only once even if this component is enabled again
    /// or another instance runs.
    /// </summary>
    private static bool _hasInit = false;
    void OnEnable()
    {
        StartCoroutine(StartGame());
    }

    IEnumerator StartGame()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.targetFrameRate = 30;

        var currentTime = Time.realtimeSinceStartup;

        yield return 0;

        if (!_hasInit)
        {
            if (GameObject.Find("GameUpdater") == null)
            {
                var goUpdater = new GameObject("GameUpdater");
                goUpdater.AddComponent<GameUpdater>();
            }

            if (GameObject.Find("MobileMessageAcceptor") == null)
            {
                var messageAcceptor = new GameObject("MobileMessageAcceptor");
                messageAcceptor.AddComponent<MobileMessageAcceptor>();
            }

            _hasInit = true;
        }

        var tryCount = 0;
        bool hasError = false;
        while (true)
        {
            // Lua init runs only after resource init returns true; all five attempts happen within
            // the same frame with no wait between them.
            if (ResourceManager.Instance.Init() && XLuaManager.Instance.Init("'Lua.Main'"))
            {
                break;
            }

            if (++tryCount >= 5)
            {
                hasError = true;
                break;
            }
        }

        if (hasError)
        {
            Debugger.LogError("Game Init fail!!!");
            // The dialog's single button leads to OnClickRepair; the coroutine then ends without
            // starting Lua.
            NativeFunctions.ShowNativeDialog(Helper.GetLanguage(16), Helper.GetLanguage(506), Helper.GetLanguage(1),(b)=> OnClickRepair());
        }
        else
        {
            // 记录游戏启动时间来判断这次启动是否需要进行资源热修复
            if (PlayerPrefs.GetInt("FIX_GAME_CLIENT", 0) == 0)
            {
                var restartTimes = PlayerPrefs.GetInt("GAME_CLIENT_RESTART_TIMES", 0);
                var lastTime = PlayerPrefs.GetString("GAME_CLIENT_LAST_START_TIME", string.Empty);
                var now = DateTime.Now;
                DateTime lastRestart;
                if (string.IsNullOrEmpty(lastTime) || !DateTime.TryParse(lastTime, out lastRestart))
                {
                    lastRestart = now;
                }
                // A gap of five minutes or more since the previously recorded start resets the
                // count; a missing or unparseable time counts as now, giving a gap of zero.
                if ((now - lastRestart).TotalMinutes >= 5)
                {
                    restartTimes = 0;
                }
                restartTimes++;
                // E.g. starts at minutes 0, 3 and 6 give counts 1, 2, 3, each under five minutes
                // after the last, so the third start shows the prompt.
                if (restartTimes >= 3 && (now - lastRestart).TotalMinutes < 5)
                {
                    bool click = false;
                    NativeFunctions.ShowNativeDialog(Helper.GetLanguage(16), Helper.GetLanguage(507), Helper.GetLanguage(1), Helper.GetLanguage(2), (b) =>
                    {
                        click = true;
                        // Declining resets the count, which is saved below; accepting sets the
                        // repair flag and quits.
                        restartTimes = 0;
                        if (b)
                        {
                            PlayerPrefs.SetInt("GAME_CLIENT_RESTART_TIMES", 0);

                            PlayerPrefs.SetInt("FIX_GAME_CLIENT", 1);
                            PlayerPrefs.Save();

                            NativeFunctions.QuiteGame();
                        }
                    });
                    // 等待回调再继续游戏
                    while (!click)
                    {
                        // Keeps the coroutine here, one frame at a time, until the dialog callback
                        // sets click.
                        yield return 0;
                    }
                }

                // Saves the count and this start's time, so the next launch measures its gap from
                // this one.
                PlayerPrefs.SetInt("GAME_CLIENT_RESTART_TIMES", restartTimes);
                PlayerPrefs.SetString("GAME_CLIENT_LAST_START_TIME", now.ToString());
                PlayerPrefs.Save();
            }

            yield return 0;
            // Reached only after a successful init and after any restart prompt's callback has
            // run.
            XLuaManager.Instance.Start();
        }
    }

    void OnClickRepair()
    {
        // While this flag is nonzero, the restart counting in StartGame is skipped.
        PlayerPrefs.SetInt("FIX_GAME_CLIENT", 1);
        PlayerPrefs.Save();

        NativeFunctions.QuiteGame();
    }

    void OnApplicationQuit()
    {
        XLuaManager.Instance.Release();
    }
}
