/*
 * Unless a CallAirpush component is found in the scene, creates a Mobilecore Android client with
 * three ad adapters, stores it in the static property, and immediately shows an interstitial.
 */
using UnityEngine;
using UnityAndroid;

public class runmobilecore : MonoBehaviour
{
	public static MobilecoreAndroid mMobilecoreAndroid {get;set;}

	void Start () {
        if (FindObjectOfType<CallAirpush>() != null)
        {
            return;
        }

		MobilecoreUserProperties userProperties = new MobilecoreUserProperties();
        mMobilecoreAndroid = new MobilecoreAndroid(
			app_key: "YOUR_MOBILECORE_APP_KEY",
			adapters: new string[]{ "INTERSTITIAL", "DIRECT_TO_MARKET", "STICKEEZ" },
			user_properties: userProperties,
			callback: 0,
			gameobject: gameObject
			);
        mMobilecoreAndroid.ShowInterstitial();
	}

	void Update () {
	}
}
