// A stand-in for the Unity engine: only the members HelpOverlay calls, done plainly.
namespace UnityEngine
{
	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public bool activeInHierarchy = true;
		/// <summary>
		/// Here SetActive sets activeInHierarchy directly, while in Unity that value also needs
		/// every parent to be active.
		/// </summary>
		public void SetActive (bool value) { activeInHierarchy = value; }
	}

	public class RectTransform
	{
		public Vector2 sizeDelta;
		public GameObject gameObject = new GameObject ();
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Mathf
	{
		public static float Min (float a, float b) { return System.Math.Min (a, b); }
	}

	public static class Debug
	{
		public static void Log (object message) { System.Console.WriteLine (message); }
	}

	public static class Application
	{
		public static void OpenURL (string url) { System.Console.WriteLine ("OpenURL " + url); }
	}
}
