// Stand-in for the Airpush ad SDK's component: there is no ad network here. Where it is in the scene,
// the game leaves Mobilecore off.
using UnityEngine;

public class CallAirpush : MonoBehaviour { }
