// Stand-in for the Unity engine's scene manager: a load asked for during a frame swaps the scene after it.
namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single }

	public static class SceneManager
	{
		public static void LoadScene(string sceneName) { Engine.PendingScene = sceneName; }

		public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.PendingScene = sceneName; }
	}
}
