using System.Collections.Generic;
using UnityEngine;

public sealed partial class SRResources
{
	/// <summary>
	/// No further definition found.
	/// </summary>
	public sealed partial class Level
	{
		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level14.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level14
		{
			get
			{
				// The list is filled in the Level part of SRResources.CarTexIconLevel.cs, whose
				// properties read slots 0 to 10; the ones here start at index 11.
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[11];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level13.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level13
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[12];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level37.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level37
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[13];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level26.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level26
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[14];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level24.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level24
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[15];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level28.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level28
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[16];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level35.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level35
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[17];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level31.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level31
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[18];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level22.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level22
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[19];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level12.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level12
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[20];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level4.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level4
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[21];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level3.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level3
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[22];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level32.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level32
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[23];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level9.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level9
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[24];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level21.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level21
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[25];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level11.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level11
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[26];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level23.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level23
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[27];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level38.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level38
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[28];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level3.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource zLevel3
		{
			get
			{
				// zLevel3 uses slot 29 while Level3 uses slot 22, and both document the same
				// Level3.prefab path. The two properties are therefore separate list entries even
				// though their comments name the same file.
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[29];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level_FreeMode.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level_FreeMode
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[30];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level15.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level15
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[31];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level5.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level5
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[32];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level40.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level40
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[33];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level30.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level30
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[34];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level36.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level36
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[35];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level2.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level2
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[36];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level1.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource zLevel1
		{
			get
			{
				// zLevel1 uses slot 37 and Level1 uses slot 38, and both document Level1.prefab,
				// so the two properties read different entries of the list.
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[37];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level1.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level1
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[38];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level17.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level17
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[39];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level6.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level6
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[40];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level18.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level18
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[41];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level39.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level39
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[42];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Level8.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Level8
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[43];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/zLevel1.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource zzLevel1
		{
			get
			{
				// zzLevel1 uses slot 44, which is the highest index used by Level, so the list has
				// to hold at least 45 entries or this getter will throw.
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[44];
			}
		}

		// Retrieval functions

		/// <summary>
		/// Returns the resource contents of root folder
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContents()
		{
			// This returns the shared collection itself, not a copy, so every caller sees the same
			// instance.
			return __ts_internal_resources;
		}

		/// <summary>
		/// Returns the resource contents of root folder and all child folders
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContentsRecursive()
		{
			// The list is built once, on the first call, and then reused. The same List instance
			// goes to every caller, so anything a caller adds to or removes from it changes what
			// later calls return, and changes never reach the underlying read-only collection.
			if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
			List<global::TypeSafe.IResource> resourceList = new List<global::TypeSafe.IResource>();
			resourceList.AddRange(GetContents());
			// The list is assigned to the cache field only after it is fully filled, so the null
			// check at the top never hands out a partly built list. Two threads calling at the
			// same moment can each build a list, and the last one to store wins.
			__ts_internal_recursiveLookupCache = resourceList;
			return __ts_internal_recursiveLookupCache;
		}

		/// <summary>
		/// Returns the list of resources of type TResource in root folder
		/// </summary>
		public static List<global::TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object
		{
			// The filtering by type happens again on every call, and each call returns a new List.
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
		/// Calls UnloadAsset on all resources in root folder
		/// Please note that the Resources system might still keep references in memory, ensure no 
		/// references om any Assets are kept before calling this.
		/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
		/// </summary>
		public static void UnloadAll()
		{
			// Every entry in Level is a prefab, which the summary above reports as raising a
			// NotImplemented error from Resources.UnloadAsset.
			global::TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
		}

		/// <summary>
		/// Calls UnloadAsset on all resources in root folders and all child folders
		/// Please note that the Resources system might still keep references in memory, ensure no 
		/// references om any Assets are kept before calling this.
		/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
		/// </summary>
		void UnloadAllRecursive()
		{
			// This method has no access modifier, so it is private and can only be called from
			// inside Level.
			global::TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
		}
	}

	/// <summary>
	/// No further definition found.
	/// </summary>
	[System.Serializable]
	public sealed class Persons
	{
		static Persons()
		{
			// The wrapper is read-only, so callers of GetContents cannot add, remove or replace
			// entries, and the index used by each property stays valid for the lifetime of the
			// program. The order of entries in this array is the contract the properties rely on:
			// entry 0 is Civilian_Male03 and entry 19 is Mother (3).
			__ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<global::TypeSafe.IResource>(
			new global::TypeSafe.IResource[] {
			new global::TypeSafe.PrefabResource("Civilian_Male03", "Persons/Civilian_Male03"),
			new global::TypeSafe.PrefabResource("ShopBoy04", "Persons/ShopBoy04"),
			new global::TypeSafe.PrefabResource("Civilian_Male04", "Persons/Civilian_Male04"),
			new global::TypeSafe.PrefabResource("Civilian_Female01", "Persons/Civilian_Female01"),
			new global::TypeSafe.PrefabResource("Mother (2)", "Persons/Mother (2)"),
			new global::TypeSafe.PrefabResource("ShopBoy06", "Persons/ShopBoy06"),
			new global::TypeSafe.PrefabResource("Mother (1)", "Persons/Mother (1)"),
			new global::TypeSafe.PrefabResource("fatguy", "Persons/fatguy"),
			new global::TypeSafe.PrefabResource("Civilian_Female02", "Persons/Civilian_Female02"),
			new global::TypeSafe.PrefabResource("Father (1)", "Persons/Father (1)"),
			new global::TypeSafe.PrefabResource("tallguy", "Persons/tallguy"),
			new global::TypeSafe.PrefabResource("ShowGirl06", "Persons/ShowGirl06"),
			new global::TypeSafe.PrefabResource("toughguy", "Persons/toughguy"),
			new global::TypeSafe.PrefabResource("ShopBoy05", "Persons/ShopBoy05"),
			new global::TypeSafe.PrefabResource("Security_officer_Male01", "Persons/Security_officer_Male01"),
			new global::TypeSafe.PrefabResource("ShopGirl04", "Persons/ShopGirl04"),
			new global::TypeSafe.PrefabResource("ShopGirl05", "Persons/ShopGirl05"),
			new global::TypeSafe.PrefabResource("Father (2)", "Persons/Father (2)"),
			new global::TypeSafe.PrefabResource("boy (1)", "Persons/boy (1)"),
			new global::TypeSafe.PrefabResource("Mother (3)", "Persons/Mother (3)"),
			});
		}

		/// <summary>
		/// This field is filled only by the static constructor, which runs before any static member
		/// of the class is first used, so the properties never see it as null.
		/// </summary>
		static IList<global::TypeSafe.IResource> __ts_internal_resources;
		static IList<global::TypeSafe.IResource> __ts_internal_recursiveLookupCache;
		private Persons() { }
		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Civilian_Male03.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Civilian_Male03
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[0];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/ShopBoy04.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource ShopBoy04
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[1];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Civilian_Male04.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Civilian_Male04
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[2];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Civilian_Female01.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Civilian_Female01
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[3];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Mother (2).prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Mother_2
		{
			get
			{
				// The name "Mother (2)" is mapped to Mother_2 by turning the space and parentheses
				// into a single underscore.
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[4];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/ShopBoy06.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource ShopBoy06
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[5];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Mother (1).prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Mother_1
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[6];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/fatguy.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource fatguy
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[7];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Civilian_Female02.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Civilian_Female02
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[8];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Father (1).prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Father_1
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[9];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/tallguy.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource tallguy
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[10];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/ShowGirl06.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource ShowGirl06
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[11];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/toughguy.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource toughguy
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[12];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/ShopBoy05.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource ShopBoy05
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[13];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Security_officer_Male01.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Security_officer_Male01
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[14];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/ShopGirl04.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource ShopGirl04
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[15];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/ShopGirl05.prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource ShopGirl05
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[16];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Father (2).prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Father_2
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[17];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/boy (1).prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource boy_1
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[18];
			}
		}

		/// <summary>
		/// No resource settings found.
		/// Located: Resources/Persons/Mother (3).prefab  
		/// </summary>
		public static global::TypeSafe.PrefabResource Mother_3
		{
			get
			{
				return (global::TypeSafe.PrefabResource)__ts_internal_resources[19];
			}
		}

		// Retrieval functions

		/// <summary>
		/// Returns the resource contents of root folder
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContents()
		{
			return __ts_internal_resources;
		}

		/// <summary>
		/// Returns the resource contents of root folder and all child folders
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContentsRecursive()
		{
			// The list is cached on the first call and the same mutable instance is returned from
			// then on. Edits by any caller remain visible to every later caller.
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
		/// Calls UnloadAsset on all resources in root folder
		/// Please note that the Resources system might still keep references in memory, ensure no 
		/// references om any Assets are kept before calling this.
		/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
		/// </summary>
		public static void UnloadAll()
		{
			// Every entry in Persons is a prefab, so the NotImplemented note in the summary
			// applies to all of them.
			global::TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
		}

		/// <summary>
		/// Calls UnloadAsset on all resources in root folders and all child folders
		/// Please note that the Resources system might still keep references in memory, ensure no 
		/// references om any Assets are kept before calling this.
		/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
		/// </summary>
		void UnloadAllRecursive()
		{
			// This method is private because it has no access modifier. For Persons, the recursive
			// list holds the same entries as GetContents.
			global::TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
		}
	}

	/// <summary>
	/// No further definition found.
	/// </summary>
	[System.Serializable]
	public sealed partial class Materials
	{
		static Materials()
		{
			// Each property below reads a fixed slot from this array, from 0 to 7. Inserting an
			// entry shifts every later slot, so each matching property index has to be updated
			// along with it.
			__ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<global::TypeSafe.IResource>(
			new global::TypeSafe.IResource[] {
			new global::TypeSafe.Resource<UnityEngine.Material>("InvisibleFace", "Materials/InvisibleFace"),
			new global::TypeSafe.Resource<UnityEngine.Material>("Collider", "Materials/Collider"),
			new global::TypeSafe.Resource<UnityEngine.Material>("NoDraw", "Materials/NoDraw"),
			new global::TypeSafe.Resource<UnityEngine.Material>("Trigger", "Materials/Trigger"),
			new global::TypeSafe.Resource<UnityEngine.Material>("surfaceMaterial", "Materials/surfaceMaterial"),
			new global::TypeSafe.Resource<UnityEngine.Material>("Default_Prototype", "Materials/Default_Prototype"),
			new global::TypeSafe.Resource<UnityEngine.Material>("markerObject-markerObjectMat", "Materials/markerObject-markerObjectMat"),
			new global::TypeSafe.Resource<UnityEngine.Material>("UnlitVertexColor", "Materials/UnlitVertexColor"),
			});
		}

		static IList<global::TypeSafe.IResource> __ts_internal_resources;
		static IList<global::TypeSafe.IResource> __ts_internal_recursiveLookupCache;
		private Materials() { }
		/// <summary>
		/// Located: Resources/Materials/InvisibleFace.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> InvisibleFace
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[0];
			}
		}

		/// <summary>
		/// Located: Resources/Materials/Collider.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> Collider
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[1];
			}
		}

		/// <summary>
		/// Located: Resources/Materials/NoDraw.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> NoDraw
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[2];
			}
		}

		/// <summary>
		/// Located: Resources/Materials/Trigger.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> Trigger
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[3];
			}
		}

