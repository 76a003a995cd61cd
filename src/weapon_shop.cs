/*
 * Restores each weapon's saved ammo from PlayerPrefs at start, then adds to this object's
 * WeaponManager only the weapons whose own key is stored as 1. Each ammo key is the weapon key
 * plus "_ammo". Four weapons keep it in machineGun.clips, m79, RPG and grenade in
 * grenadeLauncher.ammoCount, and m87t in ShotGun.clips.
 */
using UnityEngine;

public class weapon_shop : MonoBehaviour {
	public WeaponScript mp5;
	public WeaponScript deagle;
	public WeaponScript m87t;
	public WeaponScript m79;
	public WeaponScript RPG;
	public WeaponScript grenade;
	public WeaponScript stw25;
	public WeaponScript blazer;


	void Start () {

		// PlayerPrefs.GetInt returns 0 for a key never saved, so a weapon with no saved ammo
		// starts at zero.
		mp5.machineGun.clips = PlayerPrefs.GetInt("mp5_ammo");
		deagle.machineGun.clips = PlayerPrefs.GetInt("deagle_ammo");
		m87t.ShotGun.clips = PlayerPrefs.GetInt("m87t_ammo");
		m79.grenadeLauncher.ammoCount = PlayerPrefs.GetInt("m79_ammo");
		RPG.grenadeLauncher.ammoCount = PlayerPrefs.GetInt("RPG_ammo");
		grenade.grenadeLauncher.ammoCount = PlayerPrefs.GetInt("grenade_ammo");
		stw25.machineGun.clips = PlayerPrefs.GetInt("stw25_ammo");
		blazer.machineGun.clips = PlayerPrefs.GetInt("blazer_ammo");

		// The checks run in a fixed order, mp5 first and blazer last, so the owned weapons are
		// added in that order.
		if(PlayerPrefs.GetInt ("mp5") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add ( mp5 );
		}
		if(PlayerPrefs.GetInt ("deagle") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add ( deagle);
		}
		if(PlayerPrefs.GetInt ("m87t") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add ( m87t );
		}
		if(PlayerPrefs.GetInt ("m79") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add ( m79);
		}
		if(PlayerPrefs.GetInt ("RPG") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add ( RPG );
		}
		if(PlayerPrefs.GetInt ("grenade") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add ( grenade );
		}
		if(PlayerPrefs.GetInt ("stw25") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add (stw25 );
		}
		if(PlayerPrefs.GetInt ("blazer") == 1){
			gameObject.GetComponent<WeaponManager> ().allWeapons.Add ( blazer );
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
