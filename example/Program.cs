// The host's part, as Unity's player does it: the scenes are built in code, then frames run and the
// player's input is handed in. The game's logic is all in src/.
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Example
{
	static GameObject New(string name, Transform parent = null, bool active = true)
	{
		var g = new GameObject(name);
		g.transform.parent = parent;
		g.SetActive(active);
		return g;
	}

	static GameObject Panel(byte type, Transform parent, bool active)
	{
		GameObject g = New("panel" + type, parent, active);
		g.AddComponent<activable>().type = type;
		return g;
	}

	static GameObject Car(string name, Transform parent)
	{
		GameObject car = New(name, parent);
		car.AddComponent<arabakontrol>();
		car.AddComponent<dontdeleteonload>();
		car.AddComponent<Rigidbody>();
		car.AddComponent<Collider>();
		GameObject nitros = New("nitro", car.transform);
		nitros.AddComponent<nitrokontrol>();
		New("flame", nitros.transform, false).AddComponent<AudioSource>();
		return car;
	}

	public static void Garage()
	{
		GameObject cam = New("camera");
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		cam.AddComponent<carmgec>();
		New("arabapos");
		New("arabacampos").transform.position = new Vector3(0, 2, -6);
		Transform prefabs = New("prefabs", null, false).transform, ui = New("ui").transform;
		var garage = ui.gameObject.AddComponent<parkinginput>();
		garage.secilcekarabalar = new[] { Car("jeep", prefabs), Car("truck", prefabs) };
		Transform cars = Panel(1, ui, true).transform;
		garage.locked = New("locked", cars, false).AddComponent<Text>();
		garage.play = New("play", cars).AddComponent<Button>();
		Panel(2, ui, false);
		Panel(3, ui, false).AddComponent<playswitch>();
	}

	public static void Level()
	{
		Transform hud = New("hud").transform;
		hud.gameObject.AddComponent<handleinput>();
		GameObject timer = New("timer", hud);
		timer.AddComponent<Text>();
		timer.AddComponent<sure>().suresi = 90;
		GameObject wheel = New("wheel", hud);
		wheel.AddComponent<RectTransform>().position = new Vector3(100, 100, 0);
		wheel.AddComponent<yeniwheel>();
		New("nitrobutton", hud).AddComponent<nitrobul>();
		Panel(12, hud, false);
		Panel(13, hud, false);
		GameObject finish = New("finish");
		finish.transform.position = new Vector3(0, 0, 40);
		finish.AddComponent<kolizyon>().suresi = timer.GetComponent<sure>();
	}

	static void Frames(int n) { for (int i = 0; i < n; i++) Host.Frame(); }

	static void Show(string step)
	{
		GameObject car = GameObject.FindGameObjectWithTag("Player");
		Console.WriteLine("{0} level {1}, car {2} at {3}", step, Application.loadedLevel, car.name, car.transform.position);
	}

	public static PointerEventData At(float x, float y) { return new PointerEventData { position = new Vector2(x, y) }; }

	static void Main()
	{
		Host.scenes.Add(("garage", Garage));
		Host.scenes.Add(("level1", Level));
		Application.LoadLevel(0);
		Frames(1);
		Show("garage:");
		var garage = UnityEngine.Object.FindObjectOfType<parkinginput>();
		garage.arabadegis("1");
		Show("next car: " + garage.locked.text + ",");
		garage.arabadegis("-1");
		Show("back: play shown " + garage.play.gameObject.activeSelf + ",");
		garage.setit("1-2");
		garage.setaccelactive("0-2");
		Frames(50);
		Console.WriteLine("wheel chosen: panel 3 shown {0}, camera at {1}", garage.getactivable(3).activeSelf, Camera.main.transform.position);
		garage.getactivable(3).GetComponent<playswitch>().loadlevel("level1");
		Frames(1);
		Show("Play:");
		var wheel = UnityEngine.Object.FindObjectOfType<yeniwheel>();
		GameObject player = GameObject.FindGameObjectWithTag("Player");
		var car = player.GetComponent<arabakontrol>();
		wheel.OnBeginDrag(At(200, 100));
		wheel.OnDrag(At(100, 200));
		car.gas(1); // the gas pedal
		Console.WriteLine("wheel turned to {0}, steering {1:0.00}", wheel.GetComponent<RectTransform>().eulerAngles.z, car.direksiyon);
		Frames(50);
		wheel.OnEndDrag(null);
		Frames(50);
		Show("wheel let go, steering " + car.direksiyon.ToString("0.00") + ":");
		var button = UnityEngine.Object.FindObjectOfType<nitrobul>();
		AudioSource flame = player.transform.GetComponentsInChildren<AudioSource>(true)[0];
		button.OnPointerDown(null);
		Console.WriteLine("nitro: flame shown {0}, sound {1}", flame.gameObject.activeSelf, flame.isPlaying);
		button.OnPointerUp(null);
		Transform finish = GameObject.Find("finish").transform;
		while (player.transform.position.z < finish.position.z) Frames(1);
		finish.SendMessage("OnTriggerEnter", player.GetComponent<Collider>());
		Frames(1);
		Show("finish:");
		Console.WriteLine("complete shown {0}, timer shown {1}, level 2 unlocked {2}", GameObject.Find("panel13") != null, GameObject.Find("timer") != null, PlayerPrefs.GetInt("b2") == 1);
	}
}
