// Stand-in for the Unity engine's object model: Object, GameObject, Component, Transform,
// RectTransform, Behaviour and MonoBehaviour with its life cycle, and the frame loop (Engine.Frame).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextID = 1;
        int m_InstanceID = s_NextID++;
        internal bool m_Destroyed;
        string m_Name = "";

        public virtual string name { get { return m_Name; } set { m_Name = value; } }

        public int GetInstanceID() { return m_InstanceID; }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }

        public static bool operator ==(Object x, Object y)
        {
            if (IsNull(x) || IsNull(y)) return IsNull(x) && IsNull(y);
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object o) { return o is Object ? this == (Object)o : (o == null && m_Destroyed); }
        public override int GetHashCode() { return m_InstanceID; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj)
        {
            // Destruction happens at once in this stub, so the object compares equal to null right
            // after the call; Unity waits until the end of the current frame.
            if (IsNull(obj)) return;
            // Destroying a Transform throws an exception here; Unity only logs that error and
            // leaves the component in place.
            if (obj is GameObject) ((GameObject)obj).DestroyHierarchy();
            else if (obj is Transform) throw new InvalidOperationException("Can't destroy Transform component of '" + obj.name + "'.");
            else if (obj is Component) ((Component)obj).DestroyComponent();
            else obj.m_Destroyed = true;
        }


        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Instantiate((Object)original, parent, false); }
        public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object { return (T)Instantiate((Object)original, parent, instantiateInWorldSpace); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object { return (T)Instantiate((Object)original, position, rotation, parent); }

        public static Object Instantiate(Object original) { return Instantiate(original, null, false); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Instantiate(original, position, rotation, null); }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation, Transform parent)
        {
            return Cloner.Clone(original, parent, true, t => { t.position = position; t.rotation = rotation; });
        }

        public static Object Instantiate(Object original, Transform parent, bool instantiateInWorldSpace)
        {
            return Cloner.Clone(original, parent, instantiateInWorldSpace, null);
        }
    }

    /// <summary>Copies an object as Unity does: a GameObject with its hierarchy and the serialized
    /// field values of every component, with references inside the copy pointed at the copies.</summary>
    static class Cloner
    {
        public static Object Clone(Object original, Transform parent, bool worldStays, Action<Transform> place)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original is GameObject ? (GameObject)original : (original is Component ? ((Component)original).gameObject : null);
            if (srcGo == null)
            {
                Object copy = (Object)CopyValue(original, original.GetType(), new Dictionary<object, object>());
                copy.name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject dst = CloneObjects(srcGo, map);
            foreach (var pair in map.ToList())
                if (pair.Key is Component) CopyFields(pair.Key, pair.Value, map);
            dst.name = srcGo.name + "(Clone)";
            Transform t = dst.transform;
            t.SetParentRaw(null);
            if (parent != null)
            {
                if (worldStays) { Vector3 p = t.localPosition; t.SetParentRaw(parent); t.position = p; }
                else t.SetParentRaw(parent);
            }
            if (place != null) place(t);
            dst.ActivateTree();
            return (Object)map[original];
        }

        static GameObject CloneObjects(GameObject src, Dictionary<object, object> map)
        {
            var dst = new GameObject(src, true);
            map[src] = dst;
            dst.name = src.name;
            dst.m_ActiveSelf = src.m_ActiveSelf;
            foreach (Component c in src.m_Components)
            {
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                dst.Attach(copy, false);
                map[c] = copy;
            }
            foreach (Transform child in src.transform.m_Children)
            {
                GameObject cc = CloneObjects(child.gameObject, map);
                cc.transform.SetParentRaw(dst.transform);
            }
            return dst;
        }

        static bool Serialized(FieldInfo f)
        {
            if (f.IsStatic || f.IsDefined(typeof(NonSerializedAttribute))) return false;
            return f.IsPublic || f.IsDefined(typeof(SerializeField));
        }

        static void CopyFields(object src, object dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != null && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (Serialized(f)) f.SetValue(dst, CopyValue(f.GetValue(src), f.FieldType, map));
        }

        static object CopyValue(object v, Type type, Dictionary<object, object> map)
        {
            if (v == null || type.IsPrimitive || type.IsEnum || v is string) return v;
            object mapped;
            if (v is Object)
            {
                if (map.TryGetValue(v, out mapped)) return mapped;
                if (v is GameObject || v is Component) return v;
            }
            if (v is Array)
            {
                var a = (Array)v;
                var r = Array.CreateInstance(type.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) r.SetValue(CopyValue(a.GetValue(i), type.GetElementType(), map), i);
                return r;
            }
            if (v is IList && type.IsGenericType)
            {
                var r = (IList)Activator.CreateInstance(v.GetType());
                foreach (object e in (IList)v) r.Add(CopyValue(e, type.GetGenericArguments()[0], map));
                return r;
            }
            Type vt = v.GetType();
            if (vt.IsValueType && !vt.IsDefined(typeof(SerializableAttribute))) return v;
            if (!vt.IsValueType && !vt.IsDefined(typeof(SerializableAttribute)) && !(v is Object)) return null;
            object copy = vt.IsValueType ? v : Activator.CreateInstance(vt, true);
            CopyFields(v, copy, map);
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_IsAsset;
        Transform m_Transform;


        public GameObject() : this("New Game Object") { }

        public GameObject(string name, params Type[] components)
        {
            this.name = name;
            bool rect = components.Contains(typeof(RectTransform));
            Attach(rect ? new RectTransform() : new Transform(), false);
            foreach (Type t in components)
                if (t != typeof(RectTransform) && t != typeof(Transform)) AddComponent(t);
        }

        internal GameObject(GameObject source, bool bare) { }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return m_ActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_Transform; t != null; t = t.parent)
                    if (!t.gameObject.m_ActiveSelf || t.gameObject.m_IsAsset || t.gameObject.m_Destroyed) return false;
                return true;
            }
        }

        internal void Attach(Component c, bool lifeCycle)
        {
            c.m_GameObject = this;
            if (c is Transform)
            {
                if (m_Transform != null)
                {
                    var old = m_Transform;
                    ((Transform)c).TakeOver(old);
                    m_Components[m_Components.IndexOf(old)] = c;
                    old.m_Destroyed = true;
                }
                else m_Components.Insert(0, c);
                m_Transform = (Transform)c;
                return;
            }
            m_Components.Add(c);
            if (lifeCycle && c is MonoBehaviour) ((MonoBehaviour)c).Activate();
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(m_Transform is RectTransform)) { Attach(new RectTransform(), false); return m_Transform; }
                return null;
            }
            if (NeedsRect(type) && !(m_Transform is RectTransform)) Attach(new RectTransform(), false);
            if (type.IsDefined(typeof(DisallowMultipleComponentAttribute), true) && GetComponent(type) != null) return null;
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c, true);
            return c;
        }

        static bool NeedsRect(Type type)
        {
            // Every UIBehaviour gets a RectTransform here, while Unity adds one only for
            // components that ask for it through RequireComponent; no other RequireComponent
            // attribute is honoured by AddComponent.
            return typeof(EventSystems.UIBehaviour).IsAssignableFrom(type);
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return m_Components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.m_Destroyed); }
        public T[] GetComponents<T>() { return m_Components.Where(c => c is T && !c.m_Destroyed).Cast<T>().ToArray(); }
        public Component[] GetComponents(Type type) { return m_Components.Where(c => type.IsInstanceOfType(c) && !c.m_Destroyed).ToArray(); }
        public T GetComponentInChildren<T>(bool includeInactive = false) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var list = new List<T>();
            GetComponentsInChildren(includeInactive, list);
            return list.ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            Collect(this, includeInactive, results);
        }


        static void Collect<T>(GameObject go, bool includeInactive, List<T> results)
        {
            // Only the object's own activeSelf is checked, so with includeInactive false an active
            // object under an inactive parent is still searched; Unity goes by activeInHierarchy
            // and skips it.
            if (!includeInactive && !go.m_ActiveSelf) return;
            results.AddRange(go.GetComponents<T>());
            foreach (Transform child in go.m_Transform.m_Children.ToList()) Collect(child.gameObject, includeInactive, results);
        }

        public T GetComponentInParent<T>()
        {
            // Inactive objects are not skipped here, while Unity's GetComponentInParent without
            // includeInactive only looks at active objects.
            for (Transform t = m_Transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null && !c.Equals(null)) return c;
            }
            return default(T);
        }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            if (value)
            {
                m_ActiveSelf = true;
                ActivateTree();
            }
            else
            {
                bool was = activeInHierarchy;
                if (was) ForTree(b => { if (b.m_Enabled && b.m_Awoken) b.CallLife("OnDisable"); });
                m_ActiveSelf = false;
            }
        }

        internal void ActivateTree()
        {
            if (!activeInHierarchy) return;
            ForTree(b => b.Activate());
        }

        void ForTree(Action<MonoBehaviour> action)
        {
            if (!m_ActiveSelf) return;
            foreach (var b in m_Components.OfType<MonoBehaviour>().ToList()) if (!b.m_Destroyed) action(b);
            foreach (Transform child in m_Transform.m_Children.ToList()) child.gameObject.ForTree(action);
        }

        internal void DestroyHierarchy()
        {
            if (m_Destroyed) return;
            foreach (Transform child in m_Transform.m_Children.ToList()) child.gameObject.DestroyHierarchy();
            foreach (var c in m_Components.ToList()) if (!(c is Transform)) c.DestroyComponent();
            m_Transform.SetParentRaw(null);
            m_Transform.m_Destroyed = true;
            m_Destroyed = true;
        }
    }

    public class Component : Object
    {
        internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject != null ? m_GameObject.transform : null; } }
        public override string name { get { return m_GameObject != null ? m_GameObject.name : base.name; } set { if (m_GameObject != null) m_GameObject.name = value; else base.name = value; } }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive = false) { return m_GameObject.GetComponentInChildren<T>(includeInactive); }
        public T[] GetComponentsInChildren<T>(bool includeInactive = false) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { m_GameObject.GetComponentsInChildren(includeInactive, results); }
        public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }

        internal virtual void DestroyComponent()
        {
            if (m_Destroyed) return;
            m_Destroyed = true;
            if (m_GameObject != null) m_GameObject.m_Components.Remove(this);
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform m_Parent;
        internal List<Transform> m_Children = new List<Transform>();
        [SerializeField] Vector3 m_LocalPosition;
        [SerializeField] Quaternion m_LocalRotation = Quaternion.identity;
        [SerializeField] Vector3 m_LocalScale = Vector3.one;

        internal virtual void TakeOver(Transform old)
        {
            m_LocalPosition = old.m_LocalPosition;
            m_LocalRotation = old.m_LocalRotation;
            m_LocalScale = old.m_LocalScale;
            m_Parent = old.m_Parent;
            if (m_Parent != null) m_Parent.m_Children[m_Parent.m_Children.IndexOf(old)] = this;
            m_Children = old.m_Children;
            foreach (var c in m_Children) c.m_Parent = this;
        }

        public virtual Vector3 localPosition { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
        public Quaternion localRotation { get { return m_LocalRotation; } set { m_LocalRotation = value; } }
        public Vector3 localScale { get { return m_LocalScale; } set { m_LocalScale = value; } }

        public Quaternion rotation
        {
            get { return m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
            set { m_LocalRotation = m_Parent == null ? value : Inverse(m_Parent.rotation) * value; }
        }

        public Vector3 position
        {
            get { return TransformPoint(Vector3.zero); }
            set { localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
        }

        static Quaternion Inverse(Quaternion q) { return new Quaternion(-q.x, -q.y, -q.z, q.w); }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 local = localPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, p);
            return m_Parent == null ? local : m_Parent.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            if (m_Parent != null) p = m_Parent.InverseTransformPoint(p);
            Vector3 d = Inverse(m_LocalRotation) * (p - localPosition);
            return new Vector3(d.x / m_LocalScale.x, d.y / m_LocalScale.y, d.z / m_LocalScale.z);
        }

        public Transform parent { get { return m_Parent; } set { SetParent(value); } }
        public Transform root { get { return m_Parent == null ? this : m_Parent.root; } }
        public int childCount { get { return m_Children.Count; } }
        public Transform GetChild(int index) { return m_Children[index]; }
        public IEnumerator GetEnumerator() { return m_Children.ToList().GetEnumerator(); }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            bool wasActive = gameObject.activeInHierarchy;
            Vector3 world = position;
            SetParentRaw(p);
            // Only the world position is kept when worldPositionStays is set, where Unity also
            // keeps world rotation and scale; moving under an inactive parent also calls no
            // OnDisable, which Unity would call.
            if (worldPositionStays) position = world;
            if (!wasActive) gameObject.ActivateTree();
        }

        internal void SetParentRaw(Transform p)
        {
            if (m_Parent != null) m_Parent.m_Children.Remove(this);
            m_Parent = p;
            if (p != null) p.m_Children.Add(this);
        }

        public Transform Find(string path)
        {
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                t = t.m_Children.FirstOrDefault(c => c.name == part);
                if (t == null) return null;
            }
            return t;
        }

        public void SetSiblingIndex(int index)
        {
            if (m_Parent == null) return;
            m_Parent.m_Children.Remove(this);
            m_Parent.m_Children.Insert(Mathf.Clamp(index, 0, m_Parent.m_Children.Count), this);
        }

    }

    /// <summary>A Transform with a rectangle. Anchors are kept, and the rectangle is sizeDelta
    /// around the pivot (the anchors are taken to meet in one point).</summary>
    public class RectTransform : Transform
    {
        [SerializeField] Vector2 m_SizeDelta = new Vector2(100, 100);
        [SerializeField] Vector2 m_Pivot = new Vector2(0.5f, 0.5f);
        [SerializeField] Vector2 m_AnchorMin = new Vector2(0.5f, 0.5f);
        [SerializeField] Vector2 m_AnchorMax = new Vector2(0.5f, 0.5f);

        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }
        public Vector2 pivot { get { return m_Pivot; } set { m_Pivot = value; } }
        public Vector2 anchorMin { get { return m_AnchorMin; } set { m_AnchorMin = value; } }
        public Vector2 anchorMax { get { return m_AnchorMax; } set { m_AnchorMax = value; } }
        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPosition.x, localPosition.y); }
            set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
        }

        public Rect rect { get { return new Rect(-m_Pivot.x * m_SizeDelta.x, -m_Pivot.y * m_SizeDelta.y, m_SizeDelta.x, m_SizeDelta.y); } }

    }

    public class Behaviour : Component
    {
        [SerializeField] internal bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                var mb = this as MonoBehaviour;
                if (mb == null || gameObject == null || !gameObject.activeInHierarchy) return;
                if (value) mb.Activate(); else if (mb.m_Awoken) mb.CallLife("OnDisable");
            }
        }

        public bool isActiveAndEnabled { get { return m_Enabled && gameObject != null && gameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_Started;
        internal bool m_OnEnabled;
        static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();

        public MonoBehaviour()
        {
            Engine.s_Behaviours.Add(this);
        }

        internal void Activate()
        {
            if (m_Destroyed || !gameObject.activeInHierarchy) return;
            if (!m_Awoken) { m_Awoken = true; CallLife("Awake"); }
            if (m_Enabled && !m_OnEnabled && !m_Destroyed) CallLife("OnEnable");
        }

        internal void CallLife(string method)
        {
            if (method == "OnEnable") m_OnEnabled = true;
            if (method == "OnDisable") { if (!m_OnEnabled) return; m_OnEnabled = false; }
            MethodInfo m = Find(GetType(), method);
            if (m != null)
            {
                // A Start or other method declared as IEnumerator is invoked but its iterator is
                // never stepped, where Unity would run it as a coroutine.
                try { m.Invoke(this, null); }
                catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            }
        }

        static MethodInfo Find(Type type, string method)
        {
            string key = type.FullName + ":" + method;
            MethodInfo m;
            if (s_Methods.TryGetValue(key, out m)) return m;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            s_Methods[key] = m;
            return m;
        }

        internal override void DestroyComponent()
        {
            if (m_Destroyed) return;
            if (m_OnEnabled) CallLife("OnDisable");
            if (m_Awoken) CallLife("OnDestroy");
            base.DestroyComponent();
            Engine.s_Behaviours.Remove(this);
        }

    }

    /// <summary>The frame loop of the stand-in: one call to Frame is one frame of the game.</summary>
    public static class Engine
    {
        internal static List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (var b in s_Behaviours.ToList())
                if (!b.m_Destroyed && !b.m_Started && b.m_Awoken && b.isActiveAndEnabled) { b.m_Started = true; b.CallLife("Start"); }
            // Only Start and Update are dispatched by this frame loop; FixedUpdate, LateUpdate and
            // the other per-frame messages that Unity sends are never called.
            foreach (var b in s_Behaviours.ToList())
                if (!b.m_Destroyed && b.m_Started && b.isActiveAndEnabled) b.CallLife("Update");
            Canvas.RenderCanvases();
        }

        /// <summary>Steps frames of deltaTime until seconds have passed.</summary>
        public static void Run(float seconds, float deltaTime = 1f / 30f)
        {
            int frames = (int)Math.Round(seconds / deltaTime);
            for (int i = 0; i < frames; i++) Frame(deltaTime);
        }

        /// <summary>Destroys every object and sets time back to zero.</summary>
        public static void Reset()
        {
            foreach (var b in s_Behaviours.ToList())
                if (b.gameObject != null && b.transform != null) Object.Destroy(b.transform.root.gameObject);
            s_Behaviours.Clear();
            Resources.s_Assets.Clear();
            Time.time = 0;
            Time.deltaTime = 0;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }
}
