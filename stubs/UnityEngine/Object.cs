// Stand-in for the Unity engine (UnityEngine): objects, game objects and components, and the
// host side that Unity has no name for (Engine: build a scene, run frames, reset between tests).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName = "";

        public virtual string name { get { return objectName; } set { objectName = value; } }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object o) { return o is Object u ? this == u : o == null && destroyed; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        public static Object Instantiate(Object original) { return Engine.Clone(original); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Object o = Engine.Clone(original);
            Transform t = o is GameObject g ? g.transform : ((Component)o).transform;
            t.position = position; t.rotation = rotation;
            return o;
        }

        // Destroyed at the end of the frame.
        public static void Destroy(Object obj) { if (obj != null) Engine.toDestroy.Add(obj); }
        public static void Destroy(Object obj, float t) { if (obj != null) Engine.delayed.Add(new KeyValuePair<float, Object>(Time.time + t, obj)); }
        public static void DestroyImmediate(Object obj) { Engine.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject g = target as GameObject ?? ((Component)target).gameObject;
            // The root of the target's hierarchy is kept even when the target is a child, whereas
            // Unity keeps only root objects and warns for any other.
            g.transform.root.gameObject.keepOnLoad = true;
        }

        // Live components of active objects (of all objects with includeInactive); behaviours only while enabled.
        public static T[] FindObjectsOfType<T>(bool includeInactive = false) where T : Object
        {
            return Engine.SceneObjects().Where(g => includeInactive || g.activeInHierarchy).SelectMany(g => g.components)
                .Where(c => !(c is Behaviour b) || b.enabled).OfType<T>().ToArray();
        }
        public static T FindObjectOfType<T>() where T : Object { return FindObjectsOfType<T>().FirstOrDefault(); }
    }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isAssetRoot;
        internal bool keepOnLoad;
        bool active = true;
        Transform trans;

        /// <summary>
        /// Any string is accepted here, whereas Unity throws when a tag that is not defined in the
        /// project is assigned.
        /// </summary>
        public string tag = "Untagged";
        public int layer;

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform here, where Unity's new GameObject has a plain
            // Transform.
            trans = new RectTransform();
            trans.owner = this;
            components.Add(trans);
            Engine.objects.Add(this);
        }

        public Transform transform { get { return trans; } }
        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy { get { return active && (trans.parent == null || trans.parent.gameObject.activeInHierarchy); } }
        internal bool isAsset { get { return trans.root.gameObject.isAssetRoot; } }
        // Kept objects stand in a scene of their own, as in Unity.
        public SceneManagement.Scene scene { get { return new SceneManagement.Scene { name = trans.root.gameObject.keepOnLoad ? "DontDestroyOnLoad" : Application.loadedLevelName }; } }


        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return trans;
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            Component c = (Component)Activator.CreateInstance(type, true);
            c.owner = this;
            // As Unity's serializer does, public lists, arrays and serializable classes start empty, not null.
            foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
                if (f.GetValue(c) == null && (f.FieldType.IsArray || f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>)
                    || f.FieldType.IsDefined(typeof(SerializableAttribute), false) && f.FieldType.IsClass && f.FieldType.GetConstructor(Type.EmptyTypes) != null))
                    f.SetValue(c, f.FieldType.IsArray ? Array.CreateInstance(f.FieldType.GetElementType(), 0) : Activator.CreateInstance(f.FieldType));
            components.Add(c);
            Engine.Created(c);
            return c;
        }

        public Component GetComponent(Type type) { return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c)); }
        public T GetComponent<T>() { return components.Where(c => !c.destroyed).OfType<T>().FirstOrDefault(); }
        public T[] GetComponents<T>() { return components.Where(c => !c.destroyed).OfType<T>().ToArray(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            Collect(this, includeInactive, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject g, bool includeInactive, List<T> list)
        {
            if (!includeInactive && !g.activeInHierarchy) return;
            list.AddRange(g.GetComponents<T>());
            foreach (Transform c in g.transform.children.ToArray()) Collect(c.gameObject, includeInactive, list);
        }

        // Calls the method of that name on every MonoBehaviour here, with its one argument or without.
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            bool found = false;
            // Behaviours on inactive objects receive the message too here, whereas Unity sends no
            // messages to inactive objects.
            foreach (MonoBehaviour b in GetComponents<MonoBehaviour>())
                found |= Engine.Call(b, methodName, value);
            if (!found && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject Find(string name)
        {
            return Engine.SceneObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }
        public string tag { get { return owner.tag; } set { owner.tag = value; } }
        public T GetComponent<T>() { return owner.GetComponent<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return owner.GetComponentsInChildren<T>(includeInactive); }
        public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { owner.SendMessage(methodName, value, options); }
        public void SendMessage(string methodName, SendMessageOptions options) { owner.SendMessage(methodName, null, options); }
    }

    public class Behaviour : Component
    {
        bool on = true;
        internal bool awoken, started, pending;
        public bool enabled
        {
            get { return on; }
            set
            {
                if (on == value) return;
                on = value;
                if (awoken && gameObject.activeInHierarchy && !gameObject.isAsset)
                    Engine.Call(this, value ? "OnEnable" : "OnDisable");
            }
        }
        public bool isActiveAndEnabled { get { return on && gameObject.activeInHierarchy; } }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal IEnumerator routine;
        internal float wait;
        internal Coroutine waitFor;
        internal bool done;
        internal int startFrame;

        // Runs until the next yield; marks itself done at the end.
        internal void Advance()
        {
            while (stack.Count > 0)
            {
                IEnumerator top = stack.Peek();
                if (!top.MoveNext()) { stack.Pop(); continue; }
                object cur = top.Current;
                if (cur is IEnumerator e) { stack.Push(e); continue; }
                if (cur is WaitForSeconds w) wait = w.seconds;
                else if (cur is Coroutine c) waitFor = c;
                return;
            }
            done = true;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal List<Coroutine> coroutines = new List<Coroutine>();
        internal List<Invocation> invokes = new List<Invocation>();

        internal class Invocation { public string method; public float left; public float rate; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine c = new Coroutine { routine = routine, startFrame = Time.frameCount };
            c.stack.Push(routine);
            coroutines.Add(c);
            c.Advance();
            return c;
        }
        public void StopCoroutine(IEnumerator routine) { foreach (Coroutine c in coroutines.Where(c => c.routine == routine).ToArray()) StopCoroutine(c); }
        public void StopCoroutine(Coroutine routine) { if (routine != null) { routine.done = true; coroutines.Remove(routine); } }
        public void StopAllCoroutines() { foreach (Coroutine c in coroutines.ToArray()) StopCoroutine(c); }

        public void Invoke(string methodName, float time) { invokes.Add(new Invocation { method = methodName, left = time, rate = -1 }); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { invokes.Add(new Invocation { method = methodName, left = time, rate = repeatRate }); }
        public void CancelInvoke(string methodName) { invokes.RemoveAll(i => i.method == methodName); }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        /// <summary>
        /// Only one required type is held here; Unity's attribute also has constructors taking two
        /// or three types.
        /// </summary>
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class ContextMenu : Attribute { public ContextMenu(string itemName) { } }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

    /// <summary>
    /// Host side: what Unity does around the scripts. Load builds a scene (Awake and OnEnable wait until the
    /// build has wired the fields, as a scene file would); Step runs one frame; Reset clears everything
    /// between runs.
    /// </summary>
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> toDestroy = new List<Object>();
        internal static readonly List<KeyValuePair<float, Object>> delayed = new List<KeyValuePair<float, Object>>();
        static readonly List<Behaviour> pending = new List<Behaviour>();
        static int loading;

        /// <summary>Fired once a frame, after Update (tweens advance here).</summary>
        public static event Action Tick;
        /// <summary>Fired by Reset, for stand-ins that keep static state.</summary>
        public static event Action Resetting;

        internal static IEnumerable<GameObject> SceneObjects() { return objects.Where(g => !g.destroyed && !g.isAsset).ToArray(); }

        public static void Load(Action build)
        {
            loading++;
            try { build(); }
            finally { loading--; }
            if (loading > 0) return;
            Behaviour[] list = pending.ToArray();
            pending.Clear();
            foreach (Behaviour b in list)
            {
                b.pending = false;
                if (!b.destroyed && !b.awoken && b.gameObject.activeInHierarchy && !b.gameObject.isAsset) Wake(b);
            }
        }

        internal static void Created(Component c)
        {
            if (!(c is Behaviour b)) return;
            if (loading > 0) { b.pending = true; pending.Add(b); }
            else if (c.gameObject.activeInHierarchy && !c.gameObject.isAsset) Wake(b);
        }

        static void Wake(Behaviour b)
        {
            b.awoken = true;
            Call(b, "Awake");
            if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Call(b, "OnEnable");
        }

        internal static void ActiveChanged(GameObject g, bool nowActive)
        {
            if (g.isAsset) return;
            foreach (GameObject o in Tree(g))
            {
                foreach (Behaviour b in o.components.OfType<Behaviour>().ToArray())
                {
                    if (b.destroyed || b.pending) continue;
                    if (nowActive)
                    {
                        if (!b.awoken) Wake(b);
                        else if (b.enabled) Call(b, "OnEnable");
                    }
                    else if (b.awoken && b.enabled)
                    {
                        Call(b, "OnDisable");
                        if (b is MonoBehaviour m) m.StopAllCoroutines();
                    }
                }
            }
        }

        // The object and its descendants, stopping below inactive children.
        static List<GameObject> Tree(GameObject g)
        {
            List<GameObject> list = new List<GameObject> { g };
            foreach (Transform c in g.transform.children.ToArray())
                if (c.gameObject.activeSelf) list.AddRange(Tree(c.gameObject));
            return list;
        }

        static List<GameObject> AllTree(GameObject g)
        {
            List<GameObject> list = new List<GameObject> { g };
            foreach (Transform c in g.transform.children.ToArray()) list.AddRange(AllTree(c.gameObject));
            return list;
        }

        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        static MethodInfo Find(Type type, string name)
        {
            string key = type.FullName + "." + name;
            if (!methods.TryGetValue(key, out MethodInfo m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
                methods[key] = m;
            }
            return m;
        }

        /// <summary>Calls a method by name, passing the argument where it takes one. False when there is none.</summary>
        internal static bool Call(object target, string name, object arg = null)
        {
            MethodInfo m = Find(target.GetType(), name);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 1 ? new[] { arg } : null;
            try { m.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
            return true;
        }

        static IEnumerable<Behaviour> Running()
        {
            return SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<Behaviour>())
                .Where(b => b.awoken && b.enabled && !b.destroyed).ToArray();
        }

        static bool Live(Behaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        /// <summary>Runs one frame of dt seconds.</summary>
        public static void Step(float dt = 1f / 60f)
        {
            Time.Advance(dt);
            // Objects made during Start start in the same frame.
            for (Behaviour[] fresh; (fresh = Running().Where(b => !b.started).ToArray()).Length > 0;)
                foreach (Behaviour b in fresh)
                    if (!b.started && Live(b)) { b.started = true; Call(b, "Start"); }
            // FixedUpdate runs once in each frame that has time here, whereas Unity runs it on its
            // own fixed timestep, zero or more times a frame.
            if (Time.deltaTime > 0)
                foreach (Behaviour b in Running()) if (Live(b)) Call(b, "FixedUpdate");
            foreach (Behaviour b in Running()) if (Live(b)) Call(b, "Update");
            if (Tick != null) Tick();
            foreach (MonoBehaviour m in SceneObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray())
                RunTimers(m);
            foreach (Behaviour b in Running()) if (Live(b)) Call(b, "LateUpdate");
            foreach (KeyValuePair<float, Object> d in delayed.Where(d => d.Key <= Time.time).ToArray()) { delayed.Remove(d); toDestroy.Add(d.Value); }
            foreach (Object o in toDestroy.ToArray()) DestroyNow(o);
            toDestroy.Clear();
        }

        public static void Run(float seconds, float dt = 1f / 60f)
        {
            for (float t = 0; t < seconds - 1e-6f; t += dt) Step(dt);
        }

        static void RunTimers(MonoBehaviour m)
        {
            foreach (Coroutine c in m.coroutines.ToArray())
            {
                if (m.destroyed || c.done || c.startFrame == Time.frameCount) continue;
                if (c.waitFor != null) { if (!c.waitFor.done) continue; c.waitFor = null; }
                if (c.wait > 0) { c.wait -= Time.deltaTime; if (c.wait > 0) continue; }
                c.Advance();
            }
            m.coroutines.RemoveAll(c => c.done);
            foreach (MonoBehaviour.Invocation i in m.invokes.ToArray())
            {
                i.left -= Time.deltaTime;
                while (i.left <= 0 && m.invokes.Contains(i) && !m.destroyed)
                {
                    if (i.rate < 0) m.invokes.Remove(i);
                    Call(m, i.method);
                    if (i.rate <= 0) break;
                    i.left += i.rate;
                }
            }
        }

        internal static void DestroyNow(Object o)
        {
            if (o == null) return;
            if (o is GameObject g)
            {
                List<GameObject> tree = AllTree(g);
                foreach (GameObject x in tree)
                    foreach (Component c in x.components.ToArray()) DestroyComponent(c, false);
                foreach (GameObject x in tree) { x.destroyed = true; objects.Remove(x); }
                if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
            }
            else if (o is Component c)
            {
                if (c is Transform) DestroyNow(c.gameObject);
                else { DestroyComponent(c, true); c.gameObject.components.Remove(c); }
            }
            else o.destroyed = true;
        }

        static void DestroyComponent(Component c, bool alone)
        {
            if (c is Behaviour b && b.awoken && !c.gameObject.isAsset)
            {
                if (b.enabled && c.gameObject.activeInHierarchy) Call(b, "OnDisable");
                Call(b, "OnDestroy");
            }
            c.destroyed = true;
        }

        /// <summary>Clones a game object (or a component's object) with its whole hierarchy, pointing references inside it at the copies.</summary>
        internal static Object Clone(Object original)
        {
            if (!(original is GameObject) && !(original is Component))
            {
                // A plain object is copied field by field and keeps its name here, whereas Unity's
                // Instantiate names the copy with (Clone) appended.
                Object copy = (Object)CloneMethod.Invoke(original, null);
                return copy;
            }
            GameObject src = original as GameObject ?? ((Component)original).gameObject;
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<GameObject> made = new List<GameObject>();
            GameObject root = CloneObject(src, map, made);
            foreach (GameObject g in made)
                foreach (Component c in g.components)
                {
                    Remap(c, map, new HashSet<object>(ReferenceEqualityComparer.Instance));
                    if (c is MonoBehaviour m) { m.coroutines = new List<Coroutine>(); m.invokes = new List<MonoBehaviour.Invocation>(); }
                    if (c is Behaviour b) { b.awoken = b.started = b.pending = false; }
                }
            root.transform.parentField = null;
            root.name = src.name + "(Clone)";
            foreach (GameObject g in made)
                foreach (Component c in g.components.ToArray()) if (!c.destroyed) Created(c);
            return original is GameObject ? (Object)root : (Object)map[original];
        }

        static readonly MethodInfo CloneMethod = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        static GameObject CloneObject(GameObject src, Dictionary<object, object> map, List<GameObject> made)
        {
            GameObject g = (GameObject)CloneMethod.Invoke(src, null);
            g.isAssetRoot = false;
            g.keepOnLoad = false;
            FieldInfo list = typeof(GameObject).GetField("components", BindingFlags.Instance | BindingFlags.NonPublic);
            list.SetValue(g, new List<Component>());
            map[src] = g;
            objects.Add(g);
            made.Add(g);
            foreach (Component c in src.components.Where(c => !c.destroyed))
            {
                // Every field, private and non-serialized ones too, is copied from the source
                // here, whereas Unity's Instantiate copies serialized fields and leaves the others
                // at their field initializers' values.
                Component copy = (Component)CloneMethod.Invoke(c, null);
                map[c] = copy;
                g.components.Add(copy);
            }
            FieldInfo trans = typeof(GameObject).GetField("trans", BindingFlags.Instance | BindingFlags.NonPublic);
            trans.SetValue(g, map[src.transform]);
            foreach (Transform child in src.transform.children) CloneObject(child.gameObject, map, made);
            return g;
        }

        // Points references at the copies; lists, arrays and serializable classes are copied too.
        static void Remap(object target, Dictionary<object, object> map, HashSet<object> seen)
        {
            if (!seen.Add(target)) return;
            for (Type t = target.GetType(); t != null && t != typeof(object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType.IsPrimitive || f.FieldType.IsEnum || f.FieldType == typeof(string)) continue;
                    object v = f.GetValue(target);
                    object nv = Copy(v, map, seen);
                    if (!ReferenceEquals(v, nv)) f.SetValue(target, nv);
                }
        }

        static object Copy(object v, Dictionary<object, object> map, HashSet<object> seen)
        {
            if (v == null) return null;
            if (map.TryGetValue(v, out object mapped)) return mapped;
            // A listener on an object of the copied hierarchy calls the copy.
            if (v is Delegate d && d.Target != null && map.TryGetValue(d.Target, out object to)) return Delegate.CreateDelegate(d.GetType(), to, d.Method);
            if (v is Object || v is Delegate || v is string) return v;
            Type t = v.GetType();
            if (v is Array a)
            {
                Array na = (Array)a.Clone();
                for (int i = 0; i < na.Length; i++) na.SetValue(Copy(na.GetValue(i), map, seen), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList nl = (IList)Activator.CreateInstance(t);
                foreach (object o in (IList)v) nl.Add(Copy(o, map, seen));
                return nl;
            }
            if (!t.IsValueType && t.IsDefined(typeof(SerializableAttribute), false) && !(v is IDictionary))
            {
                object c = CloneMethod.Invoke(v, null);
                map[v] = c;
                Remap(c, map, seen);
                return c;
            }
            return v;
        }

        /// <summary>Destroys every object and clears the engine's state (between tests).</summary>
        public static void Reset()
        {
            foreach (GameObject g in objects.Where(g => g.transform.parent == null).ToArray()) DestroyNow(g);
            objects.Clear();
            pending.Clear();
            toDestroy.Clear();
            delayed.Clear();
            loading = 0;
            PlayerPrefs.DeleteAll();
            Resources.Clear();
            Time.Clear();
            Input.Clear();
            Application.openedURL = null;
            if (Resetting != null) Resetting();
        }
    }
}
