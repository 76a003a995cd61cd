// Stand-in for the NGUI plug-in: the three widgets whose values the scripts set or read. Nothing
// is drawn; the start's "show" prints the values.

using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
}

public class UISlider : MonoBehaviour {
	public float value;
}

public class UIPopupList : MonoBehaviour {
	public string value;
}
