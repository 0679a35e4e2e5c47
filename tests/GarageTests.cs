using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GarageTests : Scene
{
	static parkinginput Garage()
	{
		Example.Garage();
		GameObject.Find("arabapos").transform.position = new Vector3(1, 2, 3);
		return Object.FindObjectOfType<parkinginput>();
	}

	static string PlayerName() { return GameObject.FindGameObjectWithTag("Player").name; }

	[Fact]
	public void GarageSpawnsFirstCarAtArabapos()
	{
		var old = new GameObject("old") { tag = "Player" };
		Garage();
		Frames(1);
		Assert.False(old);
		Assert.Equal("jeep(Clone)", PlayerName());
		Assert.Equal(3, GameObject.FindGameObjectWithTag("Player").transform.position.z);
		Assert.Equal(1, PlayerPrefs.GetInt("b1"));
	}

	[Fact]
	public void ArabadegisWrapsBothWaysAndLocksByLevel()
	{
		parkinginput garage = Garage();
		Frames(1);
		garage.arabadegis("-1");
		Assert.Equal("truck(Clone)", PlayerName());
		Assert.Equal("Locked Level: 76", garage.locked.text);
		Assert.False(garage.play.gameObject.activeSelf);
		garage.arabadegis("1");
		Assert.Equal("jeep(Clone)", PlayerName());
		Assert.True(garage.play.gameObject.activeSelf);
		PlayerPrefs.SetInt("b76", 1);
		garage.arabadegis("1");
		Assert.False(garage.locked.gameObject.activeSelf);
		Assert.Single(GameObject.FindGameObjectsWithTag("Player"));
	}

	[Fact]
	public void SetitPointsTheCameraAtArabacamposAndSwapsPanels()
	{
		parkinginput garage = Garage();
		garage.setit("1-2");
		Frames(100);
		Assert.True(Camera.main.transform.position.z < -5.9f);
		Assert.False(garage.getactivable(1).activeSelf);
		Assert.True(garage.getactivable(2).activeSelf);
	}

	[Fact]
	public void SetaccelactiveStoresTheChoiceEachTime()
	{
		parkinginput garage = Garage();
		garage.setaccelactive("1-2");
		garage.setaccelactive("0-2");
		Assert.Equal("0", parkinginput.bolumayarlari().GetComponent<newscenesettings>().settings["accel"]);
		Assert.False(garage.getactivable(2).activeSelf);
		Assert.True(garage.getactivable(3).activeSelf);
	}

	[Fact]
	public void NewerSceneSettingsReplaceTheOlder()
	{
		newscenesettings older = New<newscenesettings>();
		Frames(1);
		newscenesettings newer = New<newscenesettings>();
		Frames(1);
		Assert.Same(newer, newscenesettings.GetPref());
		Assert.False(older.gameObject);
	}

	[Fact]
	public void PlayswitchSwapsMenuForGameAndOpensLinks()
	{
		playswitch menu = New<playswitch>();
		menu.transform.position = new Vector3(5, 6, 7);
		menu.ycam = New<Camera>();
		menu.play = new GameObject("play");
		menu.ingame = new GameObject("ingame");
		menu.ingame.SetActive(false);
		menu.basildi();
		Assert.Equal(6, menu.ycam.transform.position.y);
		Assert.True(menu.ingame.activeSelf);
		Assert.False(menu.play.activeSelf || menu.gameObject.activeSelf);
		menu.ratever();
		menu.moregames();
		menu.exit();
		Assert.Matches("market://.*\n.*play.google.com.*\nQuit", log.ToString());
	}

	[Fact]
	public void SelectorinputAndPlayswitchLoadLevels()
	{
		Scenes();
		Application.LoadLevel(0);
		Frames(2);
		Button button = New<Button>();
		button.gameObject.AddComponent<selectorinput>().loadlevel();
		button.onClick.Invoke();
		Frames(1);
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(button);
		Assert.Equal("jeep(Clone)", PlayerName());
		New<playswitch>().loadlevel("garage");
		Frames(1);
		Assert.Equal(0, Application.loadedLevel);
		Assert.Single(GameObject.FindGameObjectsWithTag("Player"));
	}

	[Fact]
	public void SavetoggleStartsFromPrefsDefaultOnAndSaves()
	{
		AudioSource sound = Player().gameObject.AddComponent<AudioSource>();
		PlayerPrefs.SetInt("music", 0);
		Toggle music = New<Toggle>("Music"), toggle = New<Toggle>("Sound");
		music.gameObject.AddComponent<savetoggle>();
		toggle.gameObject.AddComponent<savetoggle>();
		Frames(1);
		Assert.False(music.isOn);
		Assert.True(toggle.isOn);
		toggle.isOn = false;
		Assert.Equal(0, PlayerPrefs.GetInt("sound"));
		Assert.True(sound.mute);
	}

	[Fact]
	public void AdsStartUnlessAirpushIsThere()
	{
		New<runmobilecore>();
		New<runitalways>();
		Frames(1);
		Assert.Matches("started.*\n.*interstitial shown.*\n.*started", log.ToString());
		Host.Reset();
		log.GetStringBuilder().Clear();
		New<CallAirpush>();
		New<runmobilecore>();
		New<runitalways>();
		Frames(1);
		Assert.Empty(log.ToString());
	}

	[Fact]
	public void SetmaponnewDropsTheCarsKeepOnlyWithCreatemap()
	{
		arabakontrol car = Player();
		car.gameObject.AddComponent<dontdeleteonload>();
		setmaponnew without = New<setmaponnew>();
		Frames(1);
		Assert.True(without.gameObject && car.GetComponent<dontdeleteonload>());
		new GameObject("createmap");
		setmaponnew with = New<setmaponnew>();
		Frames(1);
		Assert.Null(car.GetComponent<dontdeleteonload>());
		Assert.False(with.gameObject);
	}
}
