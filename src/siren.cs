/*
 * cal toggles the attached audio: the first call plays it, the next stops it, and so on.
 */
using UnityEngine;

public class siren : MonoBehaviour
{
    bool acik = false;

	public void cal()
    {
        if (!acik)
        { 
         audio.Play();
        }
        else
        {
            audio.Stop();
        }
        acik = !acik;
    }

}
