/*
 * Drives single script components through Host frames and checks what they visibly do. Each test
 * builds objects with New, advances time with Frames at 0.02 seconds per frame unless another step
 * is given, then reads back positions, fields, files or the captured console log.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MiscTests : Scene
{
	[Fact]
	public void CrashcounterCountsOneCrashPerWindow()
	{
		crashcounter counter = New<crashcounter>();
		int calls = 0;
		counter.onenter = () => calls++;
		// Two messages sent within one frame count once in carpma but fire onenter each time;
		// twenty more frames, 0.4 seconds, later a third counts again, giving 2 and 3.
		Frames(20);
		counter.SendMessage("OnCollisionEnter", new Collision());
		counter.SendMessage("OnCollisionEnter", new Collision());
		Frames(20);
		counter.SendMessage("OnCollisionEnter", new Collision());
		Assert.Equal(2, counter.carpma);
		Assert.Equal(3, calls);
	}

	[Fact]
	public void RespawnOnlyBelowMinus50()
	{
		respawn fallen = New<respawn>();
		fallen.transform.position = new Vector3(0, -51, 0);
		respawn low = New<respawn>();
		low.transform.position = new Vector3(0, -49, 0);
		Frames(2);
		Assert.Equal("(177.0, 30.0, 352.0)", fallen.transform.position.ToString());
		Assert.Equal(-49, low.transform.position.y);
	}

	[Fact]
	public void RotateTurnsEachFrame()
	{
		rotate spinner = New<rotate>();
		Frames(3);
		// Three frames leave yaw at 359.4, a 0.6 degree turn below zero wrapped back into the 0 to
		// 360 range.
		Assert.Equal(359.4f, spinner.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void SirenStartsAndStopsInTurn()
	{
		AudioSource sound = New<AudioSource>();
		siren s = sound.gameObject.AddComponent<siren>();
		s.cal();
		Assert.True(sound.isPlaying);
		s.cal();
		Assert.False(sound.isPlaying);
	}

	[Fact]
	public void SmoothsayiEasesTowardTarget()
	{
		smoothsayi number = New<Text>().gameObject.AddComponent<smoothsayi>();
		number.target = 10;
		Frames(2, 0.5f);
		Assert.Equal("7.50", number.GetComponent<Text>().text);
	}

	[Fact]
	public void TestaiTurnsOnPlayerThenBacksUpWhenStuck()
	{
		Player().transform.position = new Vector3(-10, 0, -10);
		arabakontrol ai = New<arabakontrol>("ai");
		// The player at (-10, 0, -10) lies on a 45 degree diagonal from the origin, so steering
		// reads about 0.707, one over root 2; 102 frames later gaz and direksiyon both flip sign,
		// and 90 frames after that gaz returns to 1.
		ai.hiz = ai.donus = 0;
		ai.gameObject.AddComponent<Rigidbody>();
		ai.gameObject.AddComponent<testai>();
		Frames(3);
		Assert.Equal(1, ai.gaz);
		Assert.Equal(-0.707f, ai.direksiyon, 3);
		Frames(102);
		Assert.Equal(-1, ai.gaz);
		Assert.Equal(0.707f, ai.direksiyon, 3);
		Frames(90);
		Assert.Equal(1, ai.gaz);
	}

	[Fact]
	public void TestlerLooksAtTar()
	{
		testler looker = New<testler>();
		looker.tar = new GameObject("tar").transform;
		looker.tar.position = new Vector3(10, 0, 0);
		Frames(2);
		Assert.Equal("(1.0, 0.0, 0.0)", looker.transform.forward.ToString());
	}

	[Fact]
	public void WaypointDrawsAYellowSphere()
	{
		New<waypoint>().SendMessage("OnDrawGizmos");
		Assert.Equal(Color.yellow, Gizmos.color);
		Assert.Contains("radius 5", log.ToString());
	}

	[Fact]
	public void WireframeCameraDrawsWires()
	{
		GL.wireframe = false;
		New<Camera>().gameObject.AddComponent<wireframe>();
		Frames(1);
		Assert.True(GL.wireframe);
	}

	[Fact]
	public void ScreenshotKeyWritesTheNextFreeFile()
	{
		string folder = Path.GetFullPath("oyunlar/pkg");
		// The folder is wiped first so numbering starts at caps0; the second press must find
		// caps0.png taken and write caps1.png.
		if (Directory.Exists(folder)) Directory.Delete(folder, true);
		Directory.CreateDirectory(folder);
		New<resimshorcut>().packagename = "pkg";
		Host.Press(KeyCode.E);
		Frames(2);
		Host.Press(KeyCode.E);
		Frames(1);
		Assert.Equal(new[] { "caps0.png", "caps1.png" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
	}
}
