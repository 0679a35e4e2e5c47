/*
 * When a createmap object exists, removes the Player's dontdeleteonload component and destroys
 * this object.
 */
using UnityEngine;

public class setmaponnew : MonoBehaviour
{
    public string level;
	void Start ()
    {
	    if(GameObject.Find("createmap")!=null)
        {
            Destroy(GameObject.FindGameObjectWithTag("Player").GetComponent<dontdeleteonload>());
            Destroy(gameObject);
        }

	}
}
