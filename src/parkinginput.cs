/*
 * Vehicle-select menu. Start marks level 1 unlocked, removes Player-tagged objects and spawns the
 * first car at arabapos. arabadegis steps through secilcekarabalar with wraparound, respawns the
 * car, and shows either Play or a Locked label based on the PlayerPrefs flag of the level tied to
 * that car. Panel handlers take "from-to" strings and swap panels found by getactivable, and
 * setaccelactive also records the accel choice in the bolumayarlari settings object.
 */
using UnityEngine;
using UnityEngine.UI;
public class parkinginput : MonoBehaviour
{

    public GameObject[] secilcekarabalar;
    int sirasi = 0;
    GameObject araba;
    Color defambient;
    public int acılımseysi = 150;
    public Text locked;
    public Button play;
	
	void Start ()
    {

        // The first car checks key b1, so setting it here makes that car playable.
        PlayerPrefs.SetInt("b" + 1, 1);
        defambient = RenderSettings.ambientLight;
        foreach (GameObject i in GameObject.FindGameObjectsWithTag("Player"))
        {
            Destroy(i);
        }
         araba = (GameObject)Instantiate(secilcekarabalar[sirasi]);
        araba.transform.position = GameObject.Find("arabapos").transform.position;
        araba.tag = "Player";
	}
    public void setit(string val)
    {
        Camera.main.GetComponent<carmgec>().target=GameObject.Find("arabacampos").transform;
        // val holds "hide-show" activable types; for example, "2-3" hides type 2 and shows type 3.
        // byte.Parse throws on non-numeric values or values above 255.
        getactivable(byte.Parse(val.Split('-')[0])).SetActive(false);
        getactivable(byte.Parse(val.Split('-')[1])).SetActive(true);
    }

    public void arabadegis(string val)
    {
        // val is a signed step such as "1" or "-1"; stepping past either end wraps to the other
        // end.
        sirasi += int.Parse(val);
        if(sirasi<0)
        {
            sirasi = secilcekarabalar.Length - 1;
        }
        else if (sirasi >= secilcekarabalar.Length)
        {
            sirasi = 0;
        }
        Destroy(araba);
        // Each car maps to a level: with 150 levels and 5 cars, car 2 checks b61 (150/5*2+1).
        // Integer division drops any remainder.
        if(PlayerPrefs.GetInt("b" + (((acılımseysi / secilcekarabalar.Length) * sirasi) + 1),0)==0)
        {
            locked.gameObject.SetActive(true);
            play.gameObject.SetActive(false);
        }
        else
        {
            play.gameObject.SetActive(true);
            locked.gameObject.SetActive(false);
        }
        locked.text = "Locked Level: "+((acılımseysi / secilcekarabalar.Length) * sirasi + 1).ToString();
        araba = (GameObject)Instantiate(secilcekarabalar[sirasi]);
        araba.transform.position = GameObject.Find("arabapos").transform.position;
        araba.tag = "Player";
    }
    public static GameObject bolumayarlari()
    {
        // Reuses an object found by name, or creates one carrying newscenesettings so the
        // GetComponent call below finds it.
        GameObject ayarlar = GameObject.Find("bolumayarlari");
        if(ayarlar==null)
        {
            ayarlar = new GameObject("bolumayarlari");
            ayarlar.AddComponent<newscenesettings>();
        }
        return ayarlar;
    }
    public void setaccelactive(string val)
    {
        GameObject gs = bolumayarlari();
        newscenesettings settings = gs.GetComponent<newscenesettings>();
        // The first part of val is stored as a string under accel, the second is the panel to
        // hide, and panel+1 is then shown.
        settings.set("accel",val.Split('-')[0]);
        byte panel = byte.Parse(val.Split('-')[1]);
        getactivable(panel).SetActive(false);
        getactivable((byte)(panel+1)).SetActive(true);
    }
    

	void Update () {
	    
	}
    public GameObject getactivable(byte type)
    {
        // Searches inactive children too, starting from the root, and returns the first activable
        // whose type matches, or null when none does.
        activable[] activables = transform.root.GetComponentsInChildren<activable>(true);
        for(int i=0;i<activables.Length;i++)
        {

            if (activables[i].type == type)
            {
                return activables[i].gameObject;
            }
        }
        return null;
    }
}
