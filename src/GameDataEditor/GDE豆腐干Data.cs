/*
 * Holds one 豆腐干 record made of two ints, a float, a Color and references of type GameObject,
 * Texture2D, Material and AudioClip. Each field is persisted through GDEDataManager under the
 * record key, an underscore and the field name. It follows the same pattern as GDEUserDataData.
 * Setters write through only on change. LoadFromDict applies dictionary values and then lays saved
 * ones over them, with the current field as the default. Reset methods restore stored defaults and
 * then reread the field from the manager's dictionary for this key.
 */
using System.Collections.Generic;

namespace GameDataEditor
{
	public class GDE豆腐干Data : IGDEData
	{				
		private int _fuck;		
		private int _fuck2;		
		private float _a1;		
		private UnityEngine.Color _a2;		
		private UnityEngine.GameObject _a3;		
		private UnityEngine.Texture2D _a4;		
		private UnityEngine.Material _a5;		
		private UnityEngine.AudioClip _a6;
		
		public GDE豆腐干Data()
		{
    		_key = string.Empty;
		}
		
		public GDE豆腐干Data(string key)
		{
			_key = key;
		}
		
		/// <summary>
		/// These are the suffixes of stored keys and the lookup names in the dictionary; with
		/// record key "k", a1 is stored as "k_a1".
		/// </summary>
		private static string fuckKey = "fuck";
		private static string fuck2Key = "fuck2";
		private static string a1Key = "a1";
		private static string a2Key = "a2";
		private static string a3Key = "a3";
		private static string a4Key = "a4";
		private static string a5Key = "a5";
		private static string a6Key = "a6";

		public int fuck
		{
			get{ return _fuck; }
			set
			{
				if (_fuck != value)
				{
					_fuck = value;
					GDEDataManager.SetInt(_key+"_"+fuckKey, _fuck);
				}
			}
		}
		
		public int fuck2
		{
			get{ return _fuck2; }
			set
			{
				if (_fuck2 != value)
				{
					_fuck2 = value;
					GDEDataManager.SetInt(_key+"_"+fuck2Key, _fuck2);
				}
			}
		}
		
		public float a1
		{
			get{ return _a1; }
			set
			{
				if (_a1 != value)
				{
					_a1 = value;
					GDEDataManager.SetFloat(_key+"_"+a1Key, _a1);
				}
			}
		}
		
		public UnityEngine.Color a2
		{
			get{ return _a2; }
			set
			{
				// Color's own != operator decides whether the store is written.
				if (_a2 != value)
				{
					_a2 = value;
					GDEDataManager.SetColor(_key+"_"+a2Key, _a2);
				}
			}
		}
		
		public UnityEngine.GameObject a3
		{
			get{ return _a3; }
			set
			{
				// Reference fields compare through UnityEngine.Object's != operator. The setter
				// passes the object itself to SetGameObject, and how it gets stored is up to that
				// call.
				if (_a3 != value)
				{
					_a3 = value;
					GDEDataManager.SetGameObject(_key+"_"+a3Key, _a3);
				}
			}
		}
		
		public UnityEngine.Texture2D a4
		{
			get{ return _a4; }
			set
			{
				if (_a4 != value)
				{
					_a4 = value;
					GDEDataManager.SetTexture2D(_key+"_"+a4Key, _a4);
				}
			}
		}
		
		public UnityEngine.Material a5
		{
			get{ return _a5; }
			set
			{
				if (_a5 != value)
				{
					_a5 = value;
					GDEDataManager.SetMaterial(_key+"_"+a5Key, _a5);
				}
			}
		}
		
		public UnityEngine.AudioClip a6
		{
			get{ return _a6; }
			set
			{
				if (_a6 != value)
				{
					_a6 = value;
					GDEDataManager.SetAudioClip(_key+"_"+a6Key, _a6);
				}
			}
		}
				
