/*
 * Countdown timer that subtracts elapsed seconds each frame and shows the truncated remainder, so
 * 3.9 shows 3. Once the time reaches zero, it activates the fail panel, which is activable type
 * 12.
 */
using UnityEngine;
using UnityEngine.UI;

public class sure : MonoBehaviour
{
    public float suresi;
    public handleinput asd;
    Text suretext;
    GameObject fail;
	void Start () {
        suretext = GetComponent<Text>();
        suretext.text = "Kalan Zaman";
        asd = FindObjectOfType<handleinput>();
        fail = asd.getactivable(12);
	
	}
	
	void Update () {
        suresi -= 1f * Time.deltaTime;
        suretext.text = "Kalan Zaman : " +((int) suresi);
        if (suresi <= 0)
        {
            fail.SetActive(true);
        }
	}
}
