// Stand-in for Unity's engine (UnityEngine.dll): the UnityEngine.UI namespace (Unity's UI package), of which the game names only CanvasUpdate, in generated hotfix delegates.
namespace UnityEngine.UI
{
	public enum CanvasUpdate
	{
		Prelayout = 0,
		Layout = 1,
		PostLayout = 2,
		PreRender = 3,
		LatePreRender = 4,
		MaxUpdateValue = 5
	}
}
