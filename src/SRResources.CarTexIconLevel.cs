/*
 * Gives strongly typed static access to three groups of assets: car textures with a nested
 * material group, icon textures with a nested group of numbered car icons, and level prefabs. Each
 * class builds one read-only list of TypeSafe resource entries in its static constructor. Each
 * property returns the entry at a fixed position in that list, cast to its concrete type.
 * GetContents returns a class's own list, while GetContentsRecursive appends the nested class's
 * recursive list and caches the result on first use. The typed overloads and the unload methods
 * all work from these two lists, so the order of each list is what the property indexes depend on.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TypeSafe;
using UnityEngine;

public sealed partial class SRResources {
    public sealed partial class CarTex {
        /// <summary>
        /// C# runs this static constructor once, before any static member of CarTex is first used,
        /// so the getters below always find the list filled. Array order fixes each entry's index:
        /// wheel01 is index 0, bus1_5 is index 1, and so on up to bus8_2 at index 44, which makes
        /// 45 textures. Inserting, removing or reordering an entry shifts the slots the getters
        /// read, so their indexes must change with it. A ReadOnlyCollection makes IList writes
        /// through GetContents throw NotSupportedException instead of altering the shared list.
        /// </summary>
        static CarTex() {
            __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
                new Resource<Texture2D>("wheel01", "CarTex/wheel01"),
                new Resource<Texture2D>("bus1_5", "CarTex/bus1_5"),
                new Resource<Texture2D>("bus2_4", "CarTex/bus2_4"),
                new Resource<Texture2D>("bus6_1", "CarTex/bus6_1"),
                new Resource<Texture2D>("bus1_3", "CarTex/bus1_3"),
                new Resource<Texture2D>("bus5_4", "CarTex/bus5_4"),
                new Resource<Texture2D>("bus1_2", "CarTex/bus1_2"),
                new Resource<Texture2D>("bus4_3", "CarTex/bus4_3"),
                new Resource<Texture2D>("bus4_1", "CarTex/bus4_1"),
                new Resource<Texture2D>("bus6_5", "CarTex/bus6_5"),
                new Resource<Texture2D>("bus6_4", "CarTex/bus6_4"),
                new Resource<Texture2D>("bus5_1", "CarTex/bus5_1"),
                new Resource<Texture2D>("bus7_3", "CarTex/bus7_3"),
                new Resource<Texture2D>("wheel03", "CarTex/wheel03"),
                new Resource<Texture2D>("bus4_2", "CarTex/bus4_2"),
                new Resource<Texture2D>("bus3_2", "CarTex/bus3_2"),
                new Resource<Texture2D>("bus2_1", "CarTex/bus2_1"),
                new Resource<Texture2D>("bus3_3", "CarTex/bus3_3"),
                new Resource<Texture2D>("bus1_4", "CarTex/bus1_4"),
                new Resource<Texture2D>("wheel05", "CarTex/wheel05"),
                new Resource<Texture2D>("bus8_5", "CarTex/bus8_5"),
                new Resource<Texture2D>("bus2_5", "CarTex/bus2_5"),
                new Resource<Texture2D>("bus8_3", "CarTex/bus8_3"),
                new Resource<Texture2D>("bus3_1", "CarTex/bus3_1"),
                new Resource<Texture2D>("bus7_1", "CarTex/bus7_1"),
                new Resource<Texture2D>("bus7_5", "CarTex/bus7_5"),
                new Resource<Texture2D>("bus6_3", "CarTex/bus6_3"),
                new Resource<Texture2D>("bus7_2", "CarTex/bus7_2"),
                new Resource<Texture2D>("bus2_2", "CarTex/bus2_2"),
                new Resource<Texture2D>("bus8_4", "CarTex/bus8_4"),
                new Resource<Texture2D>("bus1_1", "CarTex/bus1_1"),
                new Resource<Texture2D>("bus4_4", "CarTex/bus4_4"),
                new Resource<Texture2D>("bus5_2", "CarTex/bus5_2"),
                new Resource<Texture2D>("bus3_4", "CarTex/bus3_4"),
                new Resource<Texture2D>("bus8_1", "CarTex/bus8_1"),
                new Resource<Texture2D>("bus4_5", "CarTex/bus4_5"),
                new Resource<Texture2D>("bus3_5", "CarTex/bus3_5"),
                new Resource<Texture2D>("wheel04", "CarTex/wheel04"),
                new Resource<Texture2D>("bus6_2", "CarTex/bus6_2"),
                new Resource<Texture2D>("bus5_5", "CarTex/bus5_5"),
                new Resource<Texture2D>("bus2_3", "CarTex/bus2_3"),
                new Resource<Texture2D>("bus7_4", "CarTex/bus7_4"),
                new Resource<Texture2D>("wheel02", "CarTex/wheel02"),
                new Resource<Texture2D>("bus5_3", "CarTex/bus5_3"),
                new Resource<Texture2D>("bus8_2", "CarTex/bus8_2"),
            });
        }
        /// <summary>
        /// Returns index 0, the entry built from "wheel01" and "CarTex/wheel01". The list is typed
        /// as IResource, so the getter casts through object to Resource&lt;Texture2D&gt;. An entry
        /// of another type at this slot would throw InvalidCastException at run time, not at
        /// compile time.
        /// </summary>
        public static Resource<Texture2D> wheel01 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[0];
            }
        }
        public static Resource<Texture2D> bus1_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[1];
            }
        }
        public static Resource<Texture2D> bus2_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[2];
            }
        }
        public static Resource<Texture2D> bus6_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[3];
            }
        }
        public static Resource<Texture2D> bus1_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[4];
            }
        }
        public static Resource<Texture2D> bus5_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[5];
            }
        }
        public static Resource<Texture2D> bus1_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[6];
            }
        }
        public static Resource<Texture2D> bus4_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[7];
            }
        }
        public static Resource<Texture2D> bus4_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[8];
            }
        }
        public static Resource<Texture2D> bus6_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[9];
            }
        }
        public static Resource<Texture2D> bus6_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[10];
            }
        }
        public static Resource<Texture2D> bus5_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[11];
            }
        }
        public static Resource<Texture2D> bus7_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[12];
            }
        }
        /// <summary>
        /// wheel03 sits at index 13, between bus entries, because the getters follow array order
        /// rather than name order. A newly added texture needs a getter that uses its actual
        /// position.
        /// </summary>
        public static Resource<Texture2D> wheel03 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[13];
            }
        }
        public static Resource<Texture2D> bus4_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[14];
            }
        }
        public static Resource<Texture2D> bus3_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[15];
            }
        }
        public static Resource<Texture2D> bus2_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[16];
            }
        }
        public static Resource<Texture2D> bus3_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[17];
            }
        }
        public static Resource<Texture2D> bus1_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[18];
            }
        }
        public static Resource<Texture2D> wheel05 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[19];
            }
        }
        public static Resource<Texture2D> bus8_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[20];
            }
        }
        public static Resource<Texture2D> bus2_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[21];
            }
        }
        public static Resource<Texture2D> bus8_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[22];
            }
        }
        public static Resource<Texture2D> bus3_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[23];
            }
        }
        public static Resource<Texture2D> bus7_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[24];
            }
        }
        public static Resource<Texture2D> bus7_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[25];
            }
        }
        public static Resource<Texture2D> bus6_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[26];
            }
        }
        public static Resource<Texture2D> bus7_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[27];
            }
        }
        public static Resource<Texture2D> bus2_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[28];
            }
        }
        public static Resource<Texture2D> bus8_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[29];
            }
        }
        /// <summary>
        /// bus1_1 is read from index 30 even though its name sorts first among the bus textures.
        /// The index comes only from where the entry sits in the array.
        /// </summary>
        public static Resource<Texture2D> bus1_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[30];
            }
        }
        public static Resource<Texture2D> bus4_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[31];
            }
        }
        public static Resource<Texture2D> bus5_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[32];
            }
        }
        public static Resource<Texture2D> bus3_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[33];
            }
        }
        public static Resource<Texture2D> bus8_1 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[34];
            }
        }
        public static Resource<Texture2D> bus4_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[35];
            }
        }
        public static Resource<Texture2D> bus3_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[36];
            }
        }
        public static Resource<Texture2D> wheel04 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[37];
            }
        }
        public static Resource<Texture2D> bus6_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[38];
            }
        }
        public static Resource<Texture2D> bus5_5 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[39];
            }
        }
        public static Resource<Texture2D> bus2_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[40];
            }
        }
        public static Resource<Texture2D> bus7_4 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[41];
            }
        }
        public static Resource<Texture2D> wheel02 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[42];
            }
        }
        public static Resource<Texture2D> bus5_3 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[43];
            }
        }
        /// <summary>
        /// Reads index 44, the last slot of the 45-entry list. Any index of 45 or more would make
        /// the ReadOnlyCollection throw ArgumentOutOfRangeException.
        /// </summary>
        public static Resource<Texture2D> bus8_2 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[44];
            }
        }
        /// <summary>
        /// Returns the shared read-only list itself, the same instance on every call. It holds only
        /// the 45 textures declared directly in CarTex and none of the Materials entries.
        /// </summary>
        public static IList<IResource> GetContents() {
            return __ts_internal_resources;
        }
        /// <summary>
        /// The first call builds a new list of this class's 45 textures followed by what
        /// Materials.GetContentsRecursive returns, its one material, giving 46 entries with the
        /// material last. The list is stored in the cache, and later calls return that same
        /// instance without rebuilding it. Calling into Materials also runs its static constructor
        /// if it has not run yet.
        /// </summary>
        public static IList<IResource> GetContentsRecursive() {
            if (__ts_internal_recursiveLookupCache != null) {
                return __ts_internal_recursiveLookupCache;
            }
            List<IResource> all = new List<IResource>();
            // Own entries go in first, so indexes 0 to 44 of the combined list match the property
            // indexes, and nested entries start at 45.
            all.AddRange(GetContents());
            all.AddRange(SRResources.CarTex.Materials.GetContentsRecursive());
            __ts_internal_recursiveLookupCache = all;
            return __ts_internal_recursiveLookupCache;
        }
        /// <summary>
        /// Passes only the direct 45-entry list to TypeSafeUtil.GetResourcesOfType, with TResource
        /// as the type argument. With TResource set to Material, this call never sees the material
        /// in Materials; only the recursive overload receives it.
        /// </summary>
        public static List<Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        /// <summary>
        /// Same as the overload above but over the 46-entry recursive list, so the first use also
        /// builds and caches that list.
        /// </summary>
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        /// <summary>
        /// Hands only the 45 direct textures to TypeSafeUtil.UnloadAll. The material in Materials
        /// is reached only through Materials.UnloadAll or the recursive variant.
        /// </summary>
        public static void UnloadAll() {
            TypeSafeUtil.UnloadAll(GetContents());
        }
        /// <summary>
        /// Covers the recursive list, the 45 textures plus the nested material. Because it is
        /// private and non-static, it can be called only from inside CarTex on an instance.
        /// </summary>
        private void UnloadAllRecursive() {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
        /// <summary>
        /// Holds the single material under CarTex/Materials. It uses the same list-plus-index
        /// scheme as its parent, with its own static list and cache kept apart from those of
        /// CarTex.
        /// </summary>
        public sealed class Materials {
            private static IList<IResource> __ts_internal_resources;
            /// <summary>
            /// Stays null until GetContentsRecursive first completes, then holds the list that call
            /// built and is returned unchanged afterwards.
            /// </summary>
            private static IList<IResource> __ts_internal_recursiveLookupCache;
            /// <summary>
            /// A private constructor keeps outside code from creating instances; every accessor is
            /// static.
            /// </summary>
            private Materials() {
            }
            /// <summary>
            /// Builds a one-entry list, so 0 is the only valid index. The entry's path is under
            /// CarTex/Materials/, and its type argument is Material rather than Texture2D.
            /// </summary>
            static Materials() {
                __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
                    new Resource<Material>("bus03_04", "CarTex/Materials/bus03_04"),
                });
            }
            /// <summary>
            /// The cast type must match the type argument used when index 0 was built, Material
            /// here. Otherwise the getter throws InvalidCastException.
            /// </summary>
            public static Resource<Material> bus03_04 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Material>)(object)__ts_internal_resources[0];
                }
            }
            public static IList<IResource> GetContents() {
                return __ts_internal_resources;
            }
            /// <summary>
            /// With no nested class, the recursive list is a new List holding the one direct entry.
            /// It is built once and cached, and unlike GetContents it returns a List rather than
            /// the read-only collection.
            /// </summary>
            public static IList<IResource> GetContentsRecursive() {
                if (__ts_internal_recursiveLookupCache != null) {
                    return __ts_internal_recursiveLookupCache;
                }
                List<IResource> all = new List<IResource>();
                all.AddRange(GetContents());
                __ts_internal_recursiveLookupCache = all;
                return __ts_internal_recursiveLookupCache;
            }
            public static List<Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
            }
            public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
            }
            public static void UnloadAll() {
                TypeSafeUtil.UnloadAll(GetContents());
            }
            private void UnloadAllRecursive() {
                TypeSafeUtil.UnloadAll(GetContentsRecursive());
            }
        }
    }
    /// <summary>
    /// Follows the same scheme as CarTex for five wheel textures under Icon/ plus a nested CarIcons
    /// group. The short names repeat those in CarTex, but the paths differ, so Icon.wheel01 and
    /// CarTex.wheel01 are separate entries.
    /// </summary>
    public sealed class Icon {
        private static IList<IResource> __ts_internal_resources;
        private static IList<IResource> __ts_internal_recursiveLookupCache;
        private Icon() {
        }
        /// <summary>
        /// Entries are listed as wheel01, wheel02, wheel03, wheel05, wheel04, so index 3 holds
        /// wheel05 and index 4 holds wheel04. The getters follow this order, not the digits in the
        /// names.
        /// </summary>
        static Icon() {
            __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
                new Resource<Texture2D>("wheel01", "Icon/wheel01"),
                new Resource<Texture2D>("wheel02", "Icon/wheel02"),
                new Resource<Texture2D>("wheel03", "Icon/wheel03"),
                new Resource<Texture2D>("wheel05", "Icon/wheel05"),
                new Resource<Texture2D>("wheel04", "Icon/wheel04"),
            });
        }
        public static Resource<Texture2D> wheel01 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[0];
            }
        }
        public static Resource<Texture2D> wheel02 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[1];
            }
        }
        public static Resource<Texture2D> wheel03 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[2];
            }
        }
        public static Resource<Texture2D> wheel05 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[3];
            }
        }
        public static Resource<Texture2D> wheel04 {
            get {
                return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[4];
            }
        }
        public static IList<IResource> GetContents() {
            return __ts_internal_resources;
        }
        /// <summary>
        /// The first call builds the 5 own textures followed by the 8 CarIcons entries, 13 in all,
        /// then caches that list and returns the cached instance on later calls.
        /// </summary>
        public static IList<IResource> GetContentsRecursive() {
            if (__ts_internal_recursiveLookupCache != null) {
                return __ts_internal_recursiveLookupCache;
            }
            List<IResource> all = new List<IResource>();
            all.AddRange(GetContents());
            // This call makes CarIcons build and cache its own recursive list too, so after Icon's
            // first recursive call both classes hold cached lists.
            all.AddRange(SRResources.Icon.CarIcons.GetContentsRecursive());
            __ts_internal_recursiveLookupCache = all;
            return __ts_internal_recursiveLookupCache;
        }
        public static List<Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
        }
        /// <summary>
        /// Passes the 13-entry recursive list to TypeSafeUtil.GetResourcesOfType with TResource as
        /// the type argument. Every entry in Icon and CarIcons is declared as
        /// Resource&lt;Texture2D&gt;.
        /// </summary>
        public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object {
            return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
        }
        /// <summary>
        /// Passes only the five wheel icons to TypeSafeUtil.UnloadAll; the eight car icons are
        /// reached through CarIcons.UnloadAll.
        /// </summary>
        public static void UnloadAll() {
            TypeSafeUtil.UnloadAll(GetContents());
        }
        private void UnloadAllRecursive() {
            TypeSafeUtil.UnloadAll(GetContentsRecursive());
        }
        /// <summary>
        /// Holds eight numbered icon textures under Icon/CarIcons/. A C# identifier cannot start
        /// with a digit, so each property adds a leading underscore: the entry named "3" is read
        /// through _3.
        /// </summary>
        public sealed class CarIcons {
            private static IList<IResource> __ts_internal_resources;
            private static IList<IResource> __ts_internal_recursiveLookupCache;
            private CarIcons() {
            }
            /// <summary>
            /// Entries are listed as 1, 3, 2, 5, 7, 4, 8, 6, so an icon's number cannot be turned
            /// into its index. For example, "3" is at index 1 and "6" is at index 7, and the named
            /// properties are the direct way to reach a given icon.
            /// </summary>
            static CarIcons() {
                __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
                    new Resource<Texture2D>("1", "Icon/CarIcons/1"),
                    new Resource<Texture2D>("3", "Icon/CarIcons/3"),
                    new Resource<Texture2D>("2", "Icon/CarIcons/2"),
                    new Resource<Texture2D>("5", "Icon/CarIcons/5"),
                    new Resource<Texture2D>("7", "Icon/CarIcons/7"),
                    new Resource<Texture2D>("4", "Icon/CarIcons/4"),
                    new Resource<Texture2D>("8", "Icon/CarIcons/8"),
                    new Resource<Texture2D>("6", "Icon/CarIcons/6"),
                });
            }
            /// <summary>
            /// Index 0 holds "1", the only entry whose index equals its number minus one.
            /// </summary>
            public static Resource<Texture2D> _1 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[0];
                }
            }
            public static Resource<Texture2D> _3 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[1];
                }
            }
            public static Resource<Texture2D> _2 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[2];
                }
            }
            public static Resource<Texture2D> _5 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[3];
                }
            }
            public static Resource<Texture2D> _7 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[4];
                }
            }
            public static Resource<Texture2D> _4 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[5];
                }
            }
            public static Resource<Texture2D> _8 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[6];
                }
            }
            public static Resource<Texture2D> _6 {
                get {
                    return (TypeSafe.Resource<UnityEngine.Texture2D>)(object)__ts_internal_resources[7];
                }
            }
            /// <summary>
            /// Returns the read-only eight-entry list in array order, so iterating it yields 1, 3,
            /// 2, 5, 7, 4, 8, 6.
            /// </summary>
            public static IList<IResource> GetContents() {
                return __ts_internal_resources;
            }
            /// <summary>
            /// CarIcons has no nested class, so its recursive list holds just its own eight
            /// entries. Icon.GetContentsRecursive appends this list after its five wheels.
            /// </summary>
            public static IList<IResource> GetContentsRecursive() {
                if (__ts_internal_recursiveLookupCache != null) {
                    return __ts_internal_recursiveLookupCache;
                }
                List<IResource> all = new List<IResource>();
                all.AddRange(GetContents());
                __ts_internal_recursiveLookupCache = all;
                return __ts_internal_recursiveLookupCache;
            }
            public static List<Resource<TResource>> GetContents<TResource>() where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContents());
            }
            public static List<Resource<TResource>> GetContentsRecursive<TResource>() where TResource : UnityEngine.Object {
                return TypeSafeUtil.GetResourcesOfType<TResource>(GetContentsRecursive());
            }
            /// <summary>
            /// Unloads only these eight icons; Icon.UnloadAll passes only its own five wheels.
            /// </summary>
            public static void UnloadAll() {
                TypeSafeUtil.UnloadAll(GetContents());
            }
            private void UnloadAllRecursive() {
                TypeSafeUtil.UnloadAll(GetContentsRecursive());
            }
        }
    }
    public sealed partial class Level {
        /// <summary>
        /// Filled by the static constructor with 45 PrefabResource entries rather than
        /// Resource&lt;T&gt; entries, and read by position from the properties.
        /// </summary>
        private static IList<IResource> __ts_internal_resources;
        private static IList<IResource> __ts_internal_recursiveLookupCache;
        private Level() {
        }
        /// <summary>
        /// Lists 45 prefabs under Level/ in an order unrelated to their numbers: Level19 is at
        /// index 0, Level1 is at index 38, and zLevel1, zLevel2, zLevel3, zzLevel1 and
        /// Level_FreeMode are mixed in. Every entry has the same type, so reordering this array
        /// without updating the getters would not throw. Each property would quietly return a
        /// different prefab.
        /// </summary>
        static Level() {
            __ts_internal_resources = new System.Collections.ObjectModel.ReadOnlyCollection<IResource>(new IResource[]{
                new PrefabResource("Level19", "Level/Level19"),
                new PrefabResource("Level25", "Level/Level25"),
                new PrefabResource("zLevel2", "Level/zLevel2"),
                new PrefabResource("Level10", "Level/Level10"),
                new PrefabResource("Level7", "Level/Level7"),
                new PrefabResource("Level27", "Level/Level27"),
                new PrefabResource("Level29", "Level/Level29"),
                new PrefabResource("Level34", "Level/Level34"),
                new PrefabResource("Level20", "Level/Level20"),
                new PrefabResource("Level33", "Level/Level33"),
                new PrefabResource("Level16", "Level/Level16"),
                new PrefabResource("Level14", "Level/Level14"),
                new PrefabResource("Level13", "Level/Level13"),
                new PrefabResource("Level37", "Level/Level37"),
                new PrefabResource("Level26", "Level/Level26"),
                new PrefabResource("Level24", "Level/Level24"),
                new PrefabResource("Level28", "Level/Level28"),
                new PrefabResource("Level35", "Level/Level35"),
                new PrefabResource("Level31", "Level/Level31"),
                new PrefabResource("Level22", "Level/Level22"),
                new PrefabResource("Level12", "Level/Level12"),
                new PrefabResource("Level4", "Level/Level4"),
                new PrefabResource("Level3", "Level/Level3"),
                new PrefabResource("Level32", "Level/Level32"),
                new PrefabResource("Level9", "Level/Level9"),
                new PrefabResource("Level21", "Level/Level21"),
                new PrefabResource("Level11", "Level/Level11"),
                new PrefabResource("Level23", "Level/Level23"),
                new PrefabResource("Level38", "Level/Level38"),
                new PrefabResource("zLevel3", "Level/zLevel3"),
                new PrefabResource("Level_FreeMode", "Level/Level_FreeMode"),
                new PrefabResource("Level15", "Level/Level15"),
                new PrefabResource("Level5", "Level/Level5"),
                new PrefabResource("Level40", "Level/Level40"),
                new PrefabResource("Level30", "Level/Level30"),
                new PrefabResource("Level36", "Level/Level36"),
                new PrefabResource("Level2", "Level/Level2"),
                new PrefabResource("zLevel1", "Level/zLevel1"),
                new PrefabResource("Level1", "Level/Level1"),
                new PrefabResource("Level17", "Level/Level17"),
                new PrefabResource("Level6", "Level/Level6"),
                new PrefabResource("Level18", "Level/Level18"),
                new PrefabResource("Level39", "Level/Level39"),
                new PrefabResource("Level8", "Level/Level8"),
                new PrefabResource("zzLevel1", "Level/zzLevel1"),
            });
        }
        /// <summary>
        /// Casts index 0 to PrefabResource. The number in a property name plays no part in choosing
        /// its slot, which is why Level19 reads the first one.
        /// </summary>
        public static PrefabResource Level19 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[0];
            }
        }
        public static PrefabResource Level25 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[1];
            }
        }
        public static PrefabResource zLevel2 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[2];
            }
        }
        /// <summary>
        /// Level10 is at index 3. Getting levels in numeric order therefore means going through
        /// these properties, not stepping through the list.
        /// </summary>
        public static PrefabResource Level10 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[3];
            }
        }
        public static PrefabResource Level7 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[4];
            }
        }
        public static PrefabResource Level27 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[5];
            }
        }
        public static PrefabResource Level29 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[6];
            }
        }
        public static PrefabResource Level34 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[7];
            }
        }
        public static PrefabResource Level20 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[8];
            }
        }
        public static PrefabResource Level33 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[9];
            }
        }
        /// <summary>
        /// Level16 reads index 10, the eleventh entry of the array.
        /// </summary>
        public static PrefabResource Level16 {
            get {
                return (TypeSafe.PrefabResource)(object)__ts_internal_resources[10];
            }
        }
    }
} 