		/// <summary>
		/// A null dict skips the dictionary pass, and only saved data is read.
		/// </summary>
		public override void LoadFromDict(string dataKey, Dictionary<string,object> dict)
		{
			_key = dataKey;

			if (dict == null)
				LoadFromSavedData(dataKey);
			else
			{
				dict.TryGetInt(fuckKey, out _fuck);
				dict.TryGetInt(fuck2Key, out _fuck2);
				dict.TryGetFloat(a1Key, out _a1);
				// The Color and asset TryGet calls take their values from the dictionary entries,
				// and each out argument overwrites its field even when the key is absent.
				dict.TryGetColor(a2Key, out _a2);
				dict.TryGetGameObject(a3Key, out _a3);
				dict.TryGetTexture2D(a4Key, out _a4);
				dict.TryGetMaterial(a5Key, out _a5);
				dict.TryGetAudioClip(a6Key, out _a6);

				// Saved values are read last, so they override the dictionary values that were
				// just loaded.
				LoadFromSavedData(dataKey);
			}	
		}
		
		public override void LoadFromSavedData(string dataKey)
		{
			_key = dataKey;
			
			// Each field's current value is the default when nothing is stored under its composite
			// key.
			_fuck = GDEDataManager.GetInt(_key+"_"+fuckKey, _fuck);
			_fuck2 = GDEDataManager.GetInt(_key+"_"+fuck2Key, _fuck2);
			_a1 = GDEDataManager.GetFloat(_key+"_"+a1Key, _a1);
			_a2 = GDEDataManager.GetColor(_key+"_"+a2Key, _a2);
			_a3 = GDEDataManager.GetGameObject(_key+"_"+a3Key, _a3);
			_a4 = GDEDataManager.GetTexture2D(_key+"_"+a4Key, _a4);
			_a5 = GDEDataManager.GetMaterial(_key+"_"+a5Key, _a5);
			_a6 = GDEDataManager.GetAudioClip(_key+"_"+a6Key, _a6);
			
		}
		
		/// <summary>
		/// Resets the stored value for this field, then reloads the field from the manager's
		/// dictionary for this record.
		/// </summary>
		public void Reset_fuck()
		{
			GDEDataManager.ResetToDefault(_key, fuckKey);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetInt(fuckKey, out _fuck);
		}
			
		public void Reset_fuck2()
		{
			GDEDataManager.ResetToDefault(_key, fuck2Key);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetInt(fuck2Key, out _fuck2);
		}
			
		public void Reset_a1()
		{
			GDEDataManager.ResetToDefault(_key, a1Key);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetFloat(a1Key, out _a1);
		}
			
		public void Reset_a2()
		{
			GDEDataManager.ResetToDefault(_key, a2Key);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetColor(a2Key, out _a2);
		}
			
		public void Reset_a3()
		{
			GDEDataManager.ResetToDefault(_key, a3Key);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetGameObject(a3Key, out _a3);
		}
			
		public void Reset_a4()
		{
			GDEDataManager.ResetToDefault(_key, a4Key);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetTexture2D(a4Key, out _a4);
		}
			
		public void Reset_a5()
		{
			GDEDataManager.ResetToDefault(_key, a5Key);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetMaterial(a5Key, out _a5);
		}
			
		public void Reset_a6()
		{
			GDEDataManager.ResetToDefault(_key, a6Key);
			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			data.TryGetAudioClip(a6Key, out _a6);
		}
		
		
		/// <summary>
		/// Resets all eight stored fields first, then reloads them together through LoadFromDict
		/// instead of rereading each field on its own.
		/// </summary>
		public void ResetAll()
		{
			GDEDataManager.ResetToDefault(_key, fuckKey);
			GDEDataManager.ResetToDefault(_key, fuck2Key);
			GDEDataManager.ResetToDefault(_key, a1Key);
			GDEDataManager.ResetToDefault(_key, a2Key);
			GDEDataManager.ResetToDefault(_key, a3Key);
			GDEDataManager.ResetToDefault(_key, a4Key);
			GDEDataManager.ResetToDefault(_key, a5Key);
			GDEDataManager.ResetToDefault(_key, a6Key);


			Dictionary<string,object> data;
			GDEDataManager.Get(_key, out data);
			LoadFromDict(_key, data);
		}
	}

}
