using UnityEngine;

public class otokalk : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	

	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

}
