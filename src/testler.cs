/*
 * Turns this object to face tar every frame, and at start caches the handleinput found among its
 * parents.
 */
using UnityEngine;
using UnityEngine.UI;

public class testler : MonoBehaviour
{
    public Transform tar;
    public handleinput fff;
    public GameObject screen;
    public bool gectimi;
    void Start ()
    {

        fff = GetComponentInParent<handleinput>();

    }

    void Update()
    {
        transform.LookAt(tar);
    }

    public void level()
    {
        
    }
}
