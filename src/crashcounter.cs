/*
 * Counts collisions into carpma, skipping any that come within 0.35 s of the last counted hit,
 * while onenter is invoked on every contact, counted or not.
 */
using UnityEngine;
using System;

public class crashcounter : MonoBehaviour {
	
	public int carpma = 0;
	float lcarp;
	public Action onenter;

	void Start () {
		lcarp = Time.time;
	}
	void OnCollisionEnter(Collision col)
	{
		if (Time.time - lcarp > 0.35f) {
			 
			carpma = carpma + 1;
			lcarp = Time.time;
		}

		if (onenter != null) {
			onenter ();
		}

	}
}
