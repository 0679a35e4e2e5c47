using UnityEngine;

public class handleinput : MonoBehaviour
{
	public GameObject gidecek;

	void Start ()
	{
		gidecek = GameObject.FindGameObjectWithTag("Player");
	}

	void Update ()
	{
		newscenesettings ayarlar = newscenesettings.GetPref();
		object accel;
		if (ayarlar != null && ayarlar.settings.TryGetValue("accel", out accel) && "1".Equals(accel))
		{
			gidecek.SendMessage("setwheel", Input.acceleration.x);
		}
	}

	public GameObject getactivable(byte type)
	{
		foreach (activable a in transform.root.GetComponentsInChildren<activable>(true))
		{
			if (a.type == type) return a.gameObject;
		}
		return null;
	}
}
