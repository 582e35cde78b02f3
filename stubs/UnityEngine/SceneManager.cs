// Stand-in for the Unity engine's scene manager: a load is a request, as with Application.LoadLevel.
namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static void LoadScene (string sceneName) {
			Application.LoadLevel (sceneName);
		}
	}
}
