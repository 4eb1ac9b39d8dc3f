// Stand-in for Unity's engine (UnityEngine.dll): UnityEngine.SceneManagement (SceneManager); no scene is in the repository, so each loads blank.
namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode
	{
		Single = 0,
		Additive = 1
	}

	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			LoadScene(sceneName, LoadSceneMode.Single);
		}

		// Unity finishes a LoadScene in the next frame; so does this.
		public static void LoadScene(string sceneName, LoadSceneMode mode)
		{
			Engine.LoadLevelAsync(sceneName, mode == LoadSceneMode.Additive);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			return LoadSceneAsync(sceneName, LoadSceneMode.Single);
		}

		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			return Engine.LoadLevelAsync(sceneName, mode == LoadSceneMode.Additive);
		}
	}
}