		/// <summary>
		/// Located: Resources/Materials/surfaceMaterial.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> surfaceMaterial
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[4];
			}
		}

		/// <summary>
		/// Located: Resources/Materials/Default_Prototype.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> Default_Prototype
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[5];
			}
		}

		/// <summary>
		/// Located: Resources/Materials/markerObject-markerObjectMat.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> markerObjectmarkerObjectMat
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[6];
			}
		}

		/// <summary>
		/// Located: Resources/Materials/UnlitVertexColor.mat  
		/// </summary>
		public static global::TypeSafe.Resource<UnityEngine.Material> UnlitVertexColor
		{
			get
			{
				return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[7];
			}
		}

		// Retrieval functions

		/// <summary>
		/// Returns the resource contents of root folder
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContents()
		{
			return __ts_internal_resources;
		}

		/// <summary>
		/// Returns the resource contents of root folder and all child folders
		/// </summary>
		public static IList<global::TypeSafe.IResource> GetContentsRecursive()
		{
			// After the first call the combined list of this group and all four sub-groups is
			// fixed, and the same instance is returned on every later call.
			if (__ts_internal_recursiveLookupCache != null) return __ts_internal_recursiveLookupCache;
			List<global::TypeSafe.IResource> resourceList = new List<global::TypeSafe.IResource>();
			resourceList.AddRange(GetContents());
			// Sub-groups are appended after this group's own entries, in the fixed order roads,
			// sidewalks, roundabouts, crossings, so the combined list holds 8 own materials
			// followed by 15, 2, 2 and 2, which is 29 entries in all. Reordering these calls
			// changes the index at which each sub-group's materials appear.
			resourceList.AddRange(global::SRResources.Materials.roads.GetContentsRecursive());
			resourceList.AddRange(global::SRResources.Materials.sidewalks.GetContentsRecursive());
			resourceList.AddRange(global::SRResources.Materials.roundabouts.GetContentsRecursive());
			// GetContentsRecursive of crossings is in SRResources.LoadBarCrossings.cs. Whatever
			// crossings returns here is frozen into the Materials cache together with the other
			// groups.
			resourceList.AddRange(global::SRResources.Materials.crossings.GetContentsRecursive());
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
		/// Calls UnloadAsset on all resources in root folder
		/// Please note that the Resources system might still keep references in memory, ensure no 
		/// references om any Assets are kept before calling this.
		/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
		/// </summary>
		public static void UnloadAll()
		{
			// Only the eight materials at the root of this group are unloaded here, and the
			// sub-group materials are left loaded.
			global::TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
		}

		/// <summary>
		/// Calls UnloadAsset on all resources in root folders and all child folders
		/// Please note that the Resources system might still keep references in memory, ensure no 
		/// references om any Assets are kept before calling this.
		/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
		/// </summary>
		void UnloadAllRecursive()
		{
			// This method is private. It unloads the materials of this group together with those
			// of all four sub-groups, taken from the cached combined list.
			global::TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
		}

		/// <summary>
		/// No further definition found.
		/// </summary>
		[System.Serializable]
		public sealed class roads
		{
			static roads()
			{
				// There are 15 entries, at indices 0 to 14, and each property below reads a fixed
				// position from this list. Reordering the entries makes the properties return the
				// wrong materials without any error at compile time.
				__ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<global::TypeSafe.IResource>(
				new global::TypeSafe.IResource[] {
				new global::TypeSafe.Resource<UnityEngine.Material>("crosswalk 3 road", "Materials/roads/crosswalk 3 road"),
				new global::TypeSafe.Resource<UnityEngine.Material>("road material", "Materials/roads/road material"),
				new global::TypeSafe.Resource<UnityEngine.Material>("3 lane road", "Materials/roads/3 lane road"),
				new global::TypeSafe.Resource<UnityEngine.Material>("train rail", "Materials/roads/train rail"),
				new global::TypeSafe.Resource<UnityEngine.Material>("bridge_01_1_laneMat", "Materials/roads/bridge_01_1_laneMat"),
				new global::TypeSafe.Resource<UnityEngine.Material>("bridge_01_2_laneMat", "Materials/roads/bridge_01_2_laneMat"),
				new global::TypeSafe.Resource<UnityEngine.Material>("single lane sides", "Materials/roads/single lane sides"),
				new global::TypeSafe.Resource<UnityEngine.Material>("blue material", "Materials/roads/blue material"),
				new global::TypeSafe.Resource<UnityEngine.Material>("road medieval", "Materials/roads/road medieval"),
				new global::TypeSafe.Resource<UnityEngine.Material>("dirt material", "Materials/roads/dirt material"),
				new global::TypeSafe.Resource<UnityEngine.Material>("2x2 lane road", "Materials/roads/2x2 lane road"),
				new global::TypeSafe.Resource<UnityEngine.Material>("road sidewalks", "Materials/roads/road sidewalks"),
				new global::TypeSafe.Resource<UnityEngine.Material>("race track material", "Materials/roads/race track material"),
				new global::TypeSafe.Resource<UnityEngine.Material>("motorway 2 lanes", "Materials/roads/motorway 2 lanes"),
				new global::TypeSafe.Resource<UnityEngine.Material>("single lane", "Materials/roads/single lane"),
				});
			}

			static IList<global::TypeSafe.IResource> __ts_internal_resources;
			static IList<global::TypeSafe.IResource> __ts_internal_recursiveLookupCache;
			private roads() { }
			/// <summary>
			/// Located: Resources/Materials/roads/crosswalk 3 road.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> crosswalk_3_road
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[0];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/road material.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> road_material
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[1];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/3 lane road.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> _3_lane_road
			{
				get
				{
					// The asset name starts with a digit, so the property takes a leading
					// underscore and the spaces become underscores.
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[2];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/train rail.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> train_rail
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[3];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/bridge_01_1_laneMat.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> bridge_01_1_laneMat
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[4];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/bridge_01_2_laneMat.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> bridge_01_2_laneMat
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[5];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/single lane sides.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> single_lane_sides
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[6];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/blue material.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> blue_material
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[7];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/road medieval.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> road_medieval
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[8];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/dirt material.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> dirt_material
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[9];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/2x2 lane road.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> _2x2_lane_road
			{
				get
				{
					// The name "2x2 lane road" starts with a digit, which is why the property name
					// begins with an underscore.
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[10];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/road sidewalks.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> road_sidewalks
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[11];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/race track material.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> race_track_material
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[12];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/motorway 2 lanes.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> motorway_2_lanes
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[13];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roads/single lane.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> single_lane
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[14];
				}
			}

			// Retrieval functions

			/// <summary>
			/// Returns the resource contents of root folder
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContents()
			{
				return __ts_internal_resources;
			}

			/// <summary>
			/// Returns the resource contents of root folder and all child folders
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContentsRecursive()
			{
				// On the first call the 15 root entries are copied into a new list that becomes
				// the cache, and later calls return that same instance.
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
			/// Calls UnloadAsset on all resources in root folder
			/// Please note that the Resources system might still keep references in memory, ensure no 
			/// references om any Assets are kept before calling this.
			/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
			/// </summary>
			public static void UnloadAll()
			{
				global::TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
			}

			/// <summary>
			/// Calls UnloadAsset on all resources in root folders and all child folders
			/// Please note that the Resources system might still keep references in memory, ensure no 
			/// references om any Assets are kept before calling this.
			/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
			/// </summary>
			void UnloadAllRecursive()
			{
				// This method is private because it has no access modifier.
				global::TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
			}
		}

		/// <summary>
		/// No further definition found.
		/// </summary>
		[System.Serializable]
		public sealed class sidewalks
		{
			static sidewalks()
			{
				// There are two entries: index 0 is "sidewalk 1" and index 1 is "sidewalk". The
				// order here decides which material each property returns.
				__ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<global::TypeSafe.IResource>(
				new global::TypeSafe.IResource[] {
				new global::TypeSafe.Resource<UnityEngine.Material>("sidewalk 1", "Materials/sidewalks/sidewalk 1"),
				new global::TypeSafe.Resource<UnityEngine.Material>("sidewalk", "Materials/sidewalks/sidewalk"),
				});
			}

			static IList<global::TypeSafe.IResource> __ts_internal_resources;
			static IList<global::TypeSafe.IResource> __ts_internal_recursiveLookupCache;
			private sidewalks() { }
			/// <summary>
			/// Located: Resources/Materials/sidewalks/sidewalk 1.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> sidewalk_1
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[0];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/sidewalks/sidewalk.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> sidewalk
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[1];
				}
			}

			// Retrieval functions

			/// <summary>
			/// Returns the resource contents of root folder
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContents()
			{
				return __ts_internal_resources;
			}

			/// <summary>
			/// Returns the resource contents of root folder and all child folders
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContentsRecursive()
			{
				// The list is cached on the first call and the same instance is shared by all
				// later callers.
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
			/// Calls UnloadAsset on all resources in root folder
			/// Please note that the Resources system might still keep references in memory, ensure no 
			/// references om any Assets are kept before calling this.
			/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
			/// </summary>
			public static void UnloadAll()
			{
				global::TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
			}

			/// <summary>
			/// Calls UnloadAsset on all resources in root folders and all child folders
			/// Please note that the Resources system might still keep references in memory, ensure no 
			/// references om any Assets are kept before calling this.
			/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
			/// </summary>
			void UnloadAllRecursive()
			{
				// This method is private because it has no access modifier.
				global::TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
			}
		}

		/// <summary>
		/// No further definition found.
		/// </summary>
		[System.Serializable]
		public sealed class roundabouts
		{
			static roundabouts()
			{
				// There are two entries: index 0 is "roundabout 2 lane" and index 1 is
				// "roundaboutconnect 1".
				__ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<global::TypeSafe.IResource>(
				new global::TypeSafe.IResource[] {
				new global::TypeSafe.Resource<UnityEngine.Material>("roundabout 2 lane", "Materials/roundabouts/roundabout 2 lane"),
				new global::TypeSafe.Resource<UnityEngine.Material>("roundaboutconnect 1", "Materials/roundabouts/roundaboutconnect 1"),
				});
			}

			static IList<global::TypeSafe.IResource> __ts_internal_resources;
			static IList<global::TypeSafe.IResource> __ts_internal_recursiveLookupCache;
			private roundabouts() { }
			/// <summary>
			/// Located: Resources/Materials/roundabouts/roundabout 2 lane.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> roundabout_2_lane
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[0];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/roundabouts/roundaboutconnect 1.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> roundaboutconnect_1
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[1];
				}
			}

			// Retrieval functions

			/// <summary>
			/// Returns the resource contents of root folder
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContents()
			{
				return __ts_internal_resources;
			}

			/// <summary>
			/// Returns the resource contents of root folder and all child folders
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContentsRecursive()
			{
				// The list is cached on the first call and the same instance is shared by all
				// later callers.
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
			/// Calls UnloadAsset on all resources in root folder
			/// Please note that the Resources system might still keep references in memory, ensure no 
			/// references om any Assets are kept before calling this.
			/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
			/// </summary>
			public static void UnloadAll()
			{
				global::TypeSafe.TypeSafeUtil.UnloadAll(GetContents());
			}

			/// <summary>
			/// Calls UnloadAsset on all resources in root folders and all child folders
			/// Please note that the Resources system might still keep references in memory, ensure no 
			/// references om any Assets are kept before calling this.
			/// Currently getting a NotImplemented error from Resources.UnloadAsset for Prefabs and TextAssets.
			/// </summary>
			void UnloadAllRecursive()
			{
				// This method is private because it has no access modifier.
				global::TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive());
			}
		}

		/// <summary>
		/// No further definition found.
		/// </summary>
		[System.Serializable]
		public sealed partial class crossings
		{
			static crossings()
			{
				// There are two entries: index 0 is "road X sidewalks" and index 1 is "crossing
				// material".
				__ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<global::TypeSafe.IResource>(
				new global::TypeSafe.IResource[] {
				new global::TypeSafe.Resource<UnityEngine.Material>("road X sidewalks", "Materials/crossings/road X sidewalks"),
				new global::TypeSafe.Resource<UnityEngine.Material>("crossing material", "Materials/crossings/crossing material"),
				});
			}

			static IList<global::TypeSafe.IResource> __ts_internal_resources;
			static IList<global::TypeSafe.IResource> __ts_internal_recursiveLookupCache;
			private crossings() { }
			/// <summary>
			/// Located: Resources/Materials/crossings/road X sidewalks.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> road_X_sidewalks
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[0];
				}
			}

			/// <summary>
			/// Located: Resources/Materials/crossings/crossing material.mat  
			/// </summary>
			public static global::TypeSafe.Resource<UnityEngine.Material> crossing_material
			{
				get
				{
					return (global::TypeSafe.Resource<UnityEngine.Material>)__ts_internal_resources[1];
				}
			}

			// Retrieval functions

			/// <summary>
			/// Returns the resource contents of root folder
			/// </summary>
			public static IList<global::TypeSafe.IResource> GetContents()
			{
				return __ts_internal_resources;
			}
		}
	}
}
