using UnityEngine;
using UnityEngine.UI;

public class selectorinput : MonoBehaviour
{
	public void loadlevel(){
		Button btn=null;
		btn.onClick.AddListener(() => {
			acc(string.Empty,1);
		});
	}
	void acc(string s,int ff)
	{
	}
}
