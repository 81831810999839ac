/*
 * Base for data records: a protected key plus two abstract loaders, one from a dictionary and one
 * from saved data.
 */
using System.Collections.Generic;

namespace GameDataEditor
{
	public abstract class IGDEData
	{
		protected string _key;		
		
		public abstract void LoadFromDict(string key, Dictionary<string,object> dict);
		
		public abstract void LoadFromSavedData(string key);

		public string Key
		{
			get{ return _key; }
			private set{ _key = value; }
		}
	}
}
