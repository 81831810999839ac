using System.Collections.Generic;

namespace GameDataEditor
{
	/// <summary>
	/// One level's record: its weather preset (0 random, 1 to 4 a preset) and its three mission
	/// texts. A field saved under "&lt;key&gt;_&lt;field&gt;" overrides the data file's, as in
	/// GDEUserDataData.
	/// </summary>
	public class GDELevelDataData : IGDEData
	{
		private int _weather;
		private string _mission1;
		private string _mission2;
		private string _mission3;

		public GDELevelDataData()
		{
			_key = string.Empty;
		}

		private static string weatherKey = "weather";
		private static string mission1Key = "mission1";
		private static string mission2Key = "mission2";
		private static string mission3Key = "mission3";

		public int weather
		{
			get{ return _weather; }
		}

		public string mission1
		{
			get{ return _mission1; }
		}

		public string mission2
		{
			get{ return _mission2; }
		}

		public string mission3
		{
			get{ return _mission3; }
		}

		/// <summary>
		/// Dict values first, then any saved entries over them.
		/// </summary>
		public override void LoadFromDict(string dataKey, Dictionary<string,object> dict)
		{
			_key = dataKey;

			if (dict == null)
				LoadFromSavedData(dataKey);
			else
			{
				dict.TryGetInt(weatherKey, out _weather);
				dict.TryGetString(mission1Key, out _mission1);
				dict.TryGetString(mission2Key, out _mission2);
				dict.TryGetString(mission3Key, out _mission3);

				LoadFromSavedData(dataKey);
			}
		}

		public override void LoadFromSavedData(string dataKey)
		{
			_key = dataKey;

			_weather = GDEDataManager.GetInt(_key+"_"+weatherKey, _weather);
			_mission1 = GDEDataManager.GetString(_key+"_"+mission1Key, _mission1);
			_mission2 = GDEDataManager.GetString(_key+"_"+mission2Key, _mission2);
			_mission3 = GDEDataManager.GetString(_key+"_"+mission3Key, _mission3);
		}
	}
}
