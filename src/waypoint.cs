using UnityEngine;

public class waypoint : MonoBehaviour
{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnDrawGizmos()
    {
        
		Gizmos.color = Color.yellow;
        // Editor-only yellow sphere of radius 5; gizmos are not drawn in builds.
        Gizmos.DrawSphere(transform.position, 5);
    }
}
