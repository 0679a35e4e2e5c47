using UnityEngine;

public class otopathgit : MonoBehaviour
{
    Transform pathlar;
    int sirasi;
    int maxpath;
    int s=0;
    // Use this for initialization
    void Start ()
    {
        // Requires a scene object named pathlar.
        pathlar = GameObject.Find("pathlar").transform;
        maxpath = pathlar.childCount;
	}

    // Update is called once per frame
    void Update()
    {
        // Sent every frame; a component here needs a gas method, or SendMessage logs an error.
        gameObject.SendMessage("gas", 1);
    }
}
