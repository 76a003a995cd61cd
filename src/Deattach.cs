/*
 * At startup, shrinks nine GUITexture icons to the same 0.01 scale and places each at a fixed
 * point near the top of the screen, in a row running left to right from x 0.11 to 0.934.
 */
using UnityEngine;

public class Deattach : MonoBehaviour 
{
	/// <summary>
	/// All nine fields must be assigned in the Inspector, because Start reads each one's transform
	/// and an empty field makes it throw there, skipping every later line.
	/// </summary>
	public GUITexture noj;
	public GUITexture deagle;
	public GUITexture mp5;
	public GUITexture m87t;
	public GUITexture m79;
	public GUITexture RPG;
	public GUITexture grenade;
	public GUITexture STW25;
	public GUITexture blazer;
	
	// Use this for initialization
	void Start()
	{
		noj.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		deagle.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		mp5.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		m87t.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		m79.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		RPG.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		grenade.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		STW25.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		blazer.transform.localScale = new Vector3(0.01f,0.01f,0.01f);
		// A GUITexture's position is in viewport units from 0 to 1, so y values of 0.89 to 0.95
		// sit just below the top edge.
		noj.transform.position = new Vector3(0.11f,0.93f,0f);
		deagle.transform.position = new Vector3(0.215f,0.94f,0f);
		mp5.transform.position = new Vector3(0.3f,0.94f,0f);
		m87t.transform.position = new Vector3(0.4f,0.95f,0f);
		m79.transform.position = new Vector3(0.53f,0.94f,0f);
		RPG.transform.position = new Vector3(0.655f,0.95f,0f);
		grenade.transform.position = new Vector3(0.71f,0.89f,0f);
		STW25.transform.position = new Vector3(0.81f,0.93f,0f);
		blazer.transform.position = new Vector3(0.934f,0.94f,0f);
	}
}
