using UnityEngine;

public class dontdeleteonload : MonoBehaviour
{
	void Start ()
	{
		DontDestroyOnLoad(gameObject);
	}
}
