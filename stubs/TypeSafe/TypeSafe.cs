// Stand-in for the TypeSafe package (namespace TypeSafe): the resource entries and helpers that the
// generated SRResources index (src/SRResources*.cs) is built from. Written from those callers only.
using System.Collections.Generic;

namespace TypeSafe
{
	/// <summary>One entry of a Resources folder: its asset name and its Resources path.</summary>
	public interface IResource
	{
		string Name { get; }
		string Path { get; }
		void Unload();
	}

	/// <summary>An entry whose asset is of type T, loaded through UnityEngine.Resources.</summary>
	public class Resource<T> : IResource where T : UnityEngine.Object
	{
		private readonly string _name;
		private readonly string _path;
		// The asset once loaded; Unload hands it to Resources.UnloadAsset and forgets it.
		private T _asset;

		public Resource(string name, string path)
		{
			_name = name;
			_path = path;
		}

		public string Name { get { return _name; } }

		public string Path { get { return _path; } }

		/// <summary>True while the asset loaded by Load is held.</summary>
		public bool IsLoaded { get { return _asset != null; } }

		public T Load()
		{
			_asset = UnityEngine.Resources.Load(_path) as T;
			return _asset;
		}

		public void Unload()
		{
			if (_asset != null)
				UnityEngine.Resources.UnloadAsset(_asset);
			_asset = null;
		}
	}

	/// <summary>A prefab entry: its asset is a GameObject.</summary>
	public class PrefabResource : Resource<UnityEngine.GameObject>
	{
		public PrefabResource(string name, string path) : base(name, path) { }
	}

	public static class TypeSafeUtil
	{
		/// <summary>The entries whose asset is of type T, in list order (prefabs count as GameObject).</summary>
		public static List<Resource<T>> GetResourcesOfType<T>(IList<IResource> resources) where T : UnityEngine.Object
		{
			List<Resource<T>> result = new List<Resource<T>>();
			foreach (IResource resource in resources)
			{
				Resource<T> typed = resource as Resource<T>;
				if (typed != null)
					result.Add(typed);
			}
			return result;
		}

		public static void UnloadAll(IList<IResource> resources)
		{
			foreach (IResource resource in resources)
				resource.Unload();
		}
	}
}
