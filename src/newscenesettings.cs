/*
 * Keeps a string-keyed settings dictionary on a single live instance. Start destroys any earlier
 * instance's GameObject and registers this one, and GetPref returns it, which is null until some
 * Start has run.
 */
using System.Collections.Generic;
using UnityEngine;

public class newscenesettings : MonoBehaviour
{
    public Dictionary<string, object> settings = new Dictionary<string, object>();
    static newscenesettings instance;
	// Use this for initialization
	void Start ()
    {
	    if(newscenesettings.instance!=null && newscenesettings.instance!=this)
        {
            GameObject.Destroy(newscenesettings.instance.gameObject);
        }
        newscenesettings.instance = this;
        
	}
    /// <summary>
    /// Inserts or replaces, so a repeated key keeps the last value.
    /// </summary>
    public void set(string key,object val)
    {
        if (settings.ContainsKey(key))
        {
            settings[key] = val;
        }
        else
        {
            settings.Add(key, val);
        }
    }
    public static newscenesettings GetPref()
    {
        return newscenesettings.instance;
    }
}
