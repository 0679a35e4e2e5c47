/*
 * Pressing E saves a screenshot into an oyunlar folder next to Assets, under packagename, as the
 * first unused capsN.png file.
 */
using UnityEngine;
using System.IO;

public class resimshorcut : MonoBehaviour {

    public string packagename;
    int s = 0;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {


        if (Input.GetKeyDown(KeyCode.E))
        {
            // s persists between presses, so the scan resumes from the last index; with caps0 and
            // caps1 present, it writes caps2.
            while (File.Exists(Application.dataPath.Replace("Assets","oyunlar")+"/" + packagename + "/caps" + s + ".png"))
            {
                s++;
            }
            Application.CaptureScreenshot(Application.dataPath.Replace("Assets", "oyunlar") + "/" + packagename + "/caps" + s + ".png", 1);
        }
	}
}
