// The start: plays the engine's part. Loads scene 0, runs a frame, then takes one command a line
// from standard input (see README) until the input ends or the game quits. Prefs are read from the
// file named by the first argument (default prefs.txt) and written back at the end.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Program {

	public static void Main (string[] args) {
		Scenes.Register();
		Engine.LoadPrefs(args.Length > 0 ? args[0] : "prefs.txt");
		Engine.LoadScene(0);
		// One frame before reading input gives the menu's scripts their Awake and Start, so the
		// first command meets a started scene.
		Engine.Frame();
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) {
			// Blank lines are skipped here, which Command needs: it reads words[0] and would throw
			// on a line with no words.
			if (line.Trim().Length > 0 && !Command(line)) {
				Console.WriteLine("Can't read: " + line);
			}
		}
		PlayerPrefs.Save();
	}

	// One player's action; false when the line can't be read.
	public static bool Command (string line) {
		string[] words = line.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		float number = 0f;
		if (words[0] == "show" && words.Length == 1) {
			Show();
			return true;
		}
		// Engine.Run rounds seconds to whole 1/60 s frames: wait 1 runs 60 frames, and wait 0.005
		// rounds to 0 and runs none. It returns before the extra frames at the end.
		if (words[0] == "wait" && words.Length == 2 && Number(words[1], out number)) {
			Engine.Run(number);
			return true;
		}
		if (words[0] == "select" && words.Length > 1) {
			// Substring(7) drops the word select and one space from the trimmed line, which keeps
			// inner spaces: "select Blaser R93" looks for Blaser R93, and that matches the object
			// named "Blaser R93 " once Weapon trims it.
			WeaponScript weapon = Weapon(line.Trim().Substring(7).Trim());
			if (!weapon) {
				return false;
			}
			// Needs an object named Player with a WeaponManager, which only the level scene
			// builds.
			Engine.Find("Player").GetComponent<WeaponManager>().SelectedWeapon = weapon;
		} else {
			GameObject target = words.Length > 1 ? Engine.Find(words[1]) : null;
			if (words[0] == "pick" && words.Length == 3 && target && target.GetComponent<UIPopupList>()) {
				target.GetComponent<UIPopupList>().value = words[2];
			} else if (words[0] == "put" && words.Length == 5 && target) {
				float x, y, z;
				if (!Number(words[2], out x) || !Number(words[3], out y) || !Number(words[4], out z)) {
					return false;
				}
				target.transform.position = new Vector3(x, y, z);
				target.SetActive(true);
			} else {
				// Any other line is an object name, a message and an optional number, sent to each
				// script on that object. The number is always a float, which Engine.Invoke
				// converts to the receiving method's parameter type.
				target = Engine.Find(words[0]);
				if (!target || words.Length < 2 || words.Length > 3 || (words.Length == 3 && !Number(words[2], out number))) {
					return false;
				}
				if (words.Length == 3) {
					target.SendMessage(words[1], number);
				} else {
					target.SendMessage(words[1]);
				}
			}
		}
		// A scene loaded by the command starts before the player looks again.
		if (Engine.Frame()) {
			Engine.Frame();
		}
		return true;
	}

	static bool Number (string text, out float number) {
		return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
	}

	static WeaponScript Weapon (string name) {
		// Objects holds inactive objects too, in creation order, and the first weapon with the
		// name wins.
		foreach (GameObject go in Engine.Objects) {
			WeaponScript weapon = go.GetComponent<WeaponScript>();
			if (weapon && go.name.Trim() == name) {
				return weapon;
			}
		}
		return null;
	}

	public static void Show () {
		foreach (GameObject go in Engine.Objects) {
			List<string> parts = new List<string>();
			parts.Add(go.name + (go.activeSelf ? "" : " (inactive)") + " at " + go.transform.position);
			foreach (Component c in go.GetComponents<Component>()) {
				if (c is GUITexture) {
					parts.Add("icon " + ((GUITexture)c).color);
				} else if (c is Collider) {
					parts.Add("collider " + (((Collider)c).enabled ? "on" : "off"));
				} else if (c is Rigidbody) {
					parts.Add("velocity " + ((Rigidbody)c).velocity);
				} else if (c is ParticleEmitter) {
					parts.Add("emit " + (((ParticleEmitter)c).emit ? "on" : "off"));
				} else if (c.GetType().Namespace != "UnityEngine") {
					parts.Add(c.GetType().Name + " " + Fields(c, c.GetType()));
				}
			}
			Console.WriteLine(string.Join(" | ", parts));
		}
		// Frame clears boxes before each OnGUI, so these are only the boxes of the last frame.
		foreach (KeyValuePair<Rect, string> box in Engine.boxes) {
			Console.WriteLine("GUI box " + box.Key + ": " + box.Value);
		}
		foreach (KeyValuePair<string, object> pref in Engine.Prefs) {
			Console.WriteLine("pref " + pref.Key + " = " + Format(pref.Value));
		}
	}

	static string Fields (object target, Type type) {
		List<string> fields = new List<string>();
		// DeclaredOnly keeps each script's own public fields, statics included, and leaves out
		// anything inherited.
		foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)) {
			fields.Add(field.Name + "=" + Format(field.GetValue(field.IsStatic ? null : target)));
		}
		return "{" + string.Join(", ", fields) + "}";
	}

	static string Format (object value) {
		// Engine objects come first so a reference prints as its name instead of its fields, and a
		// destroyed one, which is false under the implicit bool, prints null.
		if (value is Object) {
			return (Object)value ? ((Object)value).name : "null";
		}
		if (value == null) {
			return "null";
		}
		if (value is string) {
			return "\"" + value + "\"";
		}
		if (value is IList) {
			List<string> items = new List<string>();
			foreach (object item in (IList)value) {
				items.Add(Format(item));
			}
			return "[" + string.Join(", ", items) + "]";
		}
		if (value.GetType().IsClass) {
			return Fields(value, value.GetType());
		}
		// Numbers and structs end here, and the invariant culture keeps 0.5 from printing as 0,5.
		return Convert.ToString(value, CultureInfo.InvariantCulture);
	}
}
