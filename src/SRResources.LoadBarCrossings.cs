using System.Collections.Generic;

public sealed partial class SRResources
{
	/// <summary>
	/// The rest of LoadBar (its generic GetContentsRecursive and UnloadAll are in
	/// SRResources.cs). The LoadBar folder holds no resources, so its list is empty.
	/// </summary>
	public sealed partial class LoadBar
	{
		static readonly IList<global::TypeSafe.IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<global::TypeSafe.IResource>(new global::TypeSafe.IResource[] {
		});

		static IList<global::TypeSafe.IResource> __ts_internal_recursiveLookupCache;

		private LoadBar() { }

		// Retrieval functions

		/// <summary>
		/// Returns the resource contents of root folder
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContents()
		{
			return __ts_internal_resources;
		}

		/// <summary>
		/// Returns the resource contents of root folder and all child folders (it has none)
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContentsRecursive()
		{
			if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
			List<global::TypeSafe.IResource> resourceList = new List<global::TypeSafe.IResource>();
			resourceList.AddRange(GetContents());
			__ts_internal_recursiveLookupCache = resourceList;
			return __ts_internal_recursiveLookupCache;
		}

		/// <summary>
		/// Returns the list of resources of type TResource in root folder
		/// </summary>
		public static List<global::TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object
		{
			return global::TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
		}
	}

	public sealed partial class Materials
	{
		/// <summary>
		/// The rest of crossings (its entries and GetContents are in SRResources.LevelPersonsMaterials.cs).
		/// </summary>
		public sealed partial class crossings
		{
			/// <summary>
			/// Returns the resource contents of root folder and all child folders (it has none)
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContentsRecursive()
			{
				if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
				List<global::TypeSafe.IResource> resourceList = new List<global::TypeSafe.IResource>();
				resourceList.AddRange(GetContents());
				__ts_internal_recursiveLookupCache = resourceList;
				return __ts_internal_recursiveLookupCache;
			}

			/// <summary>
			/// Returns the list of resources of type TResource in root folder
			/// </summary>
			public static List<global::TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object
			{
				return global::TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
			}

			/// <summary>
			/// Returns the list of resources of type TResource in root folder and all child folders
			/// </summary>
			public static List<global::TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object
			{
				return global::TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
			}

			/// <summary>
			/// Unloads all loaded resources in root folder
			/// </summary>
			public static void UnloadAll()
			{
				global::TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
			}
		}
	}
}
