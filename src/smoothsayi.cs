/*
 * Eases the number shown in the attached Text toward target each frame, displayed with two
 * decimals.
 */
using UnityEngine;
using UnityEngine.UI;
public class smoothsayi : MonoBehaviour
{
    public int target;
    float curr = 0;
    Text t;
	void Start ()
    {
        t = GetComponent<Text>();
	}
	
	void Update ()
    {

        curr = Mathf.Lerp(curr, target, Time.deltaTime);
        

	    t.text = curr.ToString("0.00");
	}
}
