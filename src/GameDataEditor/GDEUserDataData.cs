/*
 * Mirrors one user-data record as typed fields and keeps each field in step with the
 * GDEDataManager store. Each field is stored under a composite key: the record key, an underscore,
 * then the field name. Loading runs in two stages: LoadFromDict takes values from a definition
 * dictionary, then LoadFromSavedData lays saved values over them, passing each field's current
 * value as the default. Property setters write to the store only when the value changes. The Reset
 * methods restore stored defaults and then refresh fields from the dictionary the manager returns
 * for this key.
 */
using System.Collections.Generic;

namespace GameDataEditor
{
	public class GDEUserDataData : IGDEData
	{				
		/// <summary>
		/// Writing these fields directly, as the loaders do, does not touch the store; only the
		/// property setters persist a value.
		/// </summary>
		private int _money;		
		private int _nowlevel;		
		private int _gamePP;		
		private int _maxPP;		
		private int _unlockStarsNumber;		
		private float _ppAddTime;		
		private float _gameOil;		
		private float _MaxOil;		
		private float _oilAddTime;		
		private string _nowcar;		
		private string _nowScene;
		
		/// <summary>
		/// The key stays empty until LoadFromDict or LoadFromSavedData assigns one.
		/// </summary>
		public GDEUserDataData()
		{
    		_key = string.Empty;
		}
		
		public GDEUserDataData(string key)
		{
			_key = key;
		}
		
		/// <summary>
		/// Each name is both a lookup key in the definition dictionary and the suffix of a stored
		/// key, so renaming one stops data saved under the old name from being read back.
		/// </summary>
		private static string moneyKey = "money";
		private static string nowlevelKey = "nowlevel";
		private static string gamePPKey = "gamePP";
		private static string maxPPKey = "maxPP";
		private static string unlockStarsNumberKey = "unlockStarsNumber";
		private static string ppAddTimeKey = "ppAddTime";
		private static string gameOilKey = "gameOil";
		private static string MaxOilKey = "MaxOil";
		private static string oilAddTimeKey = "oilAddTime";
		private static string nowcarKey = "nowcar";
		private static string nowSceneKey = "nowScene";

		public int money
		{
			get{ return _money; }
			// Comparing first avoids a store write when the same value is assigned again. For
			// example, with key "Player", setting money to 50 writes 50 under "Player_money".
			set
			{
				if (_money != value)
				{
					_money = value;
					GDEDataManager.SetInt(_key+"_"+moneyKey, _money);
				}
			}
		}
		
		public int nowlevel
		{
			get{ return _nowlevel; }
			set
			{
				if (_nowlevel != value)
				{
					_nowlevel = value;
					GDEDataManager.SetInt(_key+"_"+nowlevelKey, _nowlevel);
				}
			}
		}
		
		public int gamePP
		{
			get{ return _gamePP; }
			set
			{
				if (_gamePP != value)
				{
					_gamePP = value;
					GDEDataManager.SetInt(_key+"_"+gamePPKey, _gamePP);
				}
			}
		}
		
		public int maxPP
		{
			get{ return _maxPP; }
			set
			{
				if (_maxPP != value)
				{
					_maxPP = value;
					GDEDataManager.SetInt(_key+"_"+maxPPKey, _maxPP);
				}
			}
		}
		
		public int unlockStarsNumber
		{
			get{ return _unlockStarsNumber; }
			set
			{
				if (_unlockStarsNumber != value)
				{
					_unlockStarsNumber = value;
					GDEDataManager.SetInt(_key+"_"+unlockStarsNumberKey, _unlockStarsNumber);
				}
			}
		}
		
		public float ppAddTime
		{
			get{ return _ppAddTime; }
			// This is an exact float comparison, so any difference in value, however small,
			// triggers a write.
			set
			{
				if (_ppAddTime != value)
				{
					_ppAddTime = value;
					GDEDataManager.SetFloat(_key+"_"+ppAddTimeKey, _ppAddTime);
				}
			}
		}
		
		public float gameOil
		{
			get{ return _gameOil; }
			set
			{
				if (_gameOil != value)
				{
					_gameOil = value;
					GDEDataManager.SetFloat(_key+"_"+gameOilKey, _gameOil);
				}
			}
		}
		
		public float MaxOil
		{
			get{ return _MaxOil; }
			set
			{
				if (_MaxOil != value)
				{
					_MaxOil = value;
					GDEDataManager.SetFloat(_key+"_"+MaxOilKey, _MaxOil);
				}
			}
		}
		
		public float oilAddTime
		{
			get{ return _oilAddTime; }
			set
			{
				if (_oilAddTime != value)
				{
					_oilAddTime = value;
					GDEDataManager.SetFloat(_key+"_"+oilAddTimeKey, _oilAddTime);
				}
			}
		}
		
		public string nowcar
		{
			get{ return _nowcar; }
			// Strings compare by value, so assigning an equal string does not write. A null and a
			// non-null value count as different and do write.
			set
			{
				if (_nowcar != value)
				{
					_nowcar = value;
					GDEDataManager.SetString(_key+"_"+nowcarKey, _nowcar);
				}
			}
		}
		
		public string nowScene
		{
			get{ return _nowScene; }
			set
			{
				if (_nowScene != value)
				{
					_nowScene = value;
					GDEDataManager.SetString(_key+"_"+nowSceneKey, _nowScene);
				}
			}
		}
				
