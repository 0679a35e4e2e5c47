using UnityEngine;

public class nitrokontrol : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Activates every direct child and plays its AudioSource; each child needs one.
    /// </summary>
    public void down()
    {
        foreach (Transform i in transform)
        {
            i.gameObject.SetActive(true);
            i.audio.Play();
        }
    }
    /// <summary>
    /// Deactivating the children also stops their audio.
    /// </summary>
    public void up()
    {
        foreach (Transform i in transform)
        {
            i.gameObject.SetActive(false);
        }
    }
}
