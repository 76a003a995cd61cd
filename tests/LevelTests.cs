/*
 * Drives the level, scene 2, through SceneTest's helpers: each test seeds PlayerPrefs, loads the
 * scene, advances time with Engine.Run or single Frame calls and typed command lines, then asserts
 * on components looked up by object name. The weapon and HUD tests check how saved purchases and
 * ammo reach the player's weapons and the ammo box. The other tests check how the zombies and
 * soldiers move and take damage, and how the explosion, the medic and the follower behave.
 */
using UnityEngine;
using Xunit;

public class LevelTests : SceneTest {

	// Takes the bites and bullets that the scripts send to an object with no health script.
	class Victim : MonoBehaviour {
		public float taken;

		/// <summary>
		/// Private and never called in this file, so the scripts reach it by its name; renaming it
		/// would leave taken at zero and fail the zombie test.
		/// </summary>
		void ApplyDamage (float damage) {
			taken += damage;
		}
	}

	/// <summary>
	/// Find gives null for a name not in the scene, and the property access then throws, so a
	/// renamed object fails here.
	/// </summary>
	static Vector3 At (string name) {
		return Find(name).transform.position;
	}

	static void Place (string name, float x, float y, float z) {
		Find(name).transform.position = new Vector3(x, y, z);
	}

	[Fact]
	public void BoughtWeaponsJoinTheListWithTheirSavedAmmo () {
		// Only the exact value 1 counts as bought: m87t holds 2 and stays out of the list, while
		// the knife is listed first without any key.
		PlayerPrefs.SetInt("mp5", 1);
		PlayerPrefs.SetInt("deagle", 1);
		PlayerPrefs.SetInt("m87t", 2);
		PlayerPrefs.SetInt("mp5_ammo", 100);
		PlayerPrefs.SetInt("m87t_ammo", 20);
		PlayerPrefs.SetInt("m79_ammo", 10);
		Load(2);
		WeaponManager manager = Get<WeaponManager>("Player");
		Assert.Equal(new string[] { "BallisticKnife", "MP5KA4", "Deagle" }, manager.allWeapons.ConvertAll(w => w.name).ToArray());
		// The saved ammo lands in clips, not in bulletsLeft.
		Assert.Equal(100, Get<WeaponScript>("MP5KA4").machineGun.clips);
		// m87t and m79 are not bought, yet their saved ammo reaches weapon_shop's copies, so
		// loading ammo does not depend on the bought key.
		Assert.Equal(20, Engine.Find("Player").GetComponent<weapon_shop>().m87t.ShotGun.clips);
		Assert.Equal(10, Engine.Find("Player").GetComponent<weapon_shop>().m79.grenadeLauncher.ammoCount);
	}

	[Fact]
	public void HudShowsTheSelectedWeaponsAmmoAndIcon () {
		PlayerPrefs.SetInt("deagle", 1);
		PlayerPrefs.SetInt("deagle_ammo", 200);
		Load(2);
		// Before any selection the box shows the infinity sign and the knife's icon, Noj, is the
		// red one.
		Assert.Equal("∞", Engine.boxes[0].Value);
		Assert.Equal(Color.red, Get<GUITexture>("Noj").color);
		Assert.Equal(Color.white, Get<GUITexture>("Desert_deagle").color);
		// Icon placement and scale must already be set after the single frame that Load runs.
		Assert.Equal(new Vector3(0.11f, 0.93f, 0f), At("Noj"));
		Assert.Equal(new Vector3(0.01f, 0.01f, 0.01f), Find("Blazer").transform.localScale);
		Do("select Deagle");
		// Half a second gives the HUD frames to pick up the new selection.
		Engine.Run(0.5f);
		// The box joins two counts with a bar; the second is the saved deagle_ammo, 200.
		Assert.Equal("7 | 200", Engine.boxes[0].Value);
		Assert.Equal(Color.white, Get<GUITexture>("Noj").color);
		Assert.Equal(Color.red, Get<GUITexture>("Desert_deagle").color);
		// With the selection cleared the box and the icons keep the last weapon.
		Get<WeaponManager>("Player").SelectedWeapon = null;
		Engine.Run(0.5f);
		Assert.Equal("7 | 200", Engine.boxes[0].Value);
		Assert.Equal(Color.red, Get<GUITexture>("Desert_deagle").color);
		// Any exception logged while the selection is null would appear in printed and fail this
		// check.
		Assert.DoesNotContain("Exception", printed.ToString());
	}

