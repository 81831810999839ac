// Stand-in for Game Data Editor's runtime (namespace GameDataEditor): GDEDataManager reads the data
// file (src/Resources/gde_data.json, loaded through Resources.Load as a TextAsset) into items by
// key, and keeps the records' changed fields in PlayerPrefs under "<item key>_<field>".
// Written from the callers: the generated records in src/GameDataEditor/ and Main.
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using UnityEngine;

namespace GameDataEditor
{
	public static class GDEDataManager
	{
		private static Dictionary<string, object> dataDictionary;

		public static bool isInitialized { get { return dataDictionary != null; } }

		/// <summary>Every item of the data file by its key; an item is a Dictionary&lt;string,object&gt;.</summary>
		public static Dictionary<string, object> DataDictionary { get { return dataDictionary; } }

		/// <summary>Reads the data file at this Resources path (e.g. "gde_data"). False when there is none.</summary>
		public static bool Init(string dataFilePath)
		{
			TextAsset dataAsset = Resources.Load(dataFilePath) as TextAsset;
			if (dataAsset == null)
			{
				Debug.LogError("GDEDataManager: no data file at Resources/" + dataFilePath);
				return false;
			}
			using (JsonDocument doc = JsonDocument.Parse(dataAsset.text))
				dataDictionary = (Dictionary<string, object>)FromJson(doc.RootElement);
			return true;
		}

		// JSON objects become Dictionary<string,object>, arrays List<object>, numbers long or double.
		private static object FromJson(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					Dictionary<string, object> dict = new Dictionary<string, object>();
					foreach (JsonProperty p in e.EnumerateObject())
						dict[p.Name] = FromJson(p.Value);
					return dict;
				case JsonValueKind.Array:
					List<object> list = new List<object>();
					foreach (JsonElement item in e.EnumerateArray())
						list.Add(FromJson(item));
					return list;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					long l;
					if (e.TryGetInt64(out l))
						return l;
					return e.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		/// <summary>The item of that key (its fields by name), or null and false when there is none.</summary>
		public static bool Get(string key, out Dictionary<string, object> data)
		{
			data = null;
			object item;
			if (dataDictionary != null && dataDictionary.TryGetValue(key, out item))
				data = item as Dictionary<string, object>;
			return data != null;
		}

		/// <summary>Drops the saved value of one field, so its record falls back to the file's default.</summary>
		public static void ResetToDefault(string itemKey, string fieldKey)
		{
			PlayerPrefs.DeleteKey(itemKey + "_" + fieldKey);
		}

		public static int GetInt(string key, int defaultVal)
		{
			return PlayerPrefs.GetInt(key, defaultVal);
		}

		public static void SetInt(string key, int val)
		{
			PlayerPrefs.SetInt(key, val);
		}

		public static float GetFloat(string key, float defaultVal)
		{
			return PlayerPrefs.GetFloat(key, defaultVal);
		}

		public static void SetFloat(string key, float val)
		{
			PlayerPrefs.SetFloat(key, val);
		}

		public static string GetString(string key, string defaultVal)
		{
			return PlayerPrefs.GetString(key, defaultVal);
		}

		public static void SetString(string key, string val)
		{
			PlayerPrefs.SetString(key, val);
		}

		// A colour is saved as one string "r,g,b,a".
		public static Color GetColor(string key, Color defaultVal)
		{
			if (!PlayerPrefs.HasKey(key))
				return defaultVal;
			string[] parts = PlayerPrefs.GetString(key, "").Split(',');
			return new Color(ParseFloat(parts[0]), ParseFloat(parts[1]), ParseFloat(parts[2]), ParseFloat(parts[3]));
		}

		public static void SetColor(string key, Color val)
		{
			PlayerPrefs.SetString(key, string.Join(",", FloatText(val.r), FloatText(val.g), FloatText(val.b), FloatText(val.a)));
		}

		public static GameObject GetGameObject(string key, GameObject defaultVal) { return GetAsset(key, defaultVal); }
		public static void SetGameObject(string key, GameObject val) { SetAsset(key, val); }

		public static Texture2D GetTexture2D(string key, Texture2D defaultVal) { return GetAsset(key, defaultVal); }
		public static void SetTexture2D(string key, Texture2D val) { SetAsset(key, val); }

		public static Material GetMaterial(string key, Material defaultVal) { return GetAsset(key, defaultVal); }
		public static void SetMaterial(string key, Material val) { SetAsset(key, val); }

		public static AudioClip GetAudioClip(string key, AudioClip defaultVal) { return GetAsset(key, defaultVal); }
		public static void SetAudioClip(string key, AudioClip val) { SetAsset(key, val); }

		// An asset is saved as its Resources path ("" for none) and loaded back from there.
		private static T GetAsset<T>(string key, T defaultVal) where T : Object
		{
			if (!PlayerPrefs.HasKey(key))
				return defaultVal;
			return LoadAsset<T>(PlayerPrefs.GetString(key, ""));
		}

		private static void SetAsset(string key, Object val)
		{
			string path = val == null ? null : Resources.PathOf(val);
			PlayerPrefs.SetString(key, path == null ? "" : path);
		}

		internal static T LoadAsset<T>(string path) where T : Object
		{
			if (string.IsNullOrEmpty(path))
				return null;
			return Resources.Load(path) as T;
		}

		internal static float ParseFloat(string s)
		{
			return float.Parse(s, CultureInfo.InvariantCulture);
		}

		private static string FloatText(float f)
		{
			return f.ToString("R", CultureInfo.InvariantCulture);
		}
	}
}
