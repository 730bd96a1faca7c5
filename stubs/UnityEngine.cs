// Stand-in for the Unity engine, the host that loads the game's scripts (not rebuilt): only the
// members the scripts use, and the waking of a component (calling its Awake) as the engine does it.
namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static bool operator ==(Vector3 a, Vector3 b) { return a.x == b.x && a.y == b.y && a.z == b.z; }
		public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
		public override bool Equals(object o) { return o is Vector3 v && v == this; }
		public override int GetHashCode() { return (x, y, z).GetHashCode(); }
	}

	public static class Debug
	{
		public static void LogError(object message) { System.Console.Error.WriteLine(message); }
	}

	public class Sprite
	{
		public string name;
	}

	public class MonoBehaviour
	{
	}

	public class GameObject
	{
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			var component = new T();
			var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic;
			typeof(T).GetMethod("Awake", flags, System.Type.EmptyTypes)?.Invoke(component, null);
			return component;
		}
	}
}
