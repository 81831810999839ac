using System.Collections.Generic;
using UnityEngine;
using GameDataEditor;

/// <summary>
/// Holds the game data read from Resources/gde_data through GDEDataManager (read once). Sington()
/// gives the live Main, and makes one on a new object when the scene has none.
/// </summary>
public class Main : MonoBehaviour {

	static Main instance;

	/// <summary>
	/// The item of the data file that holds the player's record.
	/// </summary>
	public const string userDataKey = "player";

	GDEUserDataData userData;

	public static Main Sington()
	{
		if (instance == null) {
			instance = FindObjectOfType<Main> ();
			if (instance == null) {
				instance = new GameObject ("Main").AddComponent<Main> ();
			}
		}
		return instance;
	}

	void Awake()
	{
		if (instance == null) {
			instance = this;
		}
	}

	/// <summary>
	/// Every item of the game data by its key (e.g. "car1"), for TryGetCustom.
	/// </summary>
	public Dictionary<string, object> GetGameDate()
	{
		if (!GDEDataManager.isInitialized) {
			GDEDataManager.Init ("gde_data");
		}
		return GDEDataManager.DataDictionary;
	}

	/// <summary>
	/// The player's record; the same object every call, so its changes are saved as they happen.
	/// </summary>
	public GDEUserDataData GetUserData()
	{
		if (userData == null) {
			GetGameDate ().TryGetCustom<string, object, GDEUserDataData> (userDataKey, out userData);
		}
		return userData;
	}

	/// <summary>
	/// The record of level n (item "level" + n), or null when the data has no such level.
	/// </summary>
	public GDELevelDataData GetNowLevelData(int level)
	{
		GDELevelDataData data = null;
		GetGameDate ().TryGetCustom<string, object, GDELevelDataData> ("level" + level, out data);
		return data;
	}
}
