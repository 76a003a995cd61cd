// Stand-in for the on-screen joystick plug-in (EasyTouch's EasyJoystick): only the speed that
// Speed_control sets. No touch input.
using UnityEngine;

public class EasyJoystick : MonoBehaviour {
	public Vector2 speed;
}
