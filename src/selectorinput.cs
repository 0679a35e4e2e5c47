/*
 * Calling loadlevel adds a click listener to the Button, and each click then loads scene index 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class selectorinput : MonoBehaviour
{
	public void loadlevel(){
		Button btn=GetComponent<Button>();
		btn.onClick.AddListener(() => {
			acc(string.Empty,1);
		});
	}
	void acc(string s,int level)
	{
		Application.LoadLevel(level);
	}
}
