using System.Collections.Generic;

namespace GameDataEditor
{
	/// <summary>
	/// A car's record: its saved and previewed paint and wheel (keys of GDECarItemData items) and
	/// its handling, which grows with nowLevel. Read like GDEUserDataData: a number saved under
	/// "&lt;key&gt;_&lt;field&gt;" overrides the data file's.
	/// </summary>
	public class GDECarData : IGDEData
	{
		private GDECarItemData _nowpaint;
		private GDECarItemData _nowwheel;
		private GDECarItemData _temppaint;
		private GDECarItemData _tempwheel;
		private float _handl;
		private float _handlAdd;
		private float _speed;
		private float _speedAdd;
		private int _nowLevel;

		public GDECarData()
		{
			_key = string.Empty;
		}

		private static string nowpaintKey = "nowpaint";
		private static string nowwheelKey = "nowwheel";
		private static string temppaintKey = "temppaint";
		private static string tempwheelKey = "tempwheel";
		private static string handlKey = "handl";
		private static string handlAddKey = "handlAdd";
		private static string speedKey = "speed";
		private static string speedAddKey = "speedAdd";
		private static string nowLevelKey = "nowLevel";

		public GDECarItemData nowpaint
		{
			get{ return _nowpaint; }
		}

		public GDECarItemData nowwheel
		{
			get{ return _nowwheel; }
		}

		public GDECarItemData temppaint
		{
			get{ return _temppaint; }
		}

		public GDECarItemData tempwheel
		{
			get{ return _tempwheel; }
		}

		public float handl
		{
			get{ return _handl; }
		}

		public float handlAdd
		{
			get{ return _handlAdd; }
		}

		public float speed
		{
			get{ return _speed; }
		}

		public float speedAdd
		{
			get{ return _speedAdd; }
		}

		public int nowLevel
		{
			get{ return _nowLevel; }
		}

		/// <summary>
		/// Dict values first (a paint or wheel field holds the key of its item), then any saved
		/// entries over them.
		/// </summary>
		public override void LoadFromDict(string dataKey, Dictionary<string,object> dict)
		{
			_key = dataKey;

			if (dict == null)
				LoadFromSavedData(dataKey);
			else
			{
				dict.TryGetCustom(nowpaintKey, out _nowpaint);
				dict.TryGetCustom(nowwheelKey, out _nowwheel);
				dict.TryGetCustom(temppaintKey, out _temppaint);
				dict.TryGetCustom(tempwheelKey, out _tempwheel);
				dict.TryGetFloat(handlKey, out _handl);
				dict.TryGetFloat(handlAddKey, out _handlAdd);
				dict.TryGetFloat(speedKey, out _speed);
				dict.TryGetFloat(speedAddKey, out _speedAdd);
				dict.TryGetInt(nowLevelKey, out _nowLevel);

				LoadFromSavedData(dataKey);
			}
		}

		public override void LoadFromSavedData(string dataKey)
		{
			_key = dataKey;

			_handl = GDEDataManager.GetFloat(_key+"_"+handlKey, _handl);
			_handlAdd = GDEDataManager.GetFloat(_key+"_"+handlAddKey, _handlAdd);
			_speed = GDEDataManager.GetFloat(_key+"_"+speedKey, _speed);
			_speedAdd = GDEDataManager.GetFloat(_key+"_"+speedAddKey, _speedAdd);
			_nowLevel = GDEDataManager.GetInt(_key+"_"+nowLevelKey, _nowLevel);
		}
	}
}
