/*
 * Unless a CallAirpush component exists in the scene, builds a Mobilecore Android ad client with
 * three adapters and stores it in the static property. It then increments the static sayisi
 * counter, which keeps its value across scene loads.
 */
using UnityEngine;
using UnityAndroid;

public class runitalways : MonoBehaviour
{
    public static MobilecoreAndroid mMobilecoreAndroid {get;set;}
    static int sayisi = 3;
    void Start() 
    {
        if (FindObjectOfType<CallAirpush>() != null)
        {
            return;
        }
       
            MobilecoreUserProperties userProperties = new MobilecoreUserProperties();
            mMobilecoreAndroid = new MobilecoreAndroid(
                app_key: "YOUR_MOBILECORE_APP_KEY",
                adapters: new string[] { "INTERSTITIAL", "DIRECT_TO_MARKET", "STICKEEZ" },
                user_properties: userProperties,
                callback: 0,
                gameobject: gameObject
                );
        if (sayisi % 2 == 3)
        {
            mMobilecoreAndroid.ShowInterstitial();
        }
        sayisi++;

    }
	void Update () {
	}
}
