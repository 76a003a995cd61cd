/*
 * Shows the selected weapon's ammo and highlights its icon, reading the selection from the
 * WeaponManager on the same object. Awake finds the icon textures once. Update copies ammo into
 * fields and tints icons, and OnGUI draws those fields. Update and OnGUI share alpha: Update fades
 * it toward 0.3 while the highlight lags a new selection, and OnGUI raises it toward 0.9 once they
 * match.
 */
using UnityEngine;

public class AmmoDisplay : MonoBehaviour {
		
	GUITexture noj;
	GUITexture deagle;
	GUITexture mp5;
	GUITexture m87t;
	GUITexture m79;
	GUITexture RPG;
	GUITexture grenade;
	GUITexture STW25;
	GUITexture blazer;
	public GUISkin guiStyle;
	public bool display=true;
	private int bulletsLeft;
	private float clips;
	private WeaponScript weaponscript;
	private WeaponManager weaponManager;
	/// <summary>
	/// Trails SelectedWeapon until the fade in Update finishes, while weaponscript follows the
	/// selection at once.
	/// </summary>
	private WeaponScript currentWeapon;
	float alpha;
	
	void Awake () {
		weaponManager = gameObject.GetComponent<WeaponManager>();
		// Icons are matched by exact object name, so a later duplicate name replaces an earlier
		// match.
		Object[] guiPortraits = FindObjectsOfType( typeof( GUITexture ) );
		foreach ( GUITexture guiPortrait in guiPortraits ) {
			if ( guiPortrait.name == "Noj" ) {
				noj = guiPortrait;
			}
			if ( guiPortrait.name == "Desert_deagle" ) {
				deagle = guiPortrait;
			}
			if ( guiPortrait.name == "MP5" ) {
				mp5 = guiPortrait;
			}
			if ( guiPortrait.name == "M87T" ) {
				m87t = guiPortrait;
			}
			if ( guiPortrait.name == "M79" ) {
				m79 = guiPortrait;
			}
			if ( guiPortrait.name == "RPG" ) {
				RPG = guiPortrait;
			}
			if ( guiPortrait.name == "Grenade" ) {
				grenade = guiPortrait;
			}
			if ( guiPortrait.name == "STW25" ) {
				STW25 = guiPortrait;
			}
			if ( guiPortrait.name == "Blazer" ) {
			blazer = guiPortrait;
			}
		}
	}
	
	void Update () {
        if (weaponManager.SelectedWeapon)
        {
			weaponscript = weaponManager.SelectedWeapon;
		}

        // Keeps the last weapon when the selection is cleared, and returns only until a weapon has
        // been selected once.
        if (!weaponscript)
        {
			return;
		}

        if (weaponscript.GunType == WeaponScript.gunType.MACHINE_GUN)
        {
			bulletsLeft = weaponscript.machineGun.bulletsLeft;
			clips = weaponscript.machineGun.clips;
		}

        if (weaponscript.GunType==WeaponScript.gunType.SHOTGUN)
        {
			bulletsLeft = weaponscript.ShotGun.bulletsLeft;
			clips = weaponscript.ShotGun.clips;
		}

        // Only clips is refreshed here; bulletsLeft keeps its old value, which OnGUI does not show
        // for this type.
        if (weaponscript.GunType == WeaponScript.gunType.GRENADE_LAUNCHER)
        {
			clips = weaponscript.grenadeLauncher.ammoCount;
		}

        if (currentWeapon != weaponManager.SelectedWeapon)
        {
			// Lerp clamps its factor to 1. At 60 fps the gap to 0.3 shrinks by a third each frame
			// (0.9, 0.7, 0.567, …), so alpha drops under 0.32 after about nine frames and the
			// highlight moves.
			alpha = Mathf.Lerp(alpha,0.3f,Time.deltaTime*20f);
            if (alpha < 0.32f)
            {
				currentWeapon = weaponManager.SelectedWeapon;
			}
		}

        // With the selection cleared the icons keep their last colours, as the counter does.
        if (!currentWeapon)
        {
			return;
		}

        // Component ToString gives the object name and then the type in parentheses, so each check
        // compares the object name.
        if (currentWeapon.ToString() == "BallisticKnife (WeaponScript)")
        {
			noj.color = Color.red;
		}
        else
        {
			noj.color = Color.white;
		}

        if (currentWeapon.ToString() == "Deagle (WeaponScript)")
        {
			deagle.color = Color.red;
		}
        else
        {
			deagle.color = Color.white;
		}

        if (currentWeapon.ToString() == "MP5KA4 (WeaponScript)")
        {
			mp5.color = Color.red;
		}
        else
        {
			mp5.color = Color.white;
		}

        if (currentWeapon.ToString() == "M87T (WeaponScript)")
        {
			m87t.color = Color.red;
		}
        else
        {
			m87t.color = Color.white;
		}

        if (currentWeapon.ToString() == "M79 (WeaponScript)")
        {
			m79.color = Color.red;
		}
        else
        {
			m79.color = Color.white;
		}

        if (currentWeapon.ToString() == "RPG (WeaponScript)")
        {
			RPG.color = Color.red;
		}
        else
        {
			RPG.color = Color.white;
		}

        if (currentWeapon.ToString() == "Grenade (WeaponScript)")
        {
			grenade.color = Color.red;
		}
        else
        {
			grenade.color = Color.white;
		}

        if (currentWeapon.ToString() == "STW-25 (WeaponScript)")
        {
			STW25.color = Color.red;
		}
        else
        {
			STW25.color = Color.white;
		}

        if (currentWeapon.ToString() == "Blaser R93  (WeaponScript)")
        {
			blazer.color = Color.red;
		}
        else
        {
			blazer.color = Color.white;
		}
	}
	
	void OnGUI () {
        if (!display)
        {
			return;
		}

        GUI.skin = guiStyle;
        GUI.color = new Color(1f, 1f, 1f, 0.9f);

        // Leaves a 10 px margin right and bottom for the 100×45 box.
        Rect ammoBox = new Rect(Screen.width - 110, Screen.height - 55, 100, 45);

        if (weaponscript)
        {
            if (weaponscript.GunType == WeaponScript.gunType.KNIFE)
            {
				GUI.Box(ammoBox, "∞");
            }
            else
            {
                if (weaponscript.GunType == WeaponScript.gunType.GRENADE_LAUNCHER)
                {
					GUI.Box(ammoBox, clips.ToString());
				}
				else
                {
					// Shows, for example, "30 | 4".
					GUI.Box(ammoBox, bulletsLeft + " | " + clips);
				}
			}
		}

        if (weaponManager)
        {
            GUILayout.BeginArea(new Rect(0, 0, Screen.width, 30));
            GUILayout.BeginHorizontal();

            for (int i = 0; i < weaponManager.allWeapons.Count; i++)
            {
                // Only the entry that is both highlighted and selected raises alpha; every other
                // entry uses a fixed 0.3.
                if (weaponManager.allWeapons[i] == currentWeapon && currentWeapon == weaponManager.SelectedWeapon)
                {
					alpha = Mathf.Lerp(alpha, 0.9f, Time.deltaTime * 20f);
					GUI.color = new Color(1f, 1f, 1f, alpha);
                }
                else
                {
					GUI.color = new Color(1f, 1f, 1f, 0.3f);
				}
			}

			GUILayout.EndHorizontal();
			GUILayout.EndArea();
		}
	}
}
