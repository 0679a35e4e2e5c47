using UnityEngine;

public static class Money
{
	public static int money = PlayerPrefs.GetInt("money");

	public static void Save()
	{
		PlayerPrefs.SetInt("money", money);
		PlayerPrefs.Save();
	}
}
