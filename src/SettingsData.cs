using UnityEngine;

//The player's settings, kept in the engine's PlayerPrefs
public class SettingsData
{
	private const string MUTE_KEY = "mute";

	public bool mute;

	public void load()
	{
		mute = PlayerPrefs.GetInt(MUTE_KEY, 0) == 1;
	}

	public void save()
	{
		PlayerPrefs.SetInt(MUTE_KEY, mute ? 1 : 0);
		PlayerPrefs.Save();
	}
}
