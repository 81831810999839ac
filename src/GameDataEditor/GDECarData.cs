using System.Collections.Generic;

namespace GameDataEditor
{
	/// <summary>
	/// A car's record: its saved and previewed paint and wheel (keys of GDECarItemData items) and
	/// its handling, which grows with nowLevel. Saved like GDEUserDataData; a paint or wheel field
	/// is saved as the key of the chosen item.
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

		public GDECarData(string key)
		{
			_key = key;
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
			set
			{
				if (_nowpaint != value)
				{
					_nowpaint = value;
					GDEDataManager.SetString(_key+"_"+nowpaintKey, _nowpaint.Key);
				}
			}
		}

		public GDECarItemData nowwheel
		{
			get{ return _nowwheel; }
			set
			{
				if (_nowwheel != value)
				{
					_nowwheel = value;
					GDEDataManager.SetString(_key+"_"+nowwheelKey, _nowwheel.Key);
				}
			}
		}

		public GDECarItemData temppaint
		{
			get{ return _temppaint; }
			set
			{
				if (_temppaint != value)
				{
					_temppaint = value;
					GDEDataManager.SetString(_key+"_"+temppaintKey, _temppaint.Key);
				}
			}
		}

		public GDECarItemData tempwheel
		{
			get{ return _tempwheel; }
			set
			{
				if (_tempwheel != value)
				{
					_tempwheel = value;
					GDEDataManager.SetString(_key+"_"+tempwheelKey, _tempwheel.Key);
				}
			}
		}

		public float handl
		{
			get{ return _handl; }
			set
			{
				if (_handl != value)
				{
					_handl = value;
					GDEDataManager.SetFloat(_key+"_"+handlKey, _handl);
				}
			}
		}

		public float handlAdd
		{
			get{ return _handlAdd; }
			set
			{
				if (_handlAdd != value)
				{
					_handlAdd = value;
					GDEDataManager.SetFloat(_key+"_"+handlAddKey, _handlAdd);
				}
			}
		}

		public float speed
		{
			get{ return _speed; }
			set
			{
				if (_speed != value)
				{
					_speed = value;
					GDEDataManager.SetFloat(_key+"_"+speedKey, _speed);
				}
			}
		}

		public float speedAdd
		{
			get{ return _speedAdd; }
			set
			{
				if (_speedAdd != value)
				{
					_speedAdd = value;
					GDEDataManager.SetFloat(_key+"_"+speedAddKey, _speedAdd);
				}
			}
		}

		public int nowLevel
		{
			get{ return _nowLevel; }
			set
			{
				if (_nowLevel != value)
				{
					_nowLevel = value;
					GDEDataManager.SetInt(_key+"_"+nowLevelKey, _nowLevel);
				}
			}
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

			_nowpaint = LoadSavedItem(nowpaintKey, _nowpaint);
			_nowwheel = LoadSavedItem(nowwheelKey, _nowwheel);
			_temppaint = LoadSavedItem(temppaintKey, _temppaint);
			_tempwheel = LoadSavedItem(tempwheelKey, _tempwheel);
			_handl = GDEDataManager.GetFloat(_key+"_"+handlKey, _handl);
			_handlAdd = GDEDataManager.GetFloat(_key+"_"+handlAddKey, _handlAdd);
			_speed = GDEDataManager.GetFloat(_key+"_"+speedKey, _speed);
			_speedAdd = GDEDataManager.GetFloat(_key+"_"+speedAddKey, _speedAdd);
			_nowLevel = GDEDataManager.GetInt(_key+"_"+nowLevelKey, _nowLevel);
		}

		/// <summary>
		/// The item whose key was saved for this field, or the current one when none was saved.
		/// </summary>
		private GDECarItemData LoadSavedItem(string fieldKey, GDECarItemData current)
		{
			string itemKey = GDEDataManager.GetString(_key+"_"+fieldKey, null);
			Dictionary<string,object> data;
			if (itemKey == null || !GDEDataManager.Get(itemKey, out data))
				return current;
			GDECarItemData item = new GDECarItemData();
			item.LoadFromDict(itemKey, data);
			return item;
		}
	}
}
