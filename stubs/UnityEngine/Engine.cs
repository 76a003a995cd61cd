// Stand-in for the Unity 4 player itself: the scene list and the frame loop that the host runs.
// The start (example/) and the tests call it; the game's scripts never do. Each frame: Awake,
// Start, Update, FixedUpdate, nav agents, loading scenes, due coroutines, OnGUI, then destroys
// and a scene change. A script's exception is printed and the frames go on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		public const float step = 1f / 60f;
		public static string prefsFile;
		public static bool quit;
		public static readonly List<KeyValuePair<Rect, string>> boxes = new List<KeyValuePair<Rect, string>>();

		internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		internal static int pendingScene = -1;
		internal static readonly List<AsyncOperation> loading = new List<AsyncOperation>();

		class Routine {
			public MonoBehaviour owner;
			public IEnumerator body;
			public int resumeFrame;
			public float resumeAt;
		}

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<int, KeyValuePair<string, Action>> scenes = new Dictionary<int, KeyValuePair<string, Action>>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static int frame;

		public static IEnumerable<GameObject> Objects {
			get { return objects; }
		}

		public static IDictionary<string, object> Prefs {
			get { return PlayerPrefs.values; }
		}

		public static void RegisterScene (int index, string name, Action build) {
			scenes[index] = new KeyValuePair<string, Action>(name, build);
		}

		public static void LoadPrefs (string path) {
			prefsFile = path;
			PlayerPrefs.Load(path);
		}

		// Everything back to a new player: no objects, no prefs, time 0. Registered scenes stay.
		public static void Reset () {
			LoadScene(-1);
			PlayerPrefs.values.Clear();
			boxes.Clear();
			prefsFile = null;
			quit = false;
			frame = 0;
			Time.time = 0f;
		}

		// Includes inactive objects, as the host's scene view does.
		public static GameObject Find (string name) {
			return objects.Find(go => go.name == name);
		}

		public static void LoadScene (int index) {
			foreach (GameObject go in objects.ToArray()) {
				Kill(go);
			}
			objects.Clear();
			routines.Clear();
			doomed.Clear();
			loading.Clear();
			pendingScene = -1;
			if (scenes.ContainsKey(index)) {
				scenes[index].Value();
			}
		}

		public static void Run (float seconds) {
			for (int i = Mathf.RoundToInt(seconds / step); i > 0 && !quit; i--) {
				Frame();
			}
		}

		// True when a scene was loaded at its end; that scene starts on the next frame.
		public static bool Frame () {
			// Time.time is the frame count times 1/60 s, so every frame lasts exactly that long,
			// whereas Unity measures real time.
			Time.time = frame * step;
			foreach (MonoBehaviour b in Scripts()) {
				if (!b.awoken) {
					b.awoken = true;
					Call(b, "Awake", null);
				}
			}
			foreach (MonoBehaviour b in Scripts()) {
				if (!b.started && b.enabled) {
					b.started = true;
					MethodInfo start = Method(b.GetType(), "Start");
					if (start != null) {
						StartCoroutine(b, Invoke(b, start, null) as IEnumerator);
					}
				}
			}
			Each("Update");
			// FixedUpdate runs once a frame right after Update, where Unity runs it on its own
			// fixed timestep before Update.
			Each("FixedUpdate");
			foreach (GameObject go in Live()) {
				NavMeshAgent agent = go.GetComponent<NavMeshAgent>();
				if (agent && agent.enabled) {
					agent.Move(step);
				}
			}
			foreach (AsyncOperation operation in loading.ToArray()) {
				// Loads advance a quarter each frame, so a load begun before this point finishes
				// on its fourth frame, and the scene changes at that frame's end. In Unity,
				// progress follows the real load.
				operation.progress = Math.Min(1f, operation.progress + 0.25f);
				if (operation.progress >= 1f) {
					operation.isDone = true;
					pendingScene = operation.scene;
					loading.Remove(operation);
				}
			}
			foreach (Routine r in routines.ToArray()) {
				if (!r.owner) {
					routines.Remove(r);
				} else if (frame >= r.resumeFrame && Time.time + 0.0001f >= r.resumeAt && !Advance(r)) {
					routines.Remove(r);
				}
			}
			boxes.Clear();
			Each("OnGUI");
			foreach (KeyValuePair<Object, float> pair in doomed.ToArray()) {
				if (pair.Value <= Time.time + 0.0001f) {
					doomed.Remove(pair);
					Kill(pair.Key);
				}
			}
			int index = pendingScene;
			pendingScene = -1;
			frame++;
			if (index < 0) {
				return false;
			}
			Console.WriteLine("LoadLevel: " + (scenes.ContainsKey(index) ? scenes[index].Key : "no scene " + index));
			if (scenes.ContainsKey(index)) {
				LoadScene(index);
				return true;
			}
			return false;
		}

		internal static void Add (GameObject go) {
			objects.Add(go);
		}

		internal static List<GameObject> Live () {
			return objects.FindAll(go => go.active && !go.destroyed);
		}

		internal static int SceneIndex (string name) {
			foreach (KeyValuePair<int, KeyValuePair<string, Action>> scene in scenes) {
				if (scene.Value.Key == name) {
					return scene.Key;
				}
			}
			return -1;
		}

		internal static void Destroy (Object obj, float t) {
			if (obj) {
				doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body) {
			if (body == null) {
				return;
			}
			Routine r = new Routine();
			r.owner = owner;
			r.body = body;
			if (Advance(r)) {
				routines.Add(r);
			}
		}

		// Calls the named method of a script, private too; false when it has none.
		internal static bool Call (Component target, string methodName, object value) {
			MethodInfo m = Method(target.GetType(), methodName);
			if (m == null) {
				return false;
			}
			Invoke(target, m, value);
			return true;
		}

		internal static object Invoke (Component target, MethodInfo m, object value) {
			ParameterInfo[] parameters = m.GetParameters();
			try {
				object[] args = null;
				if (parameters.Length == 1) {
					Type type = parameters[0].ParameterType;
					args = new object[] { value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture) };
				}
				return m.Invoke(target, args);
			} catch (Exception e) {
				Report(target, m.Name, e is TargetInvocationException ? e.InnerException : e);
				return null;
			}
		}

		static MethodInfo Method (Type type, string name) {
			string key = type.FullName + "." + name;
			MethodInfo m;
			if (!methods.TryGetValue(key, out m)) {
				m = type.GetMethod(name, Any);
				methods[key] = m;
			}
			return m;
		}

		static IEnumerable<MonoBehaviour> Scripts () {
			foreach (GameObject go in Live()) {
				foreach (Component c in go.components.ToArray()) {
					MonoBehaviour b = c as MonoBehaviour;
					if (b && go.active && !go.destroyed) {
						yield return b;
					}
				}
			}
		}

		static void Each (string methodName) {
			foreach (MonoBehaviour b in Scripts()) {
				if (b.started && b.enabled) {
					Call(b, methodName, null);
				}
			}
		}

		static bool Advance (Routine r) {
			try {
				if (!r.body.MoveNext()) {
					return false;
				}
			} catch (Exception e) {
				Report(r.owner, "coroutine", e);
				return false;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeFrame = frame + 1;
			r.resumeAt = wait != null ? Time.time + wait.seconds : 0f;
			return true;
		}

		static void Report (Component target, string methodName, Exception e) {
			Console.WriteLine("Exception in " + target.GetType().Name + "." + methodName + " on " + target.name + ": " + e.GetType().Name + ": " + e.Message);
		}

		static void Kill (Object obj) {
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if (!ReferenceEquals(go, null)) {
				foreach (Component c in go.components) {
					c.destroyed = true;
				}
				objects.Remove(go);
			}
			Component component = obj as Component;
			if (!ReferenceEquals(component, null)) {
				component.gameObject.components.Remove(component);
			}
		}
	}
}
