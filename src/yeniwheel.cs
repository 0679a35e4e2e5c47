/*
 * On-screen steering wheel. Dragging turns the image by the change in the pointer's angle around
 * the wheel's starting screen position, clamped to ±maxRot degrees, and sends -wheelrot/maxRot as
 * setwheel to handleinput's gidecek object. After release, Update eases wheelrot back toward zero
 * and keeps sending the value while it changes.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class yeniwheel : MonoBehaviour,IBeginDragHandler, IDragHandler, IEndDragHandler
{
    RectTransform recti;
    Vector2 normalekranpos;
    float deltarot;
    float wheelrot;
    bool dokundumu;
    public float maxRot = 400;

	void Start () {
        input = transform.root.gameObject.GetComponent<handleinput>();

        recti = gameObject.GetComponent<RectTransform>();
        normalekranpos = recti.position;
	}
    handleinput input;

    Vector2 ldown;

    Vector3 mwp;
    CanvasScaler c;
	void Update () {



        if (!dokundumu)
        {
            float öncekirot = wheelrot;
            // Exponential return: each frame removes a 5*deltaTime share of the angle, about 8% at
            // 60 fps.
            wheelrot = Mathf.Lerp(wheelrot, 0, Time.deltaTime * 5);
            if (öncekirot != wheelrot)
            {
                recti.eulerAngles = new Vector3(0, 0, wheelrot);
                    input.gidecek.SendMessage("setwheel", -(wheelrot / maxRot));
            }
        }
	}

    public void OnBeginDrag(PointerEventData eventData)
    {
        dokundumu = true;
        // Pointer angle in degrees around the wheel center, from -180 to 180; it is the reference
        // for the first OnDrag.
        deltarot= Mathf.Atan2(eventData.position.y - normalekranpos.y, eventData.position.x - normalekranpos.x) * Mathf.Rad2Deg;
        ldown = eventData.position;
    }
    public void OnDrag (PointerEventData eventData)
    {
        dokundumu = true;
       
        float suankirot = Mathf.Atan2(eventData.position.y - normalekranpos.y, eventData.position.x - normalekranpos.x) * Mathf.Rad2Deg;
        //değeri -180 ile 180 olabilir

        if (Mathf.Abs(suankirot - deltarot) < 150)
        {
            // A change of 150 degrees or more is ignored, which skips the jump of about 360 when
            // Atan2 wraps past ±180.
            wheelrot += (suankirot - deltarot);
        }

        if (wheelrot > maxRot)
        { 
            wheelrot = maxRot;
        }
        else if (wheelrot < -maxRot)
        {
            wheelrot = -maxRot;
        }
        // Recomputed from the same position, so it equals suankirot and becomes the reference for
        // the next drag event.
        deltarot = Mathf.Atan2(eventData.position.y - normalekranpos.y, eventData.position.x - normalekranpos.x) * Mathf.Rad2Deg;

        recti.eulerAngles = new Vector3(0, 0, wheelrot);

        ldown = eventData.position;
        // For example, wheelrot 200 with maxRot 400 sends -0.5.
        input.gidecek.SendMessage("setwheel", -(wheelrot/maxRot));



    }
    public void OnEndDrag(PointerEventData eventData)
    {
        dokundumu = false;
    }

}
