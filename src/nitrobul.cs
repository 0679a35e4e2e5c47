/*
 * UI button that drives nitro effects. Start looks up nitrokontrol under the Player-tagged object
 * and disables this button if none is found; pointer down and up call its down and up.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class nitrobul : MonoBehaviour,IPointerDownHandler, IPointerUpHandler {

    nitrokontrol input;
	// Use this for initialization
	void Start ()
    {
        input = GameObject.FindGameObjectWithTag("Player").GetComponentInChildren<nitrokontrol>();
        if(input==null)
        {
            gameObject.SetActive(false);
        }
	
	}

    public void OnPointerDown(PointerEventData eventData) { input.down(); }
    public void OnPointerUp(PointerEventData eventData) { input.up(); }
	
}