	/// <summary>
	/// The box format follows the gun type: two counts for M87T and the Blaser, the launcher's
	/// single ammo count for M79. The Blaser shows 5 | 0 because no blazer_ammo is saved, and its
	/// icon is named Blazer, so icons are matched by their own names.
	/// </summary>
	[Theory]
	[InlineData("M87T", "M87T", "8 | 20")]
	[InlineData("M79", "M79", "10")]
	[InlineData("Blaser R93", "Blazer", "5 | 0")]
	public void AmmoBoxFollowsTheGunTypeAndTheIconTheName (string weapon, string icon, string box) {
		PlayerPrefs.SetInt("m87t_ammo", 20);
		PlayerPrefs.SetInt("m79_ammo", 10);
		Load(2);
		Do("select " + weapon);
		Engine.Run(0.5f);
		Assert.Equal(box, Engine.boxes[0].Value);
		// Every GUITexture in the scene must be white except the selected weapon's icon.
		foreach (GUITexture texture in Object.FindObjectsOfType(typeof(GUITexture))) {
			Assert.Equal(texture.name == icon ? Color.red : Color.white, texture.color);
		}
	}

	[Fact]
	public void JoystickSpeedComesFromTheMovementSetting () {
		// A movement setting of 0.5 must yield a joystick speed of 5 on both axes.
		PlayerPrefs.SetFloat("movement", 0.5f);
		Load(2);
		Assert.Equal(new Vector2(5f, 5f), Get<EasyJoystick>("Joystick").speed);
	}

	[Fact]
	public void ZombieEatsAtItsFoodThenChasesAndBitesThePlayer () {
		Load(2);
		// Added before any time passes so that every bite lands in taken.
		Victim player = Find("Player").AddComponent<Victim>();
		Engine.Run(3f);
		Zombi_controller zombie = Get<Zombi_controller>("Zombie");
		// After three seconds the zombie must be eating beside its food.
		Assert.True(zombie.eat);
		Assert.True(Vector3.Distance(At("Zombie"), At("Zombie_food")) < 1f);
		// Moving the player close makes the zombie leave its food; five seconds must bring it
		// within 1.5 and deal at least 10 damage.
		Do("put Player 60 0 5");
		Engine.Run(5f);
		Assert.True(Vector3.Distance(At("Zombie"), At("Player")) < 1.5f);
		Assert.True(player.taken >= 10f);
	}

	[Fact]
	public void ZombieWithNoPlayerPatrolsBetweenItsPoints () {
		Load(2);
		// Removing the player leaves the zombie no one to chase, so it must fall back to
		// patrolling.
		Object.Destroy(Find("Player"));
		// Near point1 it heads for point2, near point2 back for point1.
		Place("Zombie", 50.5f, 0f, 10f);
		Engine.Run(2f);
		Assert.True(At("Zombie").x > 50.5f);
		Place("Zombie", 69.5f, 0f, 10f);
		Engine.Run(2f);
		Assert.True(At("Zombie").x < 69.5f);
	}

	[Fact]
	public void ZombieTakesDamageDiesOnceAndScores () {
		Load(2);
		Zombi_controller zombie = Get<Zombi_controller>("Zombie");
		Renderer bar = Get<Renderer>("Zombie_bar");
		// 40 of 100 leaves 60. The bar offsets asserted across these tests fit (50 − hp) / 100: hp
		// 60 gives −0.1, hp 70 gives −0.2 and hp 50 gives 0.
		Do("Zombie ApplyDamage 40");
		Assert.Equal(60f, zombie.hp);
		Assert.Equal(-0.1f, bar.material.mainTextureOffset.x, 4);
		// dead_count is static, so earlier tests may have raised it; the check counts only this
		// zombie's death.
		int deaths = Zombi_controller.dead_count;
		Do("Zombie ApplyDamage 60");
		// The 60 brings hp to exactly 0, and this extra 10 must not count a second death or score.
		Do("Zombie ApplyDamage 10");
		Engine.Run(1f);
		Assert.Equal(deaths + 1, Zombi_controller.dead_count);
		// Score must stay at 150 for each death.
		Assert.Equal(Zombi_controller.dead_count * 150, Zombi_controller.Score);
		// Within a second the collider and the bar are gone, while the body lingers until about
		// 3.5 seconds.
		Assert.Null(Find("Zombie").GetComponent<Collider>());
		Assert.Null(Find("Zombie_bar"));
		Engine.Run(2.5f);
		Assert.Null(Find("Zombie"));
	}

