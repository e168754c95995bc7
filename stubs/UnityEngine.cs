// Plain stand-in for the Unity engine: only what the scripts and the example call.
// No rendering, physics, navigation or animation blending is simulated.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Only a null check here; Unity's conversion is also false for destroyed objects.
		/// </summary>
		public static implicit operator bool (Object o) { return o != null; }
		/// <summary>
		/// Unlike Unity, the clone gets no Awake call; each component is copied member by member,
		/// shallowly.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject from = ((Component)original).gameObject;
			GameObject copy = new GameObject(from.name + "(Clone)") { tag = from.tag };
			copy.components.Clear();
			foreach(Component c in from.components) {
				Component clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			copy.transform.position = position;
			return copy.components[from.components.IndexOf((Component)original)];
		}
	}
	public class GameObject : Object {
		public static List<GameObject> all = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public string tag;
		public bool activeSelf = true;
		public GameObject (string name) {
			this.name = name;
			all.Add(this);
			AddComponent<Transform>();
		}
		public Transform transform { get { return GetComponent<Transform>(); } }
		public void SetActive (bool value) { activeSelf = value; }
		public T AddComponent<T> () where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
		public T GetComponent<T> () { return components.OfType<T>().FirstOrDefault(); }
		public static GameObject FindGameObjectWithTag (string tag) {
			return all.Find(g => g.activeSelf && g.tag == tag);
		}
		/// <summary>
		/// Components without the method are skipped silently; Unity's default SendMessage logs an
		/// error when no component has it.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach(Component c in components.ToArray())
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () { return gameObject.GetComponent<T>(); }
	}
	public class MonoBehaviour : Component { }
	public class Transform : Component { public Vector3 position; }
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString () { return "(" + x + ", " + y + ", " + z + ")"; }
	}
	public struct Quaternion { public static Quaternion identity; }
	public class HideInInspector : System.Attribute { }
	public class AnimationClip : Object { }
	public static class Input {
		public static bool mouseButton0;
		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseButton0; }
	}
	public class Animation : Component {
		public string playing;
		public void CrossFade (string animation, float fadeLength) { playing = animation; }
	}
	public class CapsuleCollider : Component {
		public int direction;
		public Vector3 center;
		public float height;
	}
	public class NavMeshAgent : Component {
		public Vector3 destination;
		public void SetDestination (Vector3 target) { destination = target; }
	}
}
namespace UnityEngine.UI {
	public class Text : Component { public string text; }
	public class Slider : Component { public float value; }
}
