/*
 * Passes on the loading progress and completion of a SceneLoader component held in the scene.
 */
namespace Common
{
	/// <summary>
	/// 异步加载场景的进度，由场景里的 SceneLoader 组件完成加载
	/// </summary>
	public class SceneAsyncLoader
	{
		/// <summary>
		/// Both properties read this loader on every access; nothing is cached.
		/// </summary>
		global::SceneLoader mLoader;

		public SceneAsyncLoader(global::SceneLoader loader)
		{
			mLoader = loader;
		}

		public float Progress
		{
			get { return mLoader.Progress; }
		}

		public bool IsDone
		{
			get { return mLoader.IsDone; }
		}
	}
}
