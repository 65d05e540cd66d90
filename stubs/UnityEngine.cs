// Stand-in for the Unity engine. StartCoroutine runs a routine to its end at once: nothing here waits a frame.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;
		public float magnitude => System.MathF.Sqrt(x * x + y * y + z * z);
	}

	public struct Bounds
	{
		public Vector3 min, max;
		public bool Contains(Vector3 p) => p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z;
	}

	public class Transform { public Vector3 position; }
	public class Collider { public Bounds bounds; }
	public class Rigidbody { public Vector3 velocity; }

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}

	public class GameObject
	{
		static List<GameObject> scene = new();
		List<MonoBehaviour> scripts = new();
		public string tag;
		public Transform transform = new();
		public Collider collider;
		public Rigidbody rigidbody;
		public GameObject() => scene.Add(this);
		/// <summary>
		/// Only null counts as false here, while Unity also treats destroyed objects as false.
		/// </summary>
		public static implicit operator bool(GameObject o) => o is not null;
		public T AddComponent<T>() where T : MonoBehaviour, new() { T s = new T { gameObject = this }; scripts.Add(s); return s; }
		public T GetComponent<T>() where T : MonoBehaviour => scripts.Find(s => s is T) as T;
		/// <summary>
		/// An undefined tag gives null here, where Unity throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
		public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(o => o.tag == tag).ToArray();
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => ints[key] = value;
	}
}
