/*
 * Restores saved progress into the UI once, when the scene starts. It writes the saved "summa"
 * integer and "hp_bar" float into two NGUI labels. It then turns objects on according to fourteen
 * integer keys, "1" to "14". For each key n that equals 1, label n is shown, the colliders of box1
 * through box n are enabled, and game2 up to game((n+1)/2) are activated, so the highest set key
 * decides how much is unlocked. Nothing is ever turned off, and no state is kept after Start.
 */
using UnityEngine;

public class Check_bla_bla : MonoBehaviour {
	
	/// <summary>
	/// Each bar object must carry a UILabel component, or Start throws a NullReferenceException
	/// when it writes the text.
	/// </summary>
	public GameObject summa_bar;
	public GameObject hp_bar;
	
	/// <summary>
	/// Label N is activated only when key "N" equals 1; these objects are never deactivated here,
	/// so their hidden state must come from the scene.
	/// </summary>
	public GameObject label1;
	public GameObject label2;
	public GameObject label3;
	public GameObject label4;
	public GameObject label5;
	public GameObject label6;
	public GameObject label7;
	public GameObject label8;
	public GameObject label9;
	public GameObject label10;
	public GameObject label11;
	public GameObject label12;
	public GameObject label13;
	public GameObject label14;
	
	/// <summary>
	/// Each boxN must have a BoxCollider; its collider is enabled when any key from "N" to "14"
	/// equals 1, so box1 is the easiest to reach and box14 needs key "14".
	/// </summary>
	public GameObject box1;
	public GameObject box2;
	public GameObject box3;
	public GameObject box4;
	public GameObject box5;
	public GameObject box6;
	public GameObject box7;
	public GameObject box8;
	public GameObject box9;
	public GameObject box10;
	public GameObject box11;
	public GameObject box12;
	public GameObject box13;
	public GameObject box14;
	
	/// <summary>
	/// game2 to game7 are activated by pairs of keys: game2 by "3" or "4", game3 by "5" or "6", and
	/// so on up to game7 by "13" or "14"; keys "1" and "2" activate none of them.
	/// </summary>
	public GameObject game2;
	public GameObject game3;
	public GameObject game4;
	public GameObject game5;
	public GameObject game6;
	public GameObject game7;
	
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install shows 0 here.
		summa_bar.GetComponent<UILabel>().text = PlayerPrefs.GetInt("summa").ToString();
		// float.ToString follows the current culture, so the decimal separator shown can differ
		// between devices.
		hp_bar.GetComponent<UILabel>().text = PlayerPrefs.GetFloat("hp_bar").ToString();

		// Only the exact value 1 counts as set; a missing key (0) or any other number leaves the
		// label in its scene state.
		if (PlayerPrefs.GetInt("1") == 1)
		{
			label1.SetActive(true);
		}
		
		if (PlayerPrefs.GetInt("2") == 1)
		{
			label2.SetActive(true);
		}
		
		if (PlayerPrefs.GetInt("3") == 1)
		{
			label3.SetActive(true);
		}

		if (PlayerPrefs.GetInt("4") == 1)
		{
			label4.SetActive(true);
		}

		if (PlayerPrefs.GetInt("5") == 1)
		{
			label5.SetActive(true);
		}

		if (PlayerPrefs.GetInt("6") == 1)
		{
			label6.SetActive(true);
		}

		if (PlayerPrefs.GetInt("7") == 1)
		{
			label7.SetActive(true);
		}

		if (PlayerPrefs.GetInt("8") == 1)
		{
			label8.SetActive(true);
		}

		if (PlayerPrefs.GetInt("9") == 1)
		{
			label9.SetActive(true);
		}

		if (PlayerPrefs.GetInt("10") == 1)
		{
			label10.SetActive(true);
		}

		if (PlayerPrefs.GetInt("11") == 1)
		{
			label11.SetActive(true);
		}

		if (PlayerPrefs.GetInt("12") == 1)
		{
			label12.SetActive(true);
		}

