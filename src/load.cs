/*
 * Holds a level index that Load passes to Application.LoadLevel, and Update does nothing.
 */
using UnityEngine;

public class load : MonoBehaviour {
	public int level ;
	void Load(){
		Application.LoadLevel (level);
	}

	void Update(){
	
	}
}
