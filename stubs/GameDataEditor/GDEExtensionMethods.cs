// Stand-in for Game Data Editor's dictionary extensions (namespace GameDataEditor): the TryGet…
// readers that the generated records and PartyBus call on an item's fields. Each sets its result
// to the type's default and returns false when the key is missing.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GameDataEditor
{
	public static class GDEExtensionMethods
	{
		public static bool TryGetInt(this Dictionary<string, object> dict, string key, out int result)
		{
			object value;
			result = 0;
			if (!dict.TryGetValue(key, out value))
				return false;
			result = Convert.ToInt32(value);
			return true;
		}

		public static bool TryGetFloat(this Dictionary<string, object> dict, string key, out float result)
		{
			object value;
			result = 0f;
			if (!dict.TryGetValue(key, out value))
				return false;
			result = Convert.ToSingle(value);
			return true;
		}

		public static bool TryGetString(this Dictionary<string, object> dict, string key, out string result)
		{
			object value;
			result = null;
			if (!dict.TryGetValue(key, out value))
				return false;
			result = value as string;
			return true;
		}

		/// <summary>A colour field is an object {"r":…, "g":…, "b":…, "a":…}; a missing "a" is 1.</summary>
		public static bool TryGetColor(this Dictionary<string, object> dict, string key, out Color result)
		{
			object value;
			result = new Color(0f, 0f, 0f, 0f);
			if (!dict.TryGetValue(key, out value))
				return false;
			Dictionary<string, object> c = (Dictionary<string, object>)value;
			float r, g, b, a;
			c.TryGetFloat("r", out r);
			c.TryGetFloat("g", out g);
			c.TryGetFloat("b", out b);
			if (!c.TryGetFloat("a", out a))
				a = 1f;
			result = new Color(r, g, b, a);
			return true;
		}

		// Asset fields hold the asset's Resources path.
		public static bool TryGetGameObject(this Dictionary<string, object> dict, string key, out GameObject result)
		{
			return TryGetAsset(dict, key, out result);
		}

		public static bool TryGetTexture2D(this Dictionary<string, object> dict, string key, out Texture2D result)
		{
			return TryGetAsset(dict, key, out result);
		}

		public static bool TryGetMaterial(this Dictionary<string, object> dict, string key, out Material result)
		{
			return TryGetAsset(dict, key, out result);
		}

		public static bool TryGetAudioClip(this Dictionary<string, object> dict, string key, out AudioClip result)
		{
			return TryGetAsset(dict, key, out result);
		}

		private static bool TryGetAsset<T>(Dictionary<string, object> dict, string key, out T result) where T : UnityEngine.Object
		{
			object value;
			result = null;
			if (!dict.TryGetValue(key, out value))
				return false;
			result = GDEDataManager.LoadAsset<T>(value as string);
			return true;
		}

		/// <summary>
		/// Builds a record from the value at key: either an item's own fields (the game data by item
		/// key, as Main.GetGameDate gives it) or the key of another item of the data file. Leaves
		/// result null when there is no such item.
		/// </summary>
		public static bool TryGetCustom<TKey, TValue, T>(this Dictionary<TKey, TValue> dict, TKey key, out T result) where T : IGDEData, new()
		{
			result = null;
			TValue value;
			if (!dict.TryGetValue(key, out value))
				return false;

			string itemKey = key.ToString();
			Dictionary<string, object> item = value as Dictionary<string, object>;
			if (item == null)
			{
				itemKey = value as string;
				if (itemKey == null || !GDEDataManager.Get(itemKey, out item))
					return false;
			}

			result = new T();
			result.LoadFromDict(itemKey, item);
			return true;
		}
	}
}
