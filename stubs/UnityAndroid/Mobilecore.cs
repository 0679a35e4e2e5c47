// Stand-in for the Mobilecore ad SDK's Unity wrapper (UnityAndroid): there is no ad network here, so it only logs.
using UnityEngine;

namespace UnityAndroid
{
	public class MobilecoreUserProperties { }

	public class MobilecoreAndroid
	{
		public MobilecoreAndroid(string app_key, string[] adapters, MobilecoreUserProperties user_properties, int callback, GameObject gameobject)
		{
			Debug.Log("Mobilecore started");
		}

		public void ShowInterstitial() { Debug.Log("Mobilecore: interstitial shown (no ad network here)"); }
	}
}
