using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : Scene
{
	[Fact]
	public void FinishShowsCompleteHidesTimerAndUnlocksNextLevel()
	{
		Level();
		Object.FindObjectOfType<kolizyon>().SendMessage("OnTriggerEnter", New<Collider>());
		Assert.True(GameObject.Find("panel13"));
		Assert.Null(GameObject.Find("timer"));
		Assert.Equal(1, PlayerPrefs.GetInt("b2"));
	}

	[Fact]
	public void SureCountsDownAndFailsOnlyAtZero()
	{
		Level();
		Object.FindObjectOfType<sure>().suresi = 1.5f;
		Frames(1, 0.5f);
		Assert.Equal("Kalan Zaman : 1", GameObject.Find("timer").GetComponent<Text>().text);
		Assert.Null(GameObject.Find("panel12"));
		Frames(2, 0.5f);
		Assert.True(GameObject.Find("panel12"));
	}

	[Fact]
	public void TimemodeCompletesOnceAndSavesMoney()
	{
		timemode mode = New<timemode>();
		mode.time = 1;
		mode.timeleft = New<Text>();
		mode.complete = new GameObject("complete");
		mode.complete.SetActive(false);
		Money.money = 70;
		Frames(1, 0.6f);
		Assert.False(mode.complete.activeSelf);
		Frames(2, 0.6f);
		Assert.True(mode.complete.activeSelf);
		Money.money = 5;
		Frames(2, 0.6f);
		Assert.Equal(70, PlayerPrefs.GetInt("money"));
	}

	[Fact]
	public void NitroPushesTheRootForward()
	{
		Rigidbody car = New<Rigidbody>();
		car.mass = 10;
		New<nitro>("flame", car.transform);
		Frames(1, 0.5f);
		Assert.Equal("(0.0, 0.0, 1.0)", car.velocity.ToString());
	}

	[Fact]
	public void NitroButtonShowsFlamesWhileHeld()
	{
		Transform nitros = New<nitrokontrol>("nitro", Player().transform).transform;
		AudioSource flame = New<AudioSource>("flame", nitros);
		flame.gameObject.SetActive(false);
		nitrobul button = New<nitrobul>();
		Frames(1);
		button.OnPointerDown(null);
		Assert.True(flame.gameObject.activeSelf && flame.isPlaying);
		button.OnPointerUp(null);
		Assert.False(flame.gameObject.activeSelf);
		Object.Destroy(nitros.gameObject);
		nitrobul other = New<nitrobul>();
		Frames(1);
		Assert.False(other.gameObject.activeSelf);
	}

	[Fact]
	public void NitroscriptAddsOnNitroTagAndDrains()
	{
		nitroscript.nitropoint = 0;
		nitroscript pick = New<nitroscript>();
		pick.nitrosu = new GameObject("bar");
		Collider other = New<Collider>();
		pick.SendMessage("OnTriggerEnter", other);
		other.tag = "nitro";
		pick.SendMessage("OnTriggerEnter", other);
		Frames(2, 0.5f);
		Assert.Equal(40, nitroscript.nitropoint);
		Assert.True(pick.nitrosu.activeSelf);
		Frames(9, 0.5f);
		Assert.False(pick.nitrosu.activeSelf);
	}

	[Fact]
	public void OtopathgitThrottlesItsCar()
	{
		new GameObject("pathlar");
		arabakontrol car = Player();
		car.gameObject.AddComponent<otopathgit>();
		Frames(1);
		Assert.Equal(1, car.gaz);
	}

	[Fact]
	public void TiltSteersThePlayerOnlyWhenAccelIsChosen()
	{
		arabakontrol car = Level();
		newscenesettings settings = parkinginput.bolumayarlari().GetComponent<newscenesettings>();
		settings.set("accel", "1");
		Host.Tilt(new Vector3(0.5f, 0, 0));
		car.gas(1);
		Frames(50);
		Assert.Equal(0.5f, car.direksiyon);
		Assert.True(car.transform.position.z > 5 && car.transform.eulerAngles.y > 20);
		settings.set("accel", "0");
		Host.Tilt(new Vector3(-1, 0, 0));
		Frames(1);
		Assert.Equal(0.5f, car.direksiyon);
	}

	[Fact]
	public void WheelSteersClampsAndSpringsBack()
	{
		arabakontrol car = Level();
		yeniwheel wheel = Object.FindObjectOfType<yeniwheel>();
		wheel.maxRot = 150;
		wheel.OnBeginDrag(Example.At(110, 100));
		wheel.OnDrag(Example.At(100, 110));
		Assert.Equal(-0.6f, car.direksiyon, 3);
		wheel.OnDrag(Example.At(90, 100.01f));
		wheel.OnDrag(Example.At(90, 99.99f));
		Assert.Equal(-1, car.direksiyon);
		Assert.Equal(150, wheel.GetComponent<RectTransform>().eulerAngles.z, 1);
		wheel.OnEndDrag(null);
		Frames(100);
		Assert.Equal(0, car.direksiyon, 2);
	}

	[Fact]
	public void CheckpointMovesOnAndWrapsAfterTheLastPoint()
	{
		Transform race = new GameObject("Race").transform;
		for (int i = 0; i < 3; i++) New<Rigidbody>("p", race).transform.position = new Vector3(0, 0, 20 * i);
		Transform marker = new GameObject("checkpoint").transform;
		usercheckpoint car = New<usercheckpoint>();
		car.transform.position = new Vector3(8, 5, 0);
		Frames(2);
		Assert.Equal(20, marker.position.z);
		car.transform.position = new Vector3(0, 0, 20);
		Frames(2);
		Assert.Equal(40, marker.position.z);
		car.transform.position = new Vector3(0, 0, 0);
		Frames(1);
		Assert.Equal(40, marker.position.z);
		car.transform.position = new Vector3(0, 0, 40);
		Frames(1);
		Assert.Equal(0, marker.position.z);
		car.transform.position = new Vector3(0, 0, 0);
		Frames(2);
		Assert.Equal(20, marker.position.z);
	}
}
