using UnityEngine;

public class respawn : MonoBehaviour
{

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update ()
    {
        // Below y = -50 the object is moved to a fixed spawn point; its velocity is left
        // unchanged.
        if (transform.position.y < -50)
        {
            transform.position=new Vector3(177,30,352);
        }
	}
}
