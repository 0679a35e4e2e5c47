using UnityEngine;

public class nitro : MonoBehaviour
{

    float force=500;

	// Use this for initialization
	void Start () {
        // Force scales with the root body's mass, so the acceleration is the same for any car:
        // mass 1000 gives 2000 N, 2 m/s².
        force = transform.root.rigidbody.mass * 2;
    }
	
	// Update is called once per frame
	void Update () {
        // Pushes along the root's forward every rendered frame while enabled.
        transform.root.rigidbody.AddForce(transform.root.forward * force);

	}
}
