using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts a fresh run of the stand-in host and reads what the scripts log.
public class Scene
{
	/// <summary>
	/// Console output goes into this writer, so tests can check what the scripts log.
	/// </summary>
	protected StringWriter log = new StringWriter();

	public Scene()
	{
		// Host state is static, which is why tests run one at a time.
		Host.Reset();
		Console.SetOut(log);
	}

	protected static T New<T>(string name = "o", Transform parent = null) where T : Component, new()
	{
		var g = new GameObject(name);
		g.transform.parent = parent;
		return g.AddComponent<T>();
	}

	protected static arabakontrol Player()
	{
		arabakontrol car = New<arabakontrol>("car");
		car.tag = "Player";
		car.gameObject.AddComponent<Rigidbody>();
		return car;
	}

	protected static void Frames(int n, float deltaTime = 0.02f)
	{
		for (int i = 0; i < n; i++) Host.Frame(deltaTime);
	}

	protected static void Scenes()
	{
		// Insertion order sets the indexes: garage is 0 and level1 is 1.
		Host.scenes.Add(("garage", Example.Garage));
		Host.scenes.Add(("level1", Example.Level));
	}

	// The example's level, with a Player car brought from the garage.
	protected static arabakontrol Level()
	{
		Scenes();
		arabakontrol car = Player();
		// The car must survive LoadLevel to reach the level.
		GameObject.DontDestroyOnLoad(car.gameObject);
		Application.LoadLevel(1);
		// One frame lets the load take effect.
		Frames(1);
		return car;
	}
}
