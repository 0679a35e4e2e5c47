using UnityEngine;

public class arabakontrol : MonoBehaviour
{
	public float hiz = 20;
	public float donus = 90;
	public int gaz;
	public float direksiyon;

	void Start ()
	{
		applyvalues();
	}

	// Eases toward the throttle's speed, so a push (nitro) adds to it.
	void Update ()
	{
		rigidbody.velocity = Vector3.Lerp(rigidbody.velocity, transform.forward * (gaz * hiz), Time.deltaTime);
		transform.Rotate(0, direksiyon * donus * Time.deltaTime, 0);
	}

	public void gas(int val)
	{
		gaz = val;
	}

	public void setwheel(float val)
	{
		direksiyon = val;
	}

	public void applyvalues()
	{
		bool sessiz = PlayerPrefs.GetInt("sound", 1) == 0;
		foreach (AudioSource a in GetComponentsInChildren<AudioSource>(true))
		{
			a.mute = sessiz;
		}
	}
}
