// Stands in for the Unity engine: only what src/ and example/ call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public string name;
	protected static List<GameObject> live = new List<GameObject>();

	public static Object Instantiate(Object original, Vector3 position, Quaternion rotation){
		GameObject g = (GameObject)original, copy = new GameObject(g.name){ tag = g.tag };
		copy.transform.position = position;
		foreach(Component c in g.components){
			Component k = (Component)c.MemberwiseClone();
			k.gameObject = copy;
			copy.components.Add(k);
		}
		// Each child copy lands at position itself, whereas Unity keeps a child's offset from its
		// parent.
		foreach(Transform t in g.transform.children) ((GameObject)Instantiate(t.gameObject, position, rotation)).transform.SetParent(copy.transform);
		return copy;
	}
	/// <summary>
	/// Removes only a GameObject, and at once; Unity also removes a passed component and waits
	/// until the frame ends.
	/// </summary>
	public static void Destroy(Object o) => live.Remove(o as GameObject);
	public static T FindObjectOfType<T>() where T : Object => FindObjectsOfType<T>().FirstOrDefault();
	public static T[] FindObjectsOfType<T>() where T : Object => live.SelectMany(g => g.components.Prepend<Object>(g)).OfType<T>().ToArray();
}

public class Component : Object {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component {}

public class GameObject : Object {
	public string tag;
	public Transform transform;
	internal List<Component> components = new List<Component>();

	public GameObject(string name){
		this.name = name;
		transform = new Transform{ gameObject = this };
		live.Add(this);
	}
	public T AddComponent<T>() where T : Component, new(){
		T c = new T{ gameObject = this };
		components.Add(c);
		return c;
	}
	public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	public void SendMessage(string name){
		foreach(Component c in components) c.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
	}
	public static GameObject Find(string name) => live.Find(g => g.name == name);
	public static GameObject FindGameObjectWithTag(string tag) => live.Find(g => g.tag == tag);
}

public class Transform : Component {
	/// <summary>
	/// This is a field, so position.x can be assigned; in Unity position is a property, and that
	/// assignment is a compile error.
	/// </summary>
	public Vector3 position;
	public Quaternion rotation;
	internal List<Transform> children = new List<Transform>();

	public void SetParent(Transform parent) => parent.children.Add(this);
	public Transform FindChild(string name) => children.Find(t => t.gameObject.name == name);
	public void Translate(float x, float y, float z){ position.x += x; position.y += y; position.z += z; }
}

public struct Vector3 {
	public float x, y, z;
}

public struct Quaternion {}

public class Material : Object {}

public class MeshRenderer : Component {
	public Material material;
}

public static class Random {
	static System.Random random = new System.Random();
	public static int Range(int min, int max) => random.Next(min, max);
	public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
}

public static class Time {
	public static float time, deltaTime;
}

public static class Debug {
	public static void Log(object message) => System.Console.Error.WriteLine(message);
}
