/*
 * Counts down time seconds, 120 by default, and shows them rounded in timeleft, so 119.6 shows
 * 120. At zero, it activates complete if set, calls Money.Save once, and then stops updating.
 */
using UnityEngine;
using UnityEngine.UI;
public class timemode : MonoBehaviour
{
    public float time=120;
    public Text timeleft;
    public GameObject complete;
    bool finished = false;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    if(finished)
        {
            return;
        }
        if(time<=0)
        {
            if (complete)
            {
                complete.SetActive(true);
            }
            finished = true;
            Money.Save();
            return;
        }
        time -= Time.deltaTime;
        timeleft.text = time.ToString("0");
	}
}
