/*
 * Menu button actions. basildi hides this object, moves ycam to this object's position and
 * rotation, enables that camera, and swaps the play panel for the ingame panel. The other methods
 * load a scene by name, open store pages in the browser or store app, or quit the application.
 */
using UnityEngine;

public class playswitch : MonoBehaviour
{
	public Camera ycam;
    public GameObject play;
    public GameObject ingame;

    public void basildi()
    {
        transform.gameObject.SetActive(false);
        ycam.transform.position = transform.position;
        ycam.transform.rotation = transform.rotation;
        ycam.gameObject.SetActive(true);
        play.SetActive(false);
        ingame.SetActive(true);

    }
    public void loadlevel(string s)
    {
        Application.LoadLevel(s);
    }

    public void ratever()
    {
        Application.OpenURL("market://details?id=com.example.offroadhillsim");
    }

    public void moregames()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void exit()
    {
        Application.Quit();
    }

	// Use this for initialization
	void Start () 
	{
	}

	// Update is called once per frame
	void Update () {
	
	}
}
