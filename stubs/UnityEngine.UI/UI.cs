// Stand-in for the Unity engine's UI text and image, and for its SceneManagement namespace, which
// the scripts name in a using and don't call.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}
