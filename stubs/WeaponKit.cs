// Stand-in for the weapon kit the player's weapons come from: the gun type and ammo counts of a
// weapon, and the player's weapon list with the selected one. No shooting.
using System.Collections.Generic;
using UnityEngine;

public class WeaponScript : MonoBehaviour {

	public enum gunType {
		MACHINE_GUN,
		SHOTGUN,
		GRENADE_LAUNCHER,
		KNIFE,
	}

	public class Magazine {
		public int bulletsLeft;
		public int clips;
	}

	public class Launcher {
		public int ammoCount;
	}

	public gunType GunType;
	public Magazine machineGun = new Magazine();
	public Magazine ShotGun = new Magazine();
	public Launcher grenadeLauncher = new Launcher();
}

public class WeaponManager : MonoBehaviour {
	public List<WeaponScript> allWeapons = new List<WeaponScript>();
	public WeaponScript SelectedWeapon;
}
