// The host's part: the game's three scenes, built in code from the first commit's scripts as the
// editor's scene files would wire them. Missing art (sounds, textures) is a blank placeholder.
using UnityEngine;

public static class Scenes {

	public static void Register () {
		// Indexes are what LoadScene and LoadLevel take, and names are what LoadLevelAsync looks
		// up, so Async_load's "level" reaches index 2.
		Engine.RegisterScene(0, "menu", Menu);
		Engine.RegisterScene(1, "loading", Loading);
		Engine.RegisterScene(2, "level", Level);
	}

	/// <summary>
	/// The GameObject constructor registers the object with Engine, so it belongs to whichever
	/// scene is being built.
	/// </summary>
	static GameObject Make (string name, float x, float y, float z) {
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, z);
		return go;
	}

	static GameObject Label (string name, string text) {
		GameObject go = new GameObject(name);
		go.AddComponent<UILabel>().text = text;
		return go;
	}

	/// <summary>
	/// Returns the same object so it can wrap a constructor inline. Inactive objects stay out of
	/// the frame loop until something activates them.
	/// </summary>
	static GameObject Inactive (GameObject go) {
		go.SetActive(false);
		return go;
	}

	static GameObject Box (string name) {
		GameObject go = new GameObject(name);
		// A disabled collider is skipped by Physics.OverlapSphere and shows as collider off.
		go.AddComponent<BoxCollider>().enabled = false;
		return go;
	}

	static AudioClip[] Sounds () {
		AudioClip blank = new AudioClip();
		blank.name = "blank";
		// Both slots hold the same blank clip.
		return new AudioClip[] { blank, blank };
	}

	static void Menu () {
		GameObject menu = new GameObject("Menu");
		language lang = menu.AddComponent<language>();
		// Each public field of language gets an empty label named after it, and SetValue throws if
		// such a field can't hold a GameObject.
		foreach (System.Reflection.FieldInfo field in typeof(language).GetFields()) {
			field.SetValue(lang, Label(field.Name, ""));
		}
		menu.AddComponent<Internet_check>();

		// summa and hp_bar are tagged with their own names so GameObject.FindWithTag can reach
		// them. The same summa object is also handed to Close below.
		GameObject summa = Label("summa", "");
		summa.tag = "summa";
		GameObject hp = Label("hp_bar", "");
		hp.tag = "hp_bar";
		Check_bla_bla check = menu.AddComponent<Check_bla_bla>();
		check.summa_bar = summa;
		check.hp_bar = hp;
		// Fields label1 to label14 and box1 to box14 are set by name. GetField gives null for a
		// missing one, and the SetValue call then throws. Each label starts inactive with a check
		// mark.
		for (int i = 1; i <= 14; i++) {
			typeof(Check_bla_bla).GetField("label" + i).SetValue(check, Inactive(Label("done" + i, "✓")));
			typeof(Check_bla_bla).GetField("box" + i).SetValue(check, Box("box" + i));
		}
		// game2 to game7 are six objects, all inactive.
		for (int i = 2; i <= 7; i++) {
			typeof(Check_bla_bla).GetField("game" + i).SetValue(check, Inactive(new GameObject("game" + i)));
		}

		Close close = new GameObject("Buttons").AddComponent<Close>();
		close.closing = new GameObject("Panel");
		close.closing2 = new GameObject("Panel2");
		close.open = Inactive(new GameObject("Options_panel"));
		close.RATE_US_BOX = Box("RATE_US_BOX");
		close.summa_bar = summa;
		close.Get = new GameObject("Get");
		close.inter_window = Inactive(new GameObject("inter_window"));

		Closing_language languages = new GameObject("Languages").AddComponent<Closing_language>();
		languages.closing = new GameObject("Language_panel");
		languages.lang_select = new GameObject("Popup");
		// The popup starts at Russian, and a pick Popup command replaces the value.
		languages.lang_select.AddComponent<UIPopupList>().value = "Russian";

		new GameObject("Intro").AddComponent<video>().All = Inactive(new GameObject("All"));
		// Level 1 is the loading scene registered above.
		new GameObject("Play").AddComponent<load>().level = 1;

		Buy shop = new GameObject("Shop").AddComponent<Buy>();
		shop.Window = new GameObject("Window");
		shop.buy_message = Inactive(new GameObject("buy_message"));
		shop.text = Label("text", "");
	}

	static void Loading () {
		GameObject loading = new GameObject("Loading");
		loading.AddComponent<UISlider>();
		Async_load async = loading.AddComponent<Async_load>();
		// Matches the name of scene 2, and Engine moves the load on a quarter each frame.
		async.level = "level";
		async.zaderjka = 1;
	}

	static WeaponScript Weapon (string name, WeaponScript.gunType type, int bullets) {
		WeaponScript weapon = new GameObject(name).AddComponent<WeaponScript>();
		weapon.GunType = type;
		// Both ammo counts get the same number whatever the gun type.
		weapon.machineGun.bulletsLeft = bullets;
		weapon.ShotGun.bulletsLeft = bullets;
		return weapon;
	}

	static GUITexture Icon (string name) {
		return new GameObject(name).AddComponent<GUITexture>();
	}

	/// <summary>
	/// Every walker has a nav agent, which Engine moves straight toward a set destination each
	/// frame. It also has an enabled collider for OverlapSphere.
	/// </summary>
	static GameObject Walker (string name, float x, float z) {
		GameObject go = Make(name, x, 0f, z);
		go.AddComponent<NavMeshAgent>();
		go.AddComponent<Animator>();
		go.AddComponent<AudioSource>();
		go.AddComponent<BoxCollider>();
		go.AddComponent<Rigidbody>();
		return go;
	}

	static GameObject Bar (string name) {
		GameObject bar = new GameObject(name);
		bar.AddComponent<Renderer>();
		return bar;
	}

	static void Level () {
		GameObject player = Make("Player", 0f, 0f, 0f);
		player.tag = "Player";
		WeaponManager manager = player.AddComponent<WeaponManager>();
		WeaponScript knife = Weapon("BallisticKnife", WeaponScript.gunType.KNIFE, 0);
		manager.allWeapons.Add(knife);
		// Only the knife goes into allWeapons, and the shop's weapons are made but not added.
		manager.SelectedWeapon = knife;
		weapon_shop shop = player.AddComponent<weapon_shop>();
		shop.deagle = Weapon("Deagle", WeaponScript.gunType.MACHINE_GUN, 7);
		shop.mp5 = Weapon("MP5KA4", WeaponScript.gunType.MACHINE_GUN, 30);
		shop.m87t = Weapon("M87T", WeaponScript.gunType.SHOTGUN, 8);
		shop.m79 = Weapon("M79", WeaponScript.gunType.GRENADE_LAUNCHER, 0);
		shop.RPG = Weapon("RPG", WeaponScript.gunType.GRENADE_LAUNCHER, 0);
		shop.grenade = Weapon("Grenade", WeaponScript.gunType.GRENADE_LAUNCHER, 0);
		shop.stw25 = Weapon("STW-25", WeaponScript.gunType.MACHINE_GUN, 30);
		// The trailing space is part of the object's name, and the select command trims names
		// before comparing.
		shop.blazer = Weapon("Blaser R93 ", WeaponScript.gunType.MACHINE_GUN, 5);
		player.AddComponent<AmmoDisplay>();
		Deattach icons = player.AddComponent<Deattach>();
		icons.noj = Icon("Noj");
		icons.deagle = Icon("Desert_deagle");
		icons.mp5 = Icon("MP5");
		icons.m87t = Icon("M87T");
		icons.m79 = Icon("M79");
		icons.RPG = Icon("RPG");
		icons.grenade = Icon("Grenade");
		icons.STW25 = Icon("STW25");
		icons.blazer = Icon("Blazer");

		GameObject joystick = new GameObject("Joystick");
		joystick.AddComponent<EasyJoystick>();
		joystick.AddComponent<Speed_control>();

		GameObject zombie = Walker("Zombie", 60f, 0f);
		zombie.tag = "Zombi";
		Zombi_controller z = zombie.AddComponent<Zombi_controller>();
		z.h_bar = Bar("Zombie_bar");
		// The food sits 1.5 units from the zombie along z, and the two patrol points are 20 units
		// apart along x and 10 units ahead.
		z.Eda = Make("Zombie_food", 60f, 0f, 1.5f);
		z.point1 = Make("Zombie_point1", 50f, 0f, 10f).transform;
		z.point2 = Make("Zombie_point2", 70f, 0f, 10f).transform;
		// The chained assignment puts one shared array in all four fields.
		z.walk_sound = z.run_sound = z.attack_sound = z.eat_sound = Sounds();

		Soldier_controller s = Walker("Soldier", 60f, 40f).AddComponent<Soldier_controller>();
		s.h_bar = Bar("Soldier_bar");
		s.Eda = Make("Soldier_food", 60f, 0f, 41.5f);
		s.Flash_light = Inactive(new GameObject("Flash_light"));
		s.point1 = Make("Soldier_point1", 50f, 0f, 50f).transform;
		s.point2 = Make("Soldier_point2", 70f, 0f, 50f).transform;
		s.walk_sound = s.run_sound = s.attack_sound = s.eat_sound = Sounds();

		// soldier takes its points as GameObjects, where the controllers above take Transforms.
		soldier patrol = Walker("Patrol", -60f, 0f).AddComponent<soldier>();
		patrol.point1 = Make("Patrol_point1", -70f, 0f, 0f);
		patrol.point2 = Make("Patrol_point2", -50f, 0f, 0f);

		Walker("Zombie_hp", 0f, -60f).AddComponent<Zombi_hp>().h_bar = Bar("Zombie_hp_bar");

		GameObject medic = Make("Medic", -30f, 0f, 30f);
		medic.AddComponent<NavMeshAgent>();
		medic.AddComponent<mediccontrol>();
		Make("Blood", -25f, 0f, 30f).tag = "Blood";

		GameObject follower = Make("Follower", 10f, 0f, 10f);
		follower.AddComponent<NavMeshAgent>();
		follower.AddComponent<follow>().target = player;

		// Inactive, so its scripts don't run until a put Explosion x y z command places and
		// activates it.
		GameObject explosion = Inactive(new GameObject("Explosion"));
		explosion.AddComponent<ParticleEmitter>();
		explosion.AddComponent<ExplosionDamage>();
	}
}
