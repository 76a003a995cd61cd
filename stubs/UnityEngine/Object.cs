// Stand-in for Unity 4's engine (UnityEngine.dll): the object model. Objects, components and
// behaviours as the game's scripts use them; the frame loop that drives them is Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		string objectName;
		internal bool destroyed;

		public virtual string name {
			get { return objectName; }
			set { objectName = value; }
		}

		public override string ToString () {
			return name + " (" + GetType().Name + ")";
		}

		public override bool Equals (object other) {
			return this == (other as Object);
		}

		public override int GetHashCode () {
			return base.GetHashCode();
		}

		// A destroyed object counts as null, as in the engine.
		public static implicit operator bool (Object o) {
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		public static bool operator == (Object a, Object b) {
			if (!a || !b) {
				return !a && !b;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator != (Object a, Object b) {
			return !(a == b);
		}

		public static void Destroy (Object obj) {
			Destroy(obj, 0f);
		}

		public static void Destroy (Object obj, float t) {
			Engine.Destroy(obj, t);
		}

		public static Object[] FindObjectsOfType (Type type) {
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.Live()) {
				foreach (Component c in go.components) {
					if (type.IsInstanceOfType(c)) {
						found.Add(c);
					}
				}
			}
			return found.ToArray();
		}
	}

	public sealed class GameObject : Object {
		public string tag = "Untagged";
		internal bool active = true;
		internal readonly List<Component> components = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeSelf {
			get { return active; }
		}

		public Renderer renderer {
			get { return GetComponent<Renderer>(); }
		}

		public Collider collider {
			get { return GetComponent<Collider>(); }
		}

		public void SetActive (bool value) {
			// Only the flag changes and no OnEnable or OnDisable is called, unlike Unity.
			active = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			// The new component's Awake waits for the next Engine.Frame, whereas Unity calls Awake
			// at once when the object is active.
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) {
				if (c is T) {
					return (T)c;
				}
			}
			return null;
		}

		public T[] GetComponents<T> () where T : Component {
			List<T> found = new List<T>();
			foreach (Component c in components) {
				if (c is T) {
					found.Add((T)c);
				}
			}
			return found.ToArray();
		}

		public static GameObject FindWithTag (string tag) {
			foreach (GameObject go in Engine.Live()) {
				// Any tag string works here and an unknown one just gives null, whereas Unity
				// throws for a tag the project doesn't define.
				if (go.tag == tag) {
					return go;
				}
			}
			return null;
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return FindWithTag(tag);
		}

		public void SendMessage (string methodName) {
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string methodName, object value) {
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage (string methodName, object value, SendMessageOptions options) {
			bool received = false;
			foreach (Component c in components.ToArray()) {
				if (c is MonoBehaviour && Engine.Call(c, methodName, value)) {
					received = true;
				}
			}
			if (!received && options == SendMessageOptions.RequireReceiver) {
				Console.WriteLine("SendMessage " + methodName + " has no receiver on " + name);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform {
			get { return gameObject.transform; }
		}

		public AudioSource audio {
			get { return GetComponent<AudioSource>(); }
		}

		public ParticleEmitter particleEmitter {
			get { return GetComponent<ParticleEmitter>(); }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}

		// The stand-in has no object hierarchy, so upwards is this object alone.
		public void SendMessageUpwards (string methodName, object value, SendMessageOptions options) {
			gameObject.SendMessage(methodName, value, options);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool awoken, started;

		/// <summary>
		/// Returns nothing, where Unity returns a Coroutine that can be yielded or stopped.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			Engine.StartCoroutine(this, routine);
		}

		public void StartCoroutine (string methodName) {
			Engine.StartCoroutine(this, (IEnumerator)Engine.Invoke(this, GetType().GetMethod(methodName, Engine.Any), null));
		}
	}

	public enum SendMessageOptions {
		RequireReceiver = 0,
		DontRequireReceiver = 1,
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute {
	}
}
