/*
 * When anything enters this trigger, shows the activable of type 13 found through handleinput,
 * hides the sure timer if one is assigned, and stores an unlock flag for the next level.
 */
using UnityEngine;

public class kolizyon : MonoBehaviour
{
    public itrigger trig;
    public handleinput asd;
    public GameObject screen;
    public int levelcount;
    public sure suresi;
    void OnTriggerEnter(Collider other)
    {
        screen.SetActive(true);
        if(suresi)
        {
            suresi.gameObject.SetActive(false);
        }
        
        // Key is b plus the next build index; for example, loaded level 2 writes b3 = 1.
        PlayerPrefs.SetInt("b"+(Application.loadedLevel+1), 1);
        PlayerPrefs.Save();
    }

    void Start ()
    {
        asd = FindObjectOfType<handleinput>();
        screen = asd.getactivable(13);
        
	}
 
    void Update () {
	}
}
