/*
 * Each frame sets both joystick speed axes to ten times the saved "movement" preference.
 */
using UnityEngine;

public class Speed_control : MonoBehaviour {

	void Update () {

	gameObject.GetComponent<EasyJoystick>().speed.x = PlayerPrefs.GetFloat("movement")*10;
	gameObject.GetComponent<EasyJoystick>().speed.y = PlayerPrefs.GetFloat("movement")*10;
	
	}

	}