	[Fact]
	public void SoldierChasesAndShootsTheZombieIgnoresItAtZeroThenPatrols () {
		// After a second the soldier must be eating; once the zombie is put at 60 0 25, two
		// seconds must not yet cost it any hp.
		Load(2);
		Engine.Run(1f);
		Soldier_controller soldier = Get<Soldier_controller>("Soldier");
		Zombi_controller zombie = Get<Zombi_controller>("Zombie");
		Assert.True(soldier.eat);
		Do("put Zombie 60 0 25");
		Engine.Run(2f);
		Assert.Equal(100f, zombie.hp);
		// Capped at 1200 frames, so a soldier that never kills ends the loop instead of hanging
		// the test.
		for (int i = 0; i < 1200 && zombie.hp > 0f; i++) {
			Engine.Frame();
		}
		Assert.True(At("Soldier").z < 30f);
		// Ten shots of 10 leave exactly 0, and a zombie at 0 is no longer shot at.
		Assert.Equal(0f, zombie.hp);
		Engine.Run(1f);
		Assert.Equal(0f, zombie.hp);
		// Once the body is removed there is no zombie left, and the soldier patrols.
		float before = Vector3.Distance(At("Soldier"), At("Soldier_point2"));
		Engine.Run(3f);
		Assert.Null(Find("Zombie"));
		Assert.True(Vector3.Distance(At("Soldier"), At("Soldier_point2")) < before - 1f);
		// At point2 it pauses, then walks back toward point1.
		for (int i = 0; i < 1200 && Vector3.Distance(At("Soldier"), At("Soldier_point2")) >= 1f; i++) {
			Engine.Frame();
		}
		Vector3 arrived = At("Soldier");
		Engine.Run(1f);
		// Exact equality means it stood still for the whole second.
		Assert.Equal(arrived, At("Soldier"));
		Engine.Run(3f);
		// Then it heads back, toward lower x.
		Assert.True(At("Soldier").x < arrived.x - 1f);
	}

	[Fact]
	public void SoldierTakesDamageAndDies () {
		Load(2);
		// 30 of 100 leaves 70, and the bar moves to −0.2.
		Do("Soldier ApplyDamage 30");
		Assert.Equal(70f, Get<Soldier_controller>("Soldier").hp);
		Assert.Equal(-0.2f, Get<Renderer>("Soldier_bar").material.mainTextureOffset.x, 4);
		Do("Soldier ApplyDamage 70");
		// The bar is gone within a second of death, and the body within four and a half.
		Engine.Run(1f);
		Assert.Null(Find("Soldier_bar"));
		Engine.Run(3.5f);
		Assert.Null(Find("Soldier"));
	}

	[Fact]
	public void PatrolSoldierPatrolsPausingAtEachPointThenChasesAndStopsInRange () {
		Load(2);
		// After a second the patrol must have moved past x −60.
		Engine.Run(1f);
		soldier patrol = Get<soldier>("Patrol");
		float x = At("Patrol").x;
		Assert.True(x > -60f);
		// At point2 it pauses, then walks back toward point1.
		Engine.Run(4f);
		x = At("Patrol").x;
		Assert.True(x > -51f);
		Assert.False(patrol.walk);
		Engine.Run(3f);
		Assert.True(At("Patrol").x < x - 1f);
		x = At("Patrol").x;
		// Putting the zombie at x −70, on the patrol's way back, must start a chase that keeps it
		// walking for a second without attacking; within three more seconds it must stop walking
		// and attack.
		Do("put Zombie -70 0 0");
		Engine.Run(1f);
		Assert.True(At("Patrol").x < x - 1f);
		Assert.False(patrol.attack);
		Engine.Run(3f);
		Assert.True(patrol.attack);
		Assert.False(patrol.walk);
	}

