using UnityEngine;

/// <summary>
/// Keeps internet up to date each frame for the scripts that pay out only when online.
/// </summary>
public class Internet_check : MonoBehaviour {

	public static bool internet;

	void Update () {
		internet = Application.internetReachability != NetworkReachability.NotReachable;
	}
}
