/*
 * Holds one shared settings object whose mute flag sets Unity's global listener volume; it loads
 * on first access and saves after each toggle.
 */
using UnityEngine;

public class GameSettingsManager
{
	private SettingsData _mySettings;
	
	public static GameSettingsManager instance;
	
	public GameSettingsManager()
	{
		_mySettings = new SettingsData();
		
		// now load the settings
		_mySettings.load();
		
		// set mute options
		AudioListener.volume = (_mySettings.mute) ? 0 : 1;
	}
	
	// singleton pattern
	public static GameSettingsManager sharedManager()
	{
		if (instance == null)
			instance = new GameSettingsManager();
		
		return instance;
	}
	
	public void toggleMute()
	{
		_mySettings.mute = !_mySettings.mute;
		
		// set unity based mute
		AudioListener.volume = (_mySettings.mute) ? 0 : 1;
		
		// The setting is saved on every toggle, so the new mute state is there at the next load.
		_mySettings.save();
	}
	
	public bool getMuteSetting()
	{
		return _mySettings.mute;
	}
}
