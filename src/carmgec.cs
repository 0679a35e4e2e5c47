using UnityEngine;

public class carmgec : MonoBehaviour
{
	public Transform target;
	public float hiz = 5;

	void Update ()
	{
		if (target == null) return;
		transform.position = Vector3.Lerp(transform.position, target.position, Time.deltaTime * hiz);
		transform.rotation = Quaternion.Lerp(transform.rotation, target.rotation, Time.deltaTime * hiz);
	}
}
