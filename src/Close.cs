/*
 * Menu handlers that hide and show objects, quit, open fixed web pages, add 1000 to the saved
 * "summa" when Internet_check.internet is true, and run a one-time rate button tracked by the "vk"
 * key.
 */
using UnityEngine;

public class Close : MonoBehaviour {

	public GameObject closing;
	public GameObject closing2;
	public GameObject open;

	public GameObject RATE_US_BOX;

	bool internet;
	public GameObject summa_bar;
	public GameObject Get;
	public GameObject inter_window;

	void Start ()
	{
		// The rate button stays clickable until Rate_us stores "vk" = 1, which also keeps it
		// disabled on later loads.
		if (PlayerPrefs.GetInt("vk") != 1)
		{
			if (RATE_US_BOX)
			{
				RATE_US_BOX.GetComponent<BoxCollider>().enabled = true;
			}
		}
	}

	void Closing ()
	{
		closing.SetActive(false);

		if (closing2)
		{
			closing2.SetActive(false);
		}
	}

	void Open ()
	{
		open.SetActive(true);
	}

	void Exit ()
	{
		Application.Quit();
	}

	void VK ()
	{
		Application.OpenURL("https://vk.com/club00000000");
	}

	void Facebook ()
	{
		Application.OpenURL("https://www.facebook.com/groups/000000000000000/");
	}

	void Get_money ()
	{
		if (Internet_check.internet)
		{
			AdMobUnityPlugin.Get_Money("ca-app-pub-0000000000000000/0000000000");

			// The 1000 is added right after the plugin call, without waiting for any result from
			// it.
			PlayerPrefs.SetInt("summa", PlayerPrefs.GetInt("summa") + 1000);
					if (summa_bar)
			{
				summa_bar.GetComponent<UILabel>().text = PlayerPrefs.GetInt("summa").ToString();
			}
		}
		else
		{
			// When offline, the notice window replaces the Get button only if both objects are
			// assigned.
			if (inter_window)
			{
				if (Get)
				{
					inter_window.SetActive(true);
					Get.SetActive(false);
				}
			}
		}
	}

	void Rate_us ()
	{
		PlayerPrefs.SetInt("vk", 1);

		RATE_US_BOX.GetComponent<BoxCollider>().enabled = false;

		Application.OpenURL("https://vk.com/club00000000");
	}
}
