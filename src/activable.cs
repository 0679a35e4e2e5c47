using UnityEngine;

public class activable : MonoBehaviour
{
	public byte type;
}
