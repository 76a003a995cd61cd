// Stand-in for Unity 4's engine (UnityEngine.dll): time, saved settings, the application, the
// immediate-mode GUI and the screen. What leaves the game (a URL, a movie, quitting) is printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;

namespace UnityEngine {

	public static class Time {
		public static float time { get; internal set; }

		public static float deltaTime {
			// Always 1/60 s, unlike Unity's measured frame time.
			get { return Engine.step; }
		}
	}

	// Typed values in memory; Save writes them to Engine.prefsFile, one "type key value" a line.
	public static class PlayerPrefs {
		internal static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

		static T Get<T> (string key, T missing) {
			object value;
			return values.TryGetValue(key, out value) && value is T ? (T)value : missing;
		}

		public static int GetInt (string key) {
			return Get(key, 0);
		}

		public static float GetFloat (string key) {
			return Get(key, 0f);
		}

		public static string GetString (string key) {
			return Get(key, "");
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void SetFloat (string key, float value) {
			values[key] = value;
		}

		public static void SetString (string key, string value) {
			values[key] = value;
		}

		/// <summary>
		/// Writes a plain text file at the path Engine.LoadPrefs named, not to Unity's platform
		/// store, and does nothing when no path was named.
		/// </summary>
		public static void Save () {
			if (Engine.prefsFile == null) {
				return;
			}
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in values) {
				string type = pair.Value is int ? "int" : (pair.Value is float ? "float" : "string");
				lines.Add(type + " " + pair.Key + " " + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
			}
			File.WriteAllLines(Engine.prefsFile, lines);
		}

		internal static void Load (string path) {
			values.Clear();
			if (!File.Exists(path)) {
				return;
			}
			foreach (string line in File.ReadAllLines(path)) {
				string[] parts = line.Trim().Split(new char[] { ' ' }, 3);
				if (parts.Length < 2) {
					continue;
				}
				string text = parts.Length == 3 ? parts[2] : "";
				if (parts[0] == "int") {
					values[parts[1]] = int.Parse(text, CultureInfo.InvariantCulture);
				} else if (parts[0] == "float") {
					values[parts[1]] = float.Parse(text, CultureInfo.InvariantCulture);
				} else {
					values[parts[1]] = text;
				}
			}
		}
	}

	public enum NetworkReachability {
		NotReachable = 0,
		ReachableViaLocalAreaNetwork = 2,
	}

	public class AsyncOperation {
		internal int scene;

		public float progress { get; internal set; }

		public bool isDone { get; internal set; }
	}

	public static class Application {
		// Answered from this machine's network interfaces: reachable while one that is not a
		// loopback is up.
		public static NetworkReachability internetReachability {
			get {
				foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces()) {
					if (n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback) {
						return NetworkReachability.ReachableViaLocalAreaNetwork;
					}
				}
				return NetworkReachability.NotReachable;
			}
		}

		public static void LoadLevel (int index) {
			Engine.pendingScene = index;
		}

		public static AsyncOperation LoadLevelAsync (string levelName) {
			AsyncOperation operation = new AsyncOperation();
			operation.scene = Engine.SceneIndex(levelName);
			Engine.loading.Add(operation);
			return operation;
		}

		public static void Quit () {
			// Sets Engine.quit, which ends Run and the start's command loop, where Unity would
			// close the application.
			Console.WriteLine("Quit");
			Engine.quit = true;
		}

		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL: " + url);
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	public class GUISkin : Object {
	}

	public class GUIStyle {
	}

	// Box records what it draws for the current frame in Engine.boxes; nothing is rendered.
	public static class GUI {
		public static GUISkin skin;
		public static Color color = Color.white;

		public static void Box (Rect position, string text) {
			Engine.boxes.Add(new KeyValuePair<Rect, string>(position, text));
		}
	}

	public static class GUILayout {
		/// <summary>
		/// The layout calls do nothing here, whereas Unity groups controls with them.
		/// </summary>
		public static void BeginArea (Rect screenRect) {
		}

		public static void EndArea () {
		}

		public static void BeginHorizontal () {
		}

		public static void EndHorizontal () {
		}
	}

	public static class Screen {
		public static int width {
			// A fixed 800 by 480 screen, where Unity reports the real one.
			get { return 800; }
		}

		public static int height {
			get { return 480; }
		}
	}

	public enum FullScreenMovieControlMode {
		Hidden = 3,
	}

	public enum FullScreenMovieScalingMode {
		AspectFill = 2,
	}

	public static class Handheld {
		public static void PlayFullScreenMovie (string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) {
			Console.WriteLine("Movie: " + path);
		}
	}
}
