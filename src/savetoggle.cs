/*
 * Restores a UI Toggle from PlayerPrefs under its GameObject's lowercased name, defaulting to on.
 * On each change it saves the new value and sends applyvalues to the Player-tagged object.
 */
using UnityEngine;
using UnityEngine.UI;

public class savetoggle : MonoBehaviour
{
	
	void Start ()
    {
        GetComponent<Toggle>().isOn = PlayerPrefs.GetInt(gameObject.name.ToLower(), 1) == 1;
        GetComponent<Toggle>().onValueChanged.AddListener(changed );
	}
    void changed(bool val)
    {
        PlayerPrefs.SetInt(gameObject.name.ToLower(), val ? 1 : 0);
        GameObject.FindGameObjectWithTag("Player").SendMessage("applyvalues");
    }
	// Update is called once per frame
	void Update () {
	
	}
}
