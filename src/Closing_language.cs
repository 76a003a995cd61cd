/*
 * Keeps a language popup in step with the saved "lang" string: Start shows the stored choice, and
 * Closing hides the panel, saves the chosen language and reloads scene 0.
 */
using UnityEngine;

public class Closing_language : MonoBehaviour {

	public GameObject closing;
	public GameObject lang_select;

	void Start ()
	{
		// Only these four values are recognised; any other or missing value leaves the popup at
		// its scene default.
		if (PlayerPrefs.GetString("lang") == "Russian")
		{
			lang_select.GetComponent<UIPopupList>().value = "Russian";
		}

		if (PlayerPrefs.GetString("lang") == "English")
		{
			lang_select.GetComponent<UIPopupList>().value = "English";
		}

		if (PlayerPrefs.GetString("lang") == "Español")
		{
			lang_select.GetComponent<UIPopupList>().value = "Español";
		}

		if (PlayerPrefs.GetString("lang") == "Português")
		{
			lang_select.GetComponent<UIPopupList>().value = "Português";
		}
	}

	void Closing () {

		closing.SetActive(false);

		// A popup value outside these four is not written, so the old setting stays.
		if (lang_select.GetComponent<UIPopupList>().value == "Russian")
		{
			PlayerPrefs.SetString("lang", "Russian");
		}

		if (lang_select.GetComponent<UIPopupList>().value == "English")
		{
			PlayerPrefs.SetString("lang", "English");
		}

		if (lang_select.GetComponent<UIPopupList>().value == "Español")
		{
			PlayerPrefs.SetString("lang", "Español");
		}

		if (lang_select.GetComponent<UIPopupList>().value == "Português")
		{
			PlayerPrefs.SetString("lang", "Português");
		}

		PlayerPrefs.Save();

		Application.LoadLevel(0);
	}
}