		if (PlayerPrefs.GetInt("13") == 1)
		{
			label13.SetActive(true);
		}

		if (PlayerPrefs.GetInt("14") == 1)
		{
			label14.SetActive(true);
		}

		// From here each key n enables every collider up to box n, so the blocks overlap and are
		// cumulative; because they only ever enable, their order does not matter, and a save where
		// only key "9" is set still enables box1 to box9.
		if (PlayerPrefs.GetInt("1") == 1)
		{
			box1.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("2") == 1)
		{
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
		}

		// Key "3" is the first key that activates a game object, game2.
		if (PlayerPrefs.GetInt("3") == 1)
		{
			game2.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("4") == 1)
		{
			game2.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
		}

		// Example: with key "5" = 1 and no higher key set, game2 and game3 become active and box1
		// to box5 get their colliders, while game4 to game7 stay as the scene left them.
		if (PlayerPrefs.GetInt("5") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("6") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("7") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("8") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
			box8.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("9") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			game5.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
			box8.GetComponent<BoxCollider>().enabled = true;
			box9.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("10") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			game5.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
			box8.GetComponent<BoxCollider>().enabled = true;
			box9.GetComponent<BoxCollider>().enabled = true;
			box10.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("11") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			game5.SetActive(true);
			game6.SetActive(true);
			
			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
			box8.GetComponent<BoxCollider>().enabled = true;
			box9.GetComponent<BoxCollider>().enabled = true;
			box10.GetComponent<BoxCollider>().enabled = true;
			box11.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("12") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			game5.SetActive(true);
			game6.SetActive(true);

			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
			box8.GetComponent<BoxCollider>().enabled = true;
			box9.GetComponent<BoxCollider>().enabled = true;
			box10.GetComponent<BoxCollider>().enabled = true;
			box11.GetComponent<BoxCollider>().enabled = true;
			box12.GetComponent<BoxCollider>().enabled = true;
		}

		if (PlayerPrefs.GetInt("13") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			game5.SetActive(true);
			game6.SetActive(true);
			game7.SetActive(true);

			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
			box8.GetComponent<BoxCollider>().enabled = true;
			box9.GetComponent<BoxCollider>().enabled = true;
			box10.GetComponent<BoxCollider>().enabled = true;
			box11.GetComponent<BoxCollider>().enabled = true;
			box12.GetComponent<BoxCollider>().enabled = true;
			box13.GetComponent<BoxCollider>().enabled = true;
		}

		// Key "14" unlocks everything: game2 to game7 and all fourteen colliders.
		if (PlayerPrefs.GetInt("14") == 1)
		{
			game2.SetActive(true);
			game3.SetActive(true);
			game4.SetActive(true);
			game5.SetActive(true);
			game6.SetActive(true);
			game7.SetActive(true);

			box1.GetComponent<BoxCollider>().enabled = true;
			box2.GetComponent<BoxCollider>().enabled = true;
			box3.GetComponent<BoxCollider>().enabled = true;
			box4.GetComponent<BoxCollider>().enabled = true;
			box5.GetComponent<BoxCollider>().enabled = true;
			box6.GetComponent<BoxCollider>().enabled = true;
			box7.GetComponent<BoxCollider>().enabled = true;
			box8.GetComponent<BoxCollider>().enabled = true;
			box9.GetComponent<BoxCollider>().enabled = true;
			box10.GetComponent<BoxCollider>().enabled = true;
			box11.GetComponent<BoxCollider>().enabled = true;
			box12.GetComponent<BoxCollider>().enabled = true;
			box13.GetComponent<BoxCollider>().enabled = true;
			box14.GetComponent<BoxCollider>().enabled = true;
		}
	}
	
	/// <summary>
	/// Update is empty, so this component never refreshes the UI after Start; a key changed while
	/// the scene runs shows here only after a reload.
	/// </summary>
	void Update () {
	}
}
