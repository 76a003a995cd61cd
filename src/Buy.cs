/*
 * Runs an in-game shop that spends a balance kept in PlayerPrefs on weapons, ammunition and
 * health. Start loads the balance and health values and finds the two labels by tag. Each purchase
 * method then checks the price and subtracts it. It writes the new balance and item keys back to
 * PlayerPrefs, refreshes the balance label and hides Window; when the balance is short it shows
 * buy_message instead. Every purchase method uses summa_bar, so Start must run before any of them,
 * and only the ammo and health methods call PlayerPrefs.Save.
 */
using UnityEngine;

public class Buy : MonoBehaviour {
    /// <summary>
    /// Static, so every Buy instance shares one balance. Each successful purchase mirrors it to the
    /// "summa" key.
    /// </summary>
    public static int summa;
    public static float hp;
    /// <summary>
    /// Private and set only in Start; purchase methods called before Start would dereference null
    /// here.
    /// </summary>
    GameObject summa_bar,hp_bar;
    public GameObject buy_message, text, Window;

    void Start() {

        // PlayerPrefs.GetInt returns 0 for a missing key, so a first run starts with a zero
        // balance and zero health.
        summa = PlayerPrefs.GetInt("summa");
        hp = PlayerPrefs.GetFloat("hp_bar");
        // FindWithTag returns null when no active object has the tag, and the GetComponent call
        // below would then throw.
        summa_bar = GameObject.FindWithTag("summa");
        hp_bar = GameObject.FindWithTag("hp_bar");
        summa_bar.GetComponent<UILabel>().text = summa.ToString();
        hp_bar.GetComponent<UILabel>().text = hp.ToString();
    }

  void deagle()
    {
        // The check is inclusive, so a balance of exactly 500 buys the item and leaves 0.
        if(summa >= 500)
        {
            summa -= 500;
            // The flag is set to 1 whether or not it was already 1, so buying twice charges twice
            // but changes nothing else.
            PlayerPrefs.SetInt("deagle", 1);
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }

  void mp5()
    {
        if(summa >= 1500)
        {
            summa -= 1500;
            PlayerPrefs.SetInt("mp5", 1);
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }

  void m87t()
    {
        if(summa >= 3000)
        {
            summa -= 3000;
            PlayerPrefs.SetInt("m87t", 1);
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }

  void m79()
    {
        if(summa >= 3450)
        {
            summa -= 3450;
            PlayerPrefs.SetInt("m79", 1);
            // Assigns 20 rather than adding, so buying the launcher again resets any larger stored
            // ammo count to 20.
            PlayerPrefs.SetInt("m79_ammo", 20);
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }

 void RPG()
    {
        if(summa >= 5000)
        {
            summa -= 5000;
            PlayerPrefs.SetInt("RPG", 1);
            // Assigns 5, replacing rather than topping up any RPG_ammo count left from RPG_ammo
            // purchases.
            PlayerPrefs.SetInt("RPG_ammo", 5);
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }
 void grenade()
    {
        // The same steps as the weapons above in a different order; all of them run inside the
        // branch, so the stored result is the same.
        if (summa >= 2000)
        {
            summa -= 2000;          
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
            PlayerPrefs.SetInt("grenade", 1);
            PlayerPrefs.SetInt("grenade_ammo", 5);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }

    void stw25()
    {
        if (summa >= 6000)
        {
            summa -= 6000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
            PlayerPrefs.SetInt("stw25", 1);
            PlayerPrefs.SetInt("stw25_ammo", 20);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }

    void blazer()
    {
        if (summa >= 7000)
        {
            summa -= 7000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
            PlayerPrefs.SetInt("blazer", 1);
            PlayerPrefs.SetInt("blazer_ammo", 20);
        }
        else
        {
            buy_message.SetActive(true);
        }
    }
    
    /// <summary>
    /// The price is 1000 and the purchase adds 200 to the stored count. A missing key reads as 0,
    /// so the first purchase gives 200 and a second gives 400.
    /// </summary>
    void Deagle_ammo()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            PlayerPrefs.SetInt("deagle_ammo", (PlayerPrefs.GetInt("deagle_ammo"))+200);
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
        // Runs on both branches, so a refused purchase still flushes to disk any keys written by
        // earlier weapon purchases that did not save.
        PlayerPrefs.Save();
    }

    void Mp5_ammo()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            PlayerPrefs.SetInt("mp5_ammo", (PlayerPrefs.GetInt("mp5_ammo")) + 100);
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Writes the m87t_ammo key, the same name as the m87t ownership key plus a suffix. The m87t
    /// purchase itself stores no starting ammo.
    /// </summary>
    void M87_ammo()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            PlayerPrefs.SetInt("m87t_ammo", (PlayerPrefs.GetInt("m87t_ammo")) + 20);
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }

    void M79_ammo()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            PlayerPrefs.SetInt("m79_ammo", (PlayerPrefs.GetInt("m79_ammo")) + 10);
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Adds 5 on top of whatever RPG_ammo holds, unlike the RPG purchase, which overwrites it.
    /// </summary>
    void RPG_ammo()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            PlayerPrefs.SetInt("RPG_ammo", (PlayerPrefs.GetInt("RPG_ammo")) + 5);
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }

    void STW25_ammo()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            PlayerPrefs.SetInt("stw25_ammo", (PlayerPrefs.GetInt("stw25_ammo")) + 100);
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }

    void blazer_ammo()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            PlayerPrefs.SetInt("blazer_ammo", (PlayerPrefs.GetInt("blazer_ammo")) + 20);
            Window.SetActive(false);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }

    /// <summary>
    /// The price is 500 for 20 health. The method reads the stored hp_bar value, not the static hp
    /// field, and never updates hp. For example, a stored 100 makes the label show 120 and the key
    /// become 120.
    /// </summary>
    void HP_1()
    {
        if (summa >= 500)
        {
            summa -= 500;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
            // The label is computed from the stored value before the key is written, so both use
            // the same pre-purchase base.
            hp_bar.GetComponent<UILabel>().text =( PlayerPrefs.GetFloat("hp_bar") + 20).ToString();
            PlayerPrefs.SetFloat("hp_bar", PlayerPrefs.GetFloat("hp_bar") + 20 );
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }
    /// <summary>
    /// The same pattern as HP_1, with 1000 buying 50 health; a stored 120 becomes 170.
    /// </summary>
    void HP_2()
    {
        if (summa >= 1000)
        {
            summa -= 1000;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
            hp_bar.GetComponent<UILabel>().text = (PlayerPrefs.GetFloat("hp_bar") + 50).ToString();
            PlayerPrefs.SetFloat("hp_bar", PlayerPrefs.GetFloat("hp_bar") + 50);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }
    /// <summary>
    /// The same pattern with 1500 buying 100 health; a stored 170 becomes 270 in both the label and
    /// the key.
    /// </summary>
    void HP_3()
    {
        if (summa >= 1500)
        {
            summa -= 1500;
            PlayerPrefs.SetInt("summa", summa);
            summa_bar.GetComponent<UILabel>().text = summa.ToString();
            Window.SetActive(false);
            hp_bar.GetComponent<UILabel>().text = (PlayerPrefs.GetFloat("hp_bar") + 100).ToString();
            PlayerPrefs.SetFloat("hp_bar", PlayerPrefs.GetFloat("hp_bar") + 100);
        }
        else
        {
            buy_message.SetActive(true);
        }
        PlayerPrefs.Save();
    }


}
