using UnityEngine;
using System.Collections;
using TypeSafe;
using System.Collections.Generic;

public sealed partial class SRResources {
    public sealed partial class LoadBar {
		/// <summary>
		/// Filters the recursive listing down to entries whose asset type is TResource. The
		/// non-generic GetContentsRecursive it calls is in SRResources.LoadBarCrossings.cs.
		/// </summary>
		public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object { return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive()); }

		/// <summary>
		/// Unloads all loaded resources within this directory folder.
		/// </summary>
		public static void UnloadAll() { TypeSafe.TypeSafeUtil.UnloadAll(GetContents()); }

		/// <summary>
		/// Unloads all loaded resources within this and all child directory folders.
		/// </summary>
		private void UnloadAllRecursive() { TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive()); }

    }
    /// <summary>
    /// Prefab entries under the "custom prefabs" resource folder. Each property below reads one
    /// fixed slot of __ts_internal_resources, so the array order is a contract. Inserting, removing
    /// or reordering an entry shifts every later index. A property would then return a different
    /// prefab, and the name would no longer match the asset.
    /// </summary>
    public sealed class custom_prefabs {
        /// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		static readonly System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<TypeSafe.IResource>(new TypeSafe.IResource[] {
      new TypeSafe.PrefabResource("bridge_01_2_lane_exit_1_lane","custom prefabs/bridge_01_2_lane_exit_1_lane"),new TypeSafe.PrefabResource("crosswalk 2 prefab","custom prefabs/crosswalk 2 prefab"),new TypeSafe.PrefabResource("crosswalk 1 prefab","custom prefabs/crosswalk 1 prefab"),new TypeSafe.PrefabResource("single lane sidewalk switch prefab","custom prefabs/single lane sidewalk switch prefab"),new TypeSafe.PrefabResource("custom t crossing prefab","custom prefabs/custom t crossing prefab"),new TypeSafe.PrefabResource("bridge_01_2_lane_entrance_1_lane","custom prefabs/bridge_01_2_lane_entrance_1_lane"),new TypeSafe.PrefabResource("custom roundabout prefab","custom prefabs/custom roundabout prefab"),new TypeSafe.PrefabResource("halfpipe","custom prefabs/halfpipe"),new TypeSafe.PrefabResource("Train Crossing Single Lane","custom prefabs/Train Crossing Single Lane"),new TypeSafe.PrefabResource("single lane dirt crossing prefab","custom prefabs/single lane dirt crossing prefab")
    });

		/// <summary>
		/// The private constructor blocks instances. Every member is static, and the class serves
		/// only as a namespace for this folder.
		/// </summary>
		private custom_prefabs() {}

    /// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>bridge_01_2_lane_exit_1_lane
		/// </summary>
		public static TypeSafe.PrefabResource bridge_01_2_lane_exit_1_lane { get { return (TypeSafe.PrefabResource)__ts_internal_resources[0]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>crosswalk 2 prefab
		/// </summary>
		public static TypeSafe.PrefabResource crosswalk_2_prefab { get { return (TypeSafe.PrefabResource)__ts_internal_resources[1]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>crosswalk 1 prefab
		/// </summary>
		public static TypeSafe.PrefabResource crosswalk_1_prefab { get { return (TypeSafe.PrefabResource)__ts_internal_resources[2]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>single lane sidewalk switch prefab
		/// </summary>
		public static TypeSafe.PrefabResource single_lane_sidewalk_switch_prefab { get { return (TypeSafe.PrefabResource)__ts_internal_resources[3]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>custom t crossing prefab
		/// </summary>
		public static TypeSafe.PrefabResource custom_t_crossing_prefab { get { return (TypeSafe.PrefabResource)__ts_internal_resources[4]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>bridge_01_2_lane_entrance_1_lane
		/// </summary>
		public static TypeSafe.PrefabResource bridge_01_2_lane_entrance_1_lane { get { return (TypeSafe.PrefabResource)__ts_internal_resources[5]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>custom roundabout prefab
		/// </summary>
		public static TypeSafe.PrefabResource custom_roundabout_prefab { get { return (TypeSafe.PrefabResource)__ts_internal_resources[6]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>halfpipe
		/// </summary>
		public static TypeSafe.PrefabResource halfpipe { get { return (TypeSafe.PrefabResource)__ts_internal_resources[7]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>Train Crossing Single Lane
		/// </summary>
		public static TypeSafe.PrefabResource Train_Crossing_Single_Lane { get { return (TypeSafe.PrefabResource)__ts_internal_resources[8]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>custom prefabs>single lane dirt crossing prefab
		/// </summary>
		public static TypeSafe.PrefabResource single_lane_dirt_crossing_prefab { get { return (TypeSafe.PrefabResource)__ts_internal_resources[9]; } }



        #region Type-Safe API Extensions

		/// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		public static System.Collections.Generic.IList<TypeSafe.IResource> GetContents() { return __ts_internal_resources; }

		// Cache for extremely quickly referencing recursive results, which shouldn't change after first load
		private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache = null;

		/// <summary>
		/// Returns a collection of all the resources contained within this and all child directory folders.
		/// </summary>
		public static System.Collections.Generic.IList<TypeSafe.IResource> GetContentsRecursive() {
			// Quicker to just return cache if it already exists, no need to recursively check for contents twice in one session
			if (__ts_internal_recursiveLookupCache != null) { return __ts_internal_recursiveLookupCache; }

            // Builds a new List rather than handing back the read-only folder collection. Child
            // folders' results would be appended to this list. No child folder is listed here, so
            // the result holds exactly this folder's ten prefabs in array order.
            List<TypeSafe.IResource> __ts_internal_newResults = new List<TypeSafe.IResource>();
			// Copies this folder's own entries first. For example, index 0 of the result is
			// bridge_01_2_lane_exit_1_lane, just as in GetContents().
			__ts_internal_newResults.AddRange(GetContents());
			// Stores the list before returning. From now on the null check above returns this same
			// List instance on every call. Any change a caller makes to the returned list
			// therefore shows up in later calls.
			__ts_internal_recursiveLookupCache = __ts_internal_newResults;
			// Returns the cached instance, not a fresh copy, so the first call and all later calls
			// share one object.
			return __ts_internal_recursiveLookupCache;
		}

		/// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object { return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents()); }

		/// <summary>
		/// Returns a collection of all the resources contained within this and all child directory folders.
		/// </summary>
		public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object { return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive()); }

		/// <summary>
		/// Unloads all loaded resources within this directory folder.
		/// </summary>
		public static void UnloadAll() { TypeSafe.TypeSafeUtil.UnloadAll(GetContents()); }

		/// <summary>
		/// Unloads all loaded resources within this and all child directory folders.
		/// </summary>
		private void UnloadAllRecursive() { TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive()); }
		#endregion
    }
    /// <summary>
    /// Texture2D entries under the "GUI" resource folder, fourteen in all at indexes 0 to 13. Every
    /// entry is the same type, so a shifted index would not fail the cast. It would quietly return
    /// the wrong icon, so keep the array order and the property indexes in step. Property names
    /// drop hyphens from the asset names; for example, "camera-64x64-dark" becomes camera64x64dark.
    /// </summary>
    public sealed class GUI {
        /// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		static readonly System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<TypeSafe.IResource>(new TypeSafe.IResource[] {
      new TypeSafe.Resource<UnityEngine.Texture2D>("camera-64x64-dark","GUI/camera-64x64-dark"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_UV_ShowTexture_On","GUI/ProBuilderGUI_UV_ShowTexture_On"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_UV_ShowTexture_Off","GUI/ProBuilderGUI_UV_ShowTexture_Off"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_UV_Manip_Off","GUI/ProBuilderGUI_UV_Manip_Off"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_Mode_Vertex-Off_Small-Pro","GUI/ProBuilderGUI_Mode_Vertex-Off_Small-Pro"),new TypeSafe.Resource<UnityEngine.Texture2D>("GenericIcons_16px_Eye_Off","GUI/GenericIcons_16px_Eye_Off"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_Mode_Face-Off_Small-Pro","GUI/ProBuilderGUI_Mode_Face-Off_Small-Pro"),new TypeSafe.Resource<UnityEngine.Texture2D>("camera-64x64","GUI/camera-64x64"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_Mode_Edge-Off_Small","GUI/ProBuilderGUI_Mode_Edge-Off_Small"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_Mode_Vertex-Off_Small","GUI/ProBuilderGUI_Mode_Vertex-Off_Small"),new TypeSafe.Resource<UnityEngine.Texture2D>("GenericIcons_16px_Eye_On","GUI/GenericIcons_16px_Eye_On"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_UV_Manip_On","GUI/ProBuilderGUI_UV_Manip_On"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_Mode_Edge-Off_Small-Pro","GUI/ProBuilderGUI_Mode_Edge-Off_Small-Pro"),new TypeSafe.Resource<UnityEngine.Texture2D>("ProBuilderGUI_Mode_Face-Off_Small","GUI/ProBuilderGUI_Mode_Face-Off_Small")
    });

		/// <summary>
		/// The private constructor blocks instances; all members are static.
		/// </summary>
		private GUI() {}

    /// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>camera-64x64-dark
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> camera64x64dark { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[0]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_UV_ShowTexture_On
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_UV_ShowTexture_On { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[1]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_UV_ShowTexture_Off
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_UV_ShowTexture_Off { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[2]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_UV_Manip_Off
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_UV_Manip_Off { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[3]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_Mode_Vertex-Off_Small-Pro
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_Mode_VertexOff_SmallPro { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[4]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>GenericIcons_16px_Eye_Off
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> GenericIcons_16px_Eye_Off { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[5]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_Mode_Face-Off_Small-Pro
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_Mode_FaceOff_SmallPro { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[6]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>camera-64x64
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> camera64x64 { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[7]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_Mode_Edge-Off_Small
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_Mode_EdgeOff_Small { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[8]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_Mode_Vertex-Off_Small
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_Mode_VertexOff_Small { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[9]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>GenericIcons_16px_Eye_On
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> GenericIcons_16px_Eye_On { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[10]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_UV_Manip_On
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_UV_Manip_On { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[11]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_Mode_Edge-Off_Small-Pro
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_Mode_EdgeOff_SmallPro { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[12]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>GUI>ProBuilderGUI_Mode_Face-Off_Small
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> ProBuilderGUI_Mode_FaceOff_Small { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[13]; } }



        #region Type-Safe API Extensions

		/// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		public static System.Collections.Generic.IList<TypeSafe.IResource> GetContents() { return __ts_internal_resources; }

		// Cache for extremely quickly referencing recursive results, which shouldn't change after first load
		private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache = null;

		/// <summary>
		/// Returns a collection of all the resources contained within this and all child directory folders.
		/// </summary>
		public static System.Collections.Generic.IList<TypeSafe.IResource> GetContentsRecursive() {
			// Quicker to just return cache if it already exists, no need to recursively check for contents twice in one session
			if (__ts_internal_recursiveLookupCache != null) { return __ts_internal_recursiveLookupCache; }

            // Builds a mutable copy for the cache. With no child folders listed, it ends up
            // holding the same fourteen textures as GetContents().
            List<TypeSafe.IResource> __ts_internal_newResults = new List<TypeSafe.IResource>();
			// This folder's own entries come first, in the same order as __ts_internal_resources.
			__ts_internal_newResults.AddRange(GetContents());
			// Caches before returning, so every later call gets this same List instance. Edits
			// made through the returned list persist for the session.
			__ts_internal_recursiveLookupCache = __ts_internal_newResults;
			// The first call and all later calls return the same object.
			return __ts_internal_recursiveLookupCache;
		}

		/// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object { return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents()); }

		/// <summary>
		/// Returns a collection of all the resources contained within this and all child directory folders.
		/// </summary>
		public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object { return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive()); }

		/// <summary>
		/// Unloads all loaded resources within this directory folder.
		/// </summary>
		public static void UnloadAll() { TypeSafe.TypeSafeUtil.UnloadAll(GetContents()); }

		/// <summary>
		/// Unloads all loaded resources within this and all child directory folders.
		/// </summary>
		private void UnloadAllRecursive() { TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive()); }
		#endregion
    }
    /// <summary>
    /// Texture2D entries under the "Skin" resource folder, forty in all at indexes 0 to 39. All
    /// entries share one type, so a misaligned index still casts and silently yields a different
    /// image. Add new entries at the end, or renumber every following property to match.
    /// </summary>
    public sealed class Skin {
        /// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		static readonly System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<TypeSafe.IResource>(new TypeSafe.IResource[] {
      new TypeSafe.Resource<UnityEngine.Texture2D>("qb_TemplateTabBackground","Skin/qb_TemplateTabBackground"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_SaveIcon_hover","Skin/qb_SaveIcon_hover"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_eraserIcon_Active","Skin/qb_eraserIcon_Active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_ClearBrushIcon_hover","Skin/qb_ClearBrushIcon_hover"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_brushIcon_Active","Skin/qb_brushIcon_Active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_removePrefabXIcon_normal","Skin/qb_removePrefabXIcon_normal"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_brushPositive","Skin/qb_brushPositive"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_SaveIcon","Skin/qb_SaveIcon"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_ResetSliderIcon","Skin/qb_ResetSliderIcon"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_ResetSliderIcon_hover","Skin/qb_ResetSliderIcon_hover"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_LoadBrushIcon","Skin/qb_LoadBrushIcon"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_addPrefabIcon","Skin/qb_addPrefabIcon"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_LoadBrushIconLarge","Skin/qb_LoadBrushIconLarge"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_brushIcon_Inactive","Skin/qb_brushIcon_Inactive"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_SavedBrushIcon","Skin/qb_SavedBrushIcon"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_SavedBrushIcon_Active","Skin/qb_SavedBrushIcon_Active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_LoadBrushIcon_hover","Skin/qb_LoadBrushIcon_hover"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_SaveBrushIcon","Skin/qb_SaveBrushIcon"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_removePrefabXIcon_hover","Skin/qb_removePrefabXIcon_hover"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_placementIcon_Active","Skin/qb_placementIcon_Active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_selectPrefabCheck_off","Skin/qb_selectPrefabCheck_off"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_prefabPaneDropdownIcon_open_normal","Skin/qb_prefabPaneDropdownIcon_open_normal"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_TemplateActiveIcon_active","Skin/qb_TemplateActiveIcon_active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_eraserIcon_Inactive","Skin/qb_eraserIcon_Inactive"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_SelectPrefabCheck_active","Skin/qb_SelectPrefabCheck_active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_brushIcon_Locked","Skin/qb_brushIcon_Locked"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_prefabPaneDropdownIcon_closed_normal","Skin/qb_prefabPaneDropdownIcon_closed_normal"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_ClearBrushIcon","Skin/qb_ClearBrushIcon"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_TemplateDirtyAsterisk","Skin/qb_TemplateDirtyAsterisk"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_prefabPaneDropdownIcon_closed_active","Skin/qb_prefabPaneDropdownIcon_closed_active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_TemplateActiveIcon_on","Skin/qb_TemplateActiveIcon_on"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_prefabPaneDropdownIcon_open_active","Skin/qb_prefabPaneDropdownIcon_open_active"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_SaveBrushIcon_hover","Skin/qb_SaveBrushIcon_hover"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_TemplateTabBackground_inactive","Skin/qb_TemplateTabBackground_inactive"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_prefabFieldBackground","Skin/qb_prefabFieldBackground"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_TemplateActiveIcon_off","Skin/qb_TemplateActiveIcon_off"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_selectPrefabCheck_on","Skin/qb_selectPrefabCheck_on"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_LoadBrushIconLarge_hover","Skin/qb_LoadBrushIconLarge_hover"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_addPrefabField","Skin/qb_addPrefabField"),new TypeSafe.Resource<UnityEngine.Texture2D>("qb_bullet","Skin/qb_bullet")
    });

		/// <summary>
		/// The private constructor blocks instances; all members are static.
		/// </summary>
		private Skin() {}

    /// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_TemplateTabBackground
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_TemplateTabBackground { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[0]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_SaveIcon_hover
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_SaveIcon_hover { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[1]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_eraserIcon_Active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_eraserIcon_Active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[2]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_ClearBrushIcon_hover
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_ClearBrushIcon_hover { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[3]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_brushIcon_Active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_brushIcon_Active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[4]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_removePrefabXIcon_normal
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_removePrefabXIcon_normal { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[5]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_brushPositive
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_brushPositive { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[6]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_SaveIcon
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_SaveIcon { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[7]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_ResetSliderIcon
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_ResetSliderIcon { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[8]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_ResetSliderIcon_hover
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_ResetSliderIcon_hover { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[9]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_LoadBrushIcon
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_LoadBrushIcon { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[10]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_addPrefabIcon
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_addPrefabIcon { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[11]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_LoadBrushIconLarge
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_LoadBrushIconLarge { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[12]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_brushIcon_Inactive
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_brushIcon_Inactive { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[13]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_SavedBrushIcon
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_SavedBrushIcon { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[14]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_SavedBrushIcon_Active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_SavedBrushIcon_Active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[15]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_LoadBrushIcon_hover
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_LoadBrushIcon_hover { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[16]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_SaveBrushIcon
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_SaveBrushIcon { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[17]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_removePrefabXIcon_hover
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_removePrefabXIcon_hover { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[18]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_placementIcon_Active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_placementIcon_Active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[19]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_selectPrefabCheck_off
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_selectPrefabCheck_off { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[20]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_prefabPaneDropdownIcon_open_normal
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_prefabPaneDropdownIcon_open_normal { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[21]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_TemplateActiveIcon_active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_TemplateActiveIcon_active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[22]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_eraserIcon_Inactive
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_eraserIcon_Inactive { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[23]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_SelectPrefabCheck_active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_SelectPrefabCheck_active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[24]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_brushIcon_Locked
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_brushIcon_Locked { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[25]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_prefabPaneDropdownIcon_closed_normal
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_prefabPaneDropdownIcon_closed_normal { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[26]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_ClearBrushIcon
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_ClearBrushIcon { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[27]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_TemplateDirtyAsterisk
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_TemplateDirtyAsterisk { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[28]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_prefabPaneDropdownIcon_closed_active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_prefabPaneDropdownIcon_closed_active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[29]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_TemplateActiveIcon_on
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_TemplateActiveIcon_on { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[30]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_prefabPaneDropdownIcon_open_active
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_prefabPaneDropdownIcon_open_active { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[31]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_SaveBrushIcon_hover
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_SaveBrushIcon_hover { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[32]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_TemplateTabBackground_inactive
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_TemplateTabBackground_inactive { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[33]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_prefabFieldBackground
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_prefabFieldBackground { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[34]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_TemplateActiveIcon_off
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_TemplateActiveIcon_off { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[35]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_selectPrefabCheck_on
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_selectPrefabCheck_on { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[36]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_LoadBrushIconLarge_hover
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_LoadBrushIconLarge_hover { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[37]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_addPrefabField
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_addPrefabField { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[38]; } }

		/// <summary>
		/// Returns the Resource that points to Assets>Resources>Skin>qb_bullet
		/// </summary>
		public static TypeSafe.Resource<UnityEngine.Texture2D> qb_bullet { get { return (TypeSafe.Resource<UnityEngine.Texture2D>)__ts_internal_resources[39]; } }



        #region Type-Safe API Extensions

		/// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		public static System.Collections.Generic.IList<TypeSafe.IResource> GetContents() { return __ts_internal_resources; }

		// Cache for extremely quickly referencing recursive results, which shouldn't change after first load
		private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache = null;

		/// <summary>
		/// Returns a collection of all the resources contained within this and all child directory folders.
		/// </summary>
		public static System.Collections.Generic.IList<TypeSafe.IResource> GetContentsRecursive() {
			// Quicker to just return cache if it already exists, no need to recursively check for contents twice in one session
			if (__ts_internal_recursiveLookupCache != null) { return __ts_internal_recursiveLookupCache; }

            // Starts the recursive result as a mutable list. With no child folders listed, it
            // holds only this folder's forty textures.
            List<TypeSafe.IResource> __ts_internal_newResults = new List<TypeSafe.IResource>();
			// This folder's entries are added first and keep their array order, so index 39 here
			// is qb_bullet.
			__ts_internal_newResults.AddRange(GetContents());
			// Caches the list before returning it. The null check above then returns this same
			// instance on every later call, including any changes callers make to it.
			__ts_internal_recursiveLookupCache = __ts_internal_newResults;
			// Every call after the first returns this same cached object.
			return __ts_internal_recursiveLookupCache;
		}

		/// <summary>
		/// Returns a collection of all the resources contained within this directory folder.
		/// </summary>
		public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object { return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContents()); }

		/// <summary>
		/// Returns a collection of all the resources contained within this and all child directory folders.
		/// </summary>
		public static System.Collections.Generic.List<TypeSafe.Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object { return TypeSafe.TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive()); }

		/// <summary>
		/// Unloads all loaded resources within this directory folder.
		/// </summary>
		public static void UnloadAll() { TypeSafe.TypeSafeUtil.UnloadAll(GetContents()); }

		/// <summary>
		/// Unloads all loaded resources within this and all child directory folders.
		/// </summary>
		private void UnloadAllRecursive() { TypeSafe.TypeSafeUtil.UnloadAll(GetContentsRecursive()); }
		#endregion
    }
    public sealed partial class CarTex {
		/// <summary>
		/// Declared without an initializer, so this field starts as null until something in the
		/// class assigns it.
		/// </summary>
		private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_resources;

		// Cache for extremely quickly referencing recursive results, which shouldn't change after first load
		private static System.Collections.Generic.IList<TypeSafe.IResource> __ts_internal_recursiveLookupCache;

		/// <summary>
		/// The private constructor blocks instances; the class holds only static state.
		/// </summary>
		private CarTex() {}
    }
}
