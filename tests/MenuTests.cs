/*
 * Exercises the menu, scene 0, and the loading screen, scene 1: each test seeds PlayerPrefs,
 * loads, then presses buttons by typed lines or SendMessage and checks labels, active objects and
 * saved prefs. Opened links, ads, the movie, quitting and scene loads are checked through the
 * printed lines. Prefs persist across Load calls within a test, and Engine.Reset starts a fresh
 * save.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest {

	[Fact]
	public void MenuShowsSavedProgress () {
		// summa and hp_bar show as plain numbers, and each level key holding 1 turns on its done
		// marker.
		PlayerPrefs.SetInt("summa", 2500);
		PlayerPrefs.SetFloat("hp_bar", 80f);
		PlayerPrefs.SetInt("1", 1);
		PlayerPrefs.SetInt("5", 1);
		PlayerPrefs.SetInt("7", 2);
		Load(0);
		Assert.Equal("2500", Text("summa"));
		Assert.Equal("80", Text("hp_bar"));
		Assert.True(Find("done1").activeSelf);
		Assert.True(Find("done5").activeSelf);
		Assert.False(Find("done2").activeSelf);
		// Only the exact value 1 counts: key 7 holding 2 opens nothing.
		Assert.False(Find("done7").activeSelf);
		// With levels 1 and 5 done, boxes 1 to 5 must be enabled and boxes 6 to 14 disabled.
		for (int i = 1; i <= 14; i++) {
			Assert.Equal(i <= 5, Get<BoxCollider>("box" + i).enabled);
		}
		Assert.True(Find("game2").activeSelf);
		Assert.True(Find("game3").activeSelf);
		Assert.False(Find("game4").activeSelf);
	}

	[Fact]
	public void MenuButtonsClosePanelsOpenPagesAndQuit () {
		Load(0);
		// Do fails the test when the start rejects the line.
		Do("Buttons Closing");
		Assert.False(Find("Panel").activeSelf);
		Assert.False(Find("Panel2").activeSelf);
		Do("Buttons Open");
		Assert.True(Find("Options_panel").activeSelf);
		Do("Buttons VK");
		Do("Buttons Facebook");
		Do("Buttons Exit");
		// Links and quitting are checked through the printed lines as well as Engine.quit.
		Assert.Contains("OpenURL: https://vk.com/club00000000", printed.ToString());
		Assert.Contains("OpenURL: https://www.facebook.com/groups/000000000000000/", printed.ToString());
		Assert.Contains("Quit", printed.ToString());
		Assert.True(Engine.quit);
	}

	[Fact]
	public void RateUsIsRememberedAcrossLoads () {
		Load(0);
		Assert.True(Get<BoxCollider>("RATE_US_BOX").enabled);
		// Rate_us saves vk as 1, disables its box and opens the VK link; loading the menu again
		// must keep the box disabled, so the state is read from vk at load.
		Do("Buttons Rate_us");
		Assert.Equal(1, PlayerPrefs.GetInt("vk"));
		Assert.False(Get<BoxCollider>("RATE_US_BOX").enabled);
		Assert.Contains("OpenURL: https://vk.com/club00000000", printed.ToString());
		Load(0);
		Assert.False(Get<BoxCollider>("RATE_US_BOX").enabled);
	}

	[Fact]
	public void AdPaysCoinsOnlineAndShowsTheNoticeOffline () {
		// Online, Get_money must add 1000 coins, 2500 to 3500, save them, update the label and
		// print the ad unit; offline it must pay nothing, show inter_window and hide Get.
		PlayerPrefs.SetInt("summa", 2500);
		Load(0);
		// internet is a static flag, set straight from the test after the load.
		Internet_check.internet = true;
		Find("Buttons").SendMessage("Get_money");
		Assert.Equal(3500, PlayerPrefs.GetInt("summa"));
		Assert.Equal("3500", Text("summa"));
		Assert.Contains("Ad: ca-app-pub-0000000000000000/0000000000", printed.ToString());
		Internet_check.internet = false;
		Find("Buttons").SendMessage("Get_money");
		Assert.Equal(3500, PlayerPrefs.GetInt("summa"));
		Assert.True(Find("inter_window").activeSelf);
		Assert.False(Find("Get").activeSelf);
	}

	[Fact]
	public void OfflineWithoutTheNoticeChangesNothing () {
		Load(0);
		// With no notice window assigned, an offline press must leave Get shown and summa at 0,
		// its value when unset.
		Get<Close>("Buttons").inter_window = null;
		Internet_check.internet = false;
		Find("Buttons").SendMessage("Get_money");
		Assert.True(Find("Get").activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("summa"));
	}

	[Fact]
	public void LanguageChoiceIsSavedAndTheMenuReloads () {
		// options at 1 keeps the saved language; other values reset it, as the test below shows.
		PlayerPrefs.SetInt("options", 1);
		PlayerPrefs.SetString("lang", "English");
		Load(0);
		Assert.Equal("English", Get<UIPopupList>("Popup").value);
		// Picking Español and closing the languages panel must save it, print the reload of the
		// menu scene and relabel Exit as Salida.
		Do("pick Popup Español");
		Do("Languages Closing");
		Assert.Equal("Español", PlayerPrefs.GetString("lang"));
		Assert.Contains("LoadLevel: menu", printed.ToString());
		Assert.Equal("Español", Get<UIPopupList>("Popup").value);
		Assert.Equal("Salida", Text("Exit"));
	}

	[Theory]
	[InlineData("Russian", "Выход", "Назад")]
	[InlineData("English", "Exit", "Back")]
	[InlineData("Español", "Salida", "Hace")]
	[InlineData("Português", "Saída", "Atrás")]
	public void EveryLabelIsInTheSavedLanguage (string lang, string exit, string back) {
		PlayerPrefs.SetInt("options", 1);
		PlayerPrefs.SetString("lang", lang);
		Load(0);
		Assert.Equal(exit, Text("Exit"));
		Assert.Equal(back, Text("Back"));
		// Text throws for a name with no UILabel, so every public field of language except Restart
		// and Slide_text1 must name a label in the scene that shows non-empty text.
		foreach (System.Reflection.FieldInfo field in typeof(language).GetFields()) {
			if (field.Name != "Restart" && field.Name != "Slide_text1") {
				Assert.NotEqual("", Text(field.Name));
			}
		}
	}

	[Fact]
	public void UnknownLanguageKeepsTheSceneText () {
		PlayerPrefs.SetInt("options", 1);
		PlayerPrefs.SetString("lang", "Deutsch");
		Load(0);
		// An unlisted language leaves the labels as the scene has them, and Exit's is empty.
		Assert.Equal("", Text("Exit"));
	}

	[Fact]
	public void OptionsNotOneResetsTheLanguageToRussian () {
		PlayerPrefs.SetInt("options", 2);
		PlayerPrefs.SetString("lang", "English");
		Load(0);
		// Any options value other than 1 overwrites lang with Russian, and the labels follow it.
		Assert.Equal("Russian", PlayerPrefs.GetString("lang"));
		Assert.Equal("Выход", Text("Exit"));
	}

	[Fact]
	public void ShopSellsEachItemAtItsExactPrice () {
		// method, price, key it sets, value after one purchase from an empty save
		object[][] items = {
			new object[] { "deagle", 500, "deagle", 1 }, new object[] { "mp5", 1500, "mp5", 1 },
			new object[] { "m87t", 3000, "m87t", 1 }, new object[] { "m79", 3450, "m79_ammo", 20 },
			new object[] { "RPG", 5000, "RPG_ammo", 5 }, new object[] { "grenade", 2000, "grenade_ammo", 5 },
			new object[] { "stw25", 6000, "stw25_ammo", 20 }, new object[] { "blazer", 7000, "blazer_ammo", 20 },
			new object[] { "Deagle_ammo", 1000, "deagle_ammo", 200 }, new object[] { "Mp5_ammo", 1000, "mp5_ammo", 100 },
			new object[] { "M87_ammo", 1000, "m87t_ammo", 20 }, new object[] { "M79_ammo", 1000, "m79_ammo", 10 },
			new object[] { "RPG_ammo", 1000, "RPG_ammo", 5 }, new object[] { "STW25_ammo", 1000, "stw25_ammo", 100 },
			new object[] { "blazer_ammo", 1000, "blazer_ammo", 20 },
		};
		// Engine.Reset before each item gives a fresh save, and setting summa to exactly the price
		// proves the price: a lower one would leave coins and a higher one would refuse the sale.
		// Guns set their key to 1, m79, RPG, grenade, stw25 and blazer set only an ammo key, and
		// ammo packs add their pack size, such as 200 for the Deagle.
		foreach (object[] item in items) {
			Engine.Reset();
			PlayerPrefs.SetInt("summa", (int)item[1]);
			Load(0);
			Do("Shop " + item[0]);
			Assert.Equal(0, PlayerPrefs.GetInt("summa"));
			Assert.Equal("0", Text("summa"));
			Assert.Equal((int)item[3], PlayerPrefs.GetInt((string)item[2]));
			// A successful purchase closes Window and leaves buy_message hidden.
			Assert.False(Find("Window").activeSelf);
			Assert.False(Find("buy_message").activeSelf);
		}
	}

	[Theory]
	[InlineData("HP_1", 500, 100f)]
	[InlineData("HP_2", 1000, 130f)]
	[InlineData("HP_3", 1500, 180f)]
	public void HealthPacksAddToSavedHealth (string pack, int price, float health) {
		// Each pack costs its price, leaving 100 of price + 100, and takes the saved 80 to 100,
		// 130 or 180.
		PlayerPrefs.SetInt("summa", price + 100);
		PlayerPrefs.SetFloat("hp_bar", 80f);
		Load(0);
		Do("Shop " + pack);
		Assert.Equal("100", Text("summa"));
		Assert.Equal(health, PlayerPrefs.GetFloat("hp_bar"));
		// The label prints the float with ToString, which gives whole numbers such as 130 here.
		Assert.Equal(health.ToString(), Text("hp_bar"));
	}

	[Fact]
	public void TooFewCoinsShowsTheMessageAndKeepsEverything () {
		// 499 is one short of the Deagle's 500: the message shows, the window stays open, and
		// neither summa nor the deagle key changes.
		PlayerPrefs.SetInt("summa", 499);
		Load(0);
		Do("Shop deagle");
		Assert.True(Find("buy_message").activeSelf);
		Assert.True(Find("Window").activeSelf);
		Assert.Equal("499", Text("summa"));
		Assert.Equal(499, PlayerPrefs.GetInt("summa"));
		Assert.Equal(0, PlayerPrefs.GetInt("deagle"));
	}

	[Theory]
	[InlineData(0, true)]
	[InlineData(1, false)]
	public void IntroMovieUnlessLevelOneIsDoneThenAllShows (int level1, bool movie) {
		// The intro movie must play only while level key 1 is not 1; either way, All is hidden at
		// load and shown within a second.
		PlayerPrefs.SetInt("1", level1);
		Load(0);
		Assert.Equal(movie, printed.ToString().Contains("Movie: qpman.mp4"));
		Assert.False(Find("All").activeSelf);
		Engine.Run(1f);
		Assert.True(Find("All").activeSelf);
	}

	[Fact]
	public void LoadButtonLoadsTheSceneOfItsIndex () {
		Load(0);
		// Play's Load must load the loading scene, whose Loading object must then exist.
		Do("Play Load");
		Assert.Contains("LoadLevel: loading", printed.ToString());
		Assert.NotNull(Find("Loading"));
	}

	[Fact]
	public void LoadingScreenWaitsThenShowsProgressUntilTheLevelLoads () {
		// The loading screen must not start the level load in its first 0.9 seconds.
		Load(1);
		UISlider slider = Get<UISlider>("Loading");
		List<float> shown = new List<float>();
		Engine.Run(0.9f);
		Assert.DoesNotContain("LoadLevel", printed.ToString());
		// Records the slider each frame until the level's Player appears, capped at 200 frames.
		while (Find("Player") == null && shown.Count < 200) {
			shown.Add(slider.value);
			Engine.Frame();
		}
		Assert.Contains("LoadLevel: level", printed.ToString());
		// The slider runs from 0 to 1.
		Assert.Contains(0.25f, shown);
		Assert.Contains(0.5f, shown);
		Assert.Contains(0.75f, shown);
	}
}
