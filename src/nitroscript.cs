/*
 * Uses a static nitro pool shared by every instance. Touching a trigger tagged nitro adds 50, and
 * while the pool is positive each frame shows nitrosu and drains it.
 */
using UnityEngine;

public class nitroscript : MonoBehaviour
{
    public static float nitropoint;
    public itrigger trige;
    public GameObject nitrosu;
    public handleinput asd;
    

    void OnTriggerEnter(Collider other)
    {
        if(other.tag=="nitro")
        {
            nitropoint += 50;
        }
     
    }

	// Use this for initialization
	void Start () 
    {

	}
	
	// Update is called once per frame
	void Update ()
    {
        if (nitropoint > 0)
        {
            nitrosu.SetActive(true);
            // The drain is 10 per second per instance, so one pickup of 50 lasts about 5 seconds
            // with a single instance.
            nitropoint -= 10 * Time.deltaTime;
        }
        else
        {
            nitrosu.SetActive(false);
        }
    
	}
}