		/// <summary>
		/// When dict is null only saved data is read, so any field with nothing saved keeps the
		/// value it already held.
		/// </summary>
		public override void LoadFromDict(string dataKey, Dictionary<string,object> dict)
		{
			_key = dataKey;

			if (dict == null)
				LoadFromSavedData(dataKey);
			else
			{
				// Each TryGet fills a field from the definition dictionary. Because an out
				// argument is always assigned, a missing key still overwrites the field.
				dict.TryGetInt(moneyKey, out _money);
				dict.TryGetInt(nowlevelKey, out _nowlevel);
				dict.TryGetInt(gamePPKey, out _gamePP);
				dict.TryGetInt(maxPPKey, out _maxPP);
				dict.TryGetInt(unlockStarsNumberKey, out _unlockStarsNumber);
				dict.TryGetFloat(ppAddTimeKey, out _ppAddTime);
				dict.TryGetFloat(gameOilKey, out _gameOil);
				dict.TryGetFloat(MaxOilKey, out _MaxOil);
				dict.TryGetFloat(oilAddTimeKey, out _oilAddTime);
				dict.TryGetString(nowcarKey, out _nowcar);
				dict.TryGetString(nowSceneKey, out _nowScene);

				// This runs after the dictionary pass so saved values win. For example, definition
				// money 100 with saved money 250 ends at 250; with nothing saved, the default
				// argument keeps 100.
				LoadFromSavedData(dataKey);
			}	
		}
		
		public override void LoadFromSavedData(string dataKey)
		{
			_key = dataKey;
			
			// Each Get call passes the current field as its default value, so a field with no
			// stored entry keeps what it held.
			_money = GDEDataManager.GetInt(_key+"_"+moneyKey, _money);
			_nowlevel = GDEDataManager.GetInt(_key+"_"+nowlevelKey, _nowlevel);
			_gamePP = GDEDataManager.GetInt(_key+"_"+gamePPKey, _gamePP);
			_maxPP = GDEDataManager.GetInt(_key+"_"+maxPPKey, _maxPP);
			_unlockStarsNumber = GDEDataManager.GetInt(_key+"_"+unlockStarsNumberKey, _unlockStarsNumber);
			_ppAddTime = GDEDataManager.GetFloat(_key+"_"+ppAddTimeKey, _ppAddTime);
			_gameOil = GDEDataManager.GetFloat(_key+"_"+gameOilKey, _gameOil);
			_MaxOil = GDEDataManager.GetFloat(_key+"_"+MaxOilKey, _MaxOil);
			_oilAddTime = GDEDataManager.GetFloat(_key+"_"+oilAddTimeKey, _oilAddTime);
			_nowcar = GDEDataManager.GetString(_key+"_"+nowcarKey, _nowcar);
			_nowScene = GDEDataManager.GetString(_key+"_"+nowSceneKey, _nowScene);
			
		}
		
		/// <summary>
		/// Clears the stored value through ResetToDefault, then reads the manager's dictionary for
		/// this key so the field matches it. The store is not written again here.
		/// </summary>
		public void Reset_money()
		{
			GDEDataManager.ResetToDefault(_key, moneyKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetInt(moneyKey, out _money);
		}
			
		public void Reset_nowlevel()
		{
			GDEDataManager.ResetToDefault(_key, nowlevelKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetInt(nowlevelKey, out _nowlevel);
		}
			
		public void Reset_gamePP()
		{
			GDEDataManager.ResetToDefault(_key, gamePPKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetInt(gamePPKey, out _gamePP);
		}
			
		public void Reset_maxPP()
		{
			GDEDataManager.ResetToDefault(_key, maxPPKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetInt(maxPPKey, out _maxPP);
		}
			
		public void Reset_unlockStarsNumber()
		{
			GDEDataManager.ResetToDefault(_key, unlockStarsNumberKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetInt(unlockStarsNumberKey, out _unlockStarsNumber);
		}
			
		public void Reset_ppAddTime()
		{
			GDEDataManager.ResetToDefault(_key, ppAddTimeKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetFloat(ppAddTimeKey, out _ppAddTime);
		}
			
		public void Reset_gameOil()
		{
			GDEDataManager.ResetToDefault(_key, gameOilKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetFloat(gameOilKey, out _gameOil);
		}
			
		public void Reset_MaxOil()
		{
			GDEDataManager.ResetToDefault(_key, MaxOilKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetFloat(MaxOilKey, out _MaxOil);
		}
			
		public void Reset_oilAddTime()
		{
			GDEDataManager.ResetToDefault(_key, oilAddTimeKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetFloat(oilAddTimeKey, out _oilAddTime);
		}
			
		public void Reset_nowcar()
		{
			GDEDataManager.ResetToDefault(_key, nowcarKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetString(nowcarKey, out _nowcar);
		}
			
		public void Reset_nowScene()
		{
			GDEDataManager.ResetToDefault(_key, nowSceneKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetString(nowSceneKey, out _nowScene);
		}
		
		
		/// <summary>
		/// Resets each of the eleven stored fields, then reloads through LoadFromDict. That applies
		/// the dictionary values first and then lays any values still saved over them.
		/// </summary>
		public void ResetAll()
		{
			GDEDataManager.ResetToDefault(_key, moneyKey);
			GDEDataManager.ResetToDefault(_key, nowlevelKey);
			GDEDataManager.ResetToDefault(_key, nowcarKey);
			GDEDataManager.ResetToDefault(_key, nowSceneKey);
			GDEDataManager.ResetToDefault(_key, gamePPKey);
			GDEDataManager.ResetToDefault(_key, maxPPKey);
			GDEDataManager.ResetToDefault(_key, ppAddTimeKey);
			GDEDataManager.ResetToDefault(_key, unlockStarsNumberKey);
			GDEDataManager.ResetToDefault(_key, gameOilKey);
			GDEDataManager.ResetToDefault(_key, MaxOilKey);
			GDEDataManager.ResetToDefault(_key, oilAddTimeKey);


			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			LoadFromDict(_key, data);
		}
	}

}
