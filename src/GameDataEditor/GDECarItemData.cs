using System.Collections.Generic;

namespace GameDataEditor
{
	/// <summary>
	/// One paint or wheel choice of a car: the texture name under Resources/CarTex (resouce) and
	/// the colours used when a material is set by colour. Saved fields override the data file's,
	/// as in GDEUserDataData.
	/// </summary>
	public class GDECarItemData : IGDEData
	{
		private string _resouce;
		private UnityEngine.Color _paintcolor;
		private UnityEngine.Color _wheelcolor;

		public GDECarItemData()
		{
			_key = string.Empty;
		}

		private static string resouceKey = "resouce";
		private static string paintcolorKey = "paintcolor";
		private static string wheelcolorKey = "wheelcolor";

		public string resouce
		{
			get{ return _resouce; }
		}

		public UnityEngine.Color paintcolor
		{
			get{ return _paintcolor; }
		}

		public UnityEngine.Color wheelcolor
		{
			get{ return _wheelcolor; }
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
				dict.TryGetString(resouceKey, out _resouce);
				dict.TryGetColor(paintcolorKey, out _paintcolor);
				dict.TryGetColor(wheelcolorKey, out _wheelcolor);

				LoadFromSavedData(dataKey);
			}
		}

		public override void LoadFromSavedData(string dataKey)
		{
			_key = dataKey;

			_resouce = GDEDataManager.GetString(_key+"_"+resouceKey, _resouce);
			_paintcolor = GDEDataManager.GetColor(_key+"_"+paintcolorKey, _paintcolor);
			_wheelcolor = GDEDataManager.GetColor(_key+"_"+wheelcolorKey, _wheelcolor);
		}
	}
}