	[Fact]
	public void HealthOnlyZombieTakesDamageAndDiesOnce () {
		// 30 of 100 moves the offset to −0.2, the same fit as the other bars.
		Load(2);
		Zombi_hp zombie = Get<Zombi_hp>("Zombie_hp");
		Do("Zombie_hp ApplyDamage 30");
		Assert.Equal(-0.2f, zombie.offset, 4);
		Assert.Equal(-0.2f, Get<Renderer>("Zombie_hp_bar").material.mainTextureOffset.x, 4);
		// 80 more passes 0, and the bar must be gone within a second.
		Do("Zombie_hp ApplyDamage 80");
		Engine.Run(1f);
		Assert.Null(Find("Zombie_hp_bar"));
		// Damage after death must not keep the body from being removed within two seconds.
		Do("Zombie_hp ApplyDamage 10");
		Engine.Run(2f);
		Assert.Null(Find("Zombie_hp"));
	}

	[Fact]
	public void ExplosionDamagesByDistancePushesEmitsAndIsRemoved () {
		Load(2);
		// Placed before the explosion is put down, so the blast finds them in range.
		Place("Zombie", 21.5f, 0f, 20f);
		Place("Zombie_hp", 23f, 0f, 20f);
		Do("put Explosion 20 0 20");
		// The zombie's bounds are 1 away and the other's 2.5: 80 and 50 of 100 at radius 5.
		Assert.Equal(20f, Get<Zombi_controller>("Zombie").hp, 3);
		Assert.Equal(0f, Get<Zombi_hp>("Zombie_hp").offset, 3);
		Assert.True(Get<Rigidbody>("Zombie").velocity.x > 0f);
		// The soldier stays where the scene puts it, outside the radius, so it gets no push.
		Assert.Equal(0f, Get<Rigidbody>("Soldier").velocity.x);
		Assert.True(Get<ParticleEmitter>("Explosion").emit);
		// The emitter must stop within 0.6 seconds and the object must be removed within 2.6.
		Engine.Run(0.6f);
		Assert.False(Get<ParticleEmitter>("Explosion").emit);
		Engine.Run(2f);
		Assert.Null(Find("Explosion"));
	}

	[Fact]
	public void RemoteExplosionPushesWithoutDamage () {
		Load(2);
		Place("Zombie", 21.5f, 0f, 20f);
		// The blast acts during the put line itself, since the checks follow with no frame run, so
		// isRemote must be set first.
		Get<ExplosionDamage>("Explosion").isRemote = true;
		Do("put Explosion 20 0 20");
		Assert.Equal(100f, Get<Zombi_controller>("Zombie").hp);
		Assert.True(Get<Rigidbody>("Zombie").velocity.x > 0f);
	}

	[Fact]
	public void MedicWalksToTheBloodMarkAndIsRemoved () {
		// Engine.LoadScene runs without Load's extra frame, so the medic is moved before any of
		// its frames run.
		Engine.LoadScene(2);
		// In line with the mark, so sharing its x is not arriving.
		Place("Medic", -25f, 0f, 25f);
		Engine.Run(0.5f);
		// Half a second must carry it along z past 25, toward the mark.
		Assert.True(At("Medic").z > 25f);
		Engine.Run(1.5f);
		// By two seconds it must have arrived and been removed.
		Assert.Null(Find("Medic"));
	}

	[Fact]
	public void FollowerWalksAfterItsTarget () {
		// Five seconds let the follower reach the player's position exactly, not just nearby.
		Load(2);
		Engine.Run(5f);
		Assert.Equal(At("Player"), At("Follower"));
		Do("put Player 5 0 0");
		Engine.Run(2f);
		// Moving the player to 5 0 0 must bring the follower exactly there within two seconds.
		Assert.Equal(new Vector3(5f, 0f, 0f), At("Follower"));
	}
}
