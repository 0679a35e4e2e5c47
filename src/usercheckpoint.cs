/*
 * Moves the checkpoint marker through the children of Race in order. When this object comes within
 * 9 units of the current child, measured with height ignored, the index advances, or steps back if
 * reverse is set, and the marker jumps to the new child.
 */
using UnityEngine;

public class usercheckpoint : MonoBehaviour
{
    int sirasi;
    Transform pathlar;
    Transform checkpoint;
    bool reverse=false;
	
	void Start ()
    {
        pathlar = GameObject.Find("Race").transform;
        checkpoint = GameObject.Find("checkpoint").transform;
        checkpoint.position = pathlar.GetChild(sirasi).position;
	}

	
	void Update ()
    {
        if(sirasi>=pathlar.childCount)
        {
            sirasi = 0;
        }
        
        Vector3 hedefpos = pathlar.GetChild(sirasi).position;
        hedefpos.y = transform.position.y;
        if (Vector3.Distance(hedefpos, transform.position) < 9)
        {
            if (reverse)
            {
                sirasi--;
            }
            else
            {
                sirasi++;
            }

            // The modulo keeps the marker on a valid child when the index reaches childCount; with
            // 5 children, index 5 shows child 0, and Update resets the index on the next frame.
            checkpoint.position = pathlar.GetChild(sirasi % pathlar.childCount).position;
        }


	}
}
