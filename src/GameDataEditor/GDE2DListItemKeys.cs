/*
 * Holds string constants that name the keys of the two-dimensional list items.
 */
using UnityEngine;

namespace GameDataEditor
{
	public class GDE2DListItemKeys  {

		public GDE2DListItemKeys() {}

		public static string TwoDList_DevItem = "DevItem";
		public static string TwoDListCustom_custom = "custom";

	}
}
