/*
 * Simple chase AI that drives its own car toward the Player-tagged target by sending gas and
 * setwheel messages, keeping its mode in durum. normal switches to gidipvurcak when the target is
 * behind, gidipvurcak waits until the car leaves the cevre rectangle, daliyo steers at the target,
 * and gerivites reverses with opposite steering for 1.7 s before returning to daliyo. Being slow
 * for long enough forces gerivites from any state.
 */
using UnityEngine;

public class testai : MonoBehaviour
{
    GameObject target;
    float yavassure;
    float gerisure;//sadece her şeyden kurtulmak için var
    enum arabadurum
    {
        gidipvurcak = 1,
        normal = 0,
        daliyo = 3,
        gerivites = 4
    }
    /// <summary>
    /// Starts as normal, because that member is the zero value.
    /// </summary>
    arabadurum durum;

    Rect cevre;

	// Use this for initialization
	void Start ()
    {
        target = GameObject.FindGameObjectWithTag("Player");
        cevre = new Rect(10, 10, 50, 50);
	}

	// Update is called once per frame
	void Update ()
    {
        float açibul=int.MaxValue;
        // The counter is frame-based, not time-based: about 101 slow frames in a row push it past
        // 10, and each faster frame takes 0.1 back.
        if (rigidbody.velocity.magnitude<3)
        {
            yavassure += 0.1f;
        }else if(yavassure>0)
        yavassure -= 0.1f;
        if(yavassure>10)
        {
            durum = arabadurum.gerivites;
        }
        switch (durum)
        {

            case arabadurum.normal:
                if (target != null) 
                {

                    // Adding Vector3.up aims one unit above the target; an angle over 90 degrees
                    // means the target is behind the car.
                    Vector3 dif = target.transform.position - transform.position + Vector3.up;
                    açibul = Vector3.Angle(dif, transform.forward);
                    if(açibul>90)
                    {
                        durum = arabadurum.gidipvurcak;
                        gameObject.SendMessage("gas", 1);
                    }
                }
                break;
            case arabadurum.gidipvurcak:
                // cevre spans x and z from 10 to 60 (origin 10,10 and size 50); the state advances
                // once the car's ground position falls outside it.
                if (!cevre.Contains(new Vector2(transform.position.x, transform.position.z)))
                {
                    durum = arabadurum.daliyo;
                    Debug.LogError("değilll");
                }
                break;
            case arabadurum.daliyo:

                Vector3 local = transform.InverseTransformPoint(target.transform.position);
                // mw is the sideways share of the local offset, from -1 (left) to 1 (right); for
                // example, local (3,0,4) gives 3/5 = 0.6.
                float mw = local.x / local.magnitude;
                gameObject.SendMessage("gas", 1);
                gameObject.SendMessage("setwheel", mw);
                break;
            case arabadurum.gerivites:
                gerisure += Time.deltaTime;
                if(gerisure>1.7f)
                {
                    // Clearing both counters makes the next reverse spell wait for a fresh run of
                    // slow frames.
                    gerisure=yavassure = 0;
                    durum = arabadurum.daliyo;
                }
                else
                {
                    local = transform.InverseTransformPoint(target.transform.position);
                    mw = local.x / local.magnitude;
                    gameObject.SendMessage("setwheel", -mw);
                    gameObject.SendMessage("gas", -1);

                }
                break;

        }
    }   
}
