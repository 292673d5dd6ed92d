// stand-in for the Unity engine API used by this project
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj)
                obj.DestroyNow();
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        /// <summary>
        /// Copies the object with its children and components; public fields are copied the way the
        /// engine serializes them, references into the copied hierarchy pointing at the copies.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is GameObject ? (GameObject)original : ((Component)original).gameObject;
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = source.CloneTree(null, map);
            foreach (KeyValuePair<Object, Object> pair in map.ToList())
            {
                if (pair.Key is Component)
                    ((Component)pair.Key).CopyTo((Component)pair.Value, map);
            }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            if (copy.activeInHierarchy)
                copy.ActivationChanged(true);
            return map[original];
        }

        public static implicit operator bool(Object obj)
        {
            return !ReferenceEquals(obj, null) && !obj.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aAlive = a;
            bool bAlive = b;
            if (!aAlive || !bAlive)
                return aAlive == bAlive;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return base.Equals(other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        private bool mActiveSelf = true;
        private readonly Transform mTransform;

        public string tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            mTransform = new Transform();
            Attach(mTransform);
            Scene.objects.Add(this);
        }

        public Transform transform { get { return mTransform; } }

        public bool activeSelf { get { return mActiveSelf; } }

        public bool activeInHierarchy
        {
            get { return mActiveSelf && !destroyed && (mTransform.parent == null || mTransform.parent.gameObject.activeInHierarchy); }
        }

        public bool active
        {
            get { return activeSelf; }
            set { SetActive(value); }
        }

        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            mActiveSelf = value;
            if (was != activeInHierarchy)
                ActivationChanged(!was);
        }

        internal void ActivationChanged(bool nowActive)
        {
            foreach (Component c in components.ToList())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || !components.Contains(c))
                    continue;
                if (nowActive)
                    mb.Wake();
                mb.SetEnabled(nowActive);
            }
            foreach (Transform child in mTransform.children.ToList())
            {
                if (child.gameObject.activeSelf)
                    child.gameObject.ActivationChanged(nowActive);
            }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            Attach(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null && activeInHierarchy)
            {
                mb.Wake();
                mb.SetEnabled(true);
            }
            return c;
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return GetComponentsInChildren<T>().FirstOrDefault();
        }

        /// <summary>Components on this object and its active children, depth first.</summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            List<T> found = new List<T>(components.OfType<T>());
            foreach (Transform child in mTransform.children)
            {
                if (child.gameObject.activeSelf)
                    found.AddRange(child.gameObject.GetComponentsInChildren<T>());
            }
            return found.ToArray();
        }

        public static GameObject FindWithTag(string tag)
        {
            return Scene.objects.FirstOrDefault(o => o.tag == tag && o.activeInHierarchy);
        }

        internal override void DestroyNow()
        {
            if (destroyed)
                return;
            foreach (Transform child in mTransform.children.ToList())
                child.gameObject.DestroyNow();
            foreach (Component c in components.ToList())
                c.Release();
            destroyed = true;
            mTransform.SetParentLocal(null);
            Scene.objects.Remove(this);
            Scene.Forget();
        }

        internal GameObject CloneTree(Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(name);
            copy.tag = tag;
            copy.mActiveSelf = mActiveSelf;
            map[this] = copy;
            map[mTransform] = copy.mTransform;
            copy.mTransform.SetParentLocal(parent);
            foreach (Component c in components)
            {
                if (c is Transform)
                    continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(cc);
                map[c] = cc;
            }
            foreach (Transform child in mTransform.children)
                child.gameObject.CloneTree(copy.mTransform, map);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }

        public Animation animation { get { return GetComponent<Animation>(); } }

        public Collider collider { get { return GetComponent<Collider>(); } }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return gameObject.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>() where T : Component
        {
            return gameObject.GetComponentsInChildren<T>();
        }

        internal override void DestroyNow()
        {
            if (this is Transform)
                throw new InvalidOperationException("Destroying the transform component is not allowed.");
            Release();
            gameObject.components.Remove(this);
            Scene.Forget();
        }

        /// <summary>Sends a behaviour's OnDisable and OnDestroy, and marks the component destroyed.</summary>
        internal void Release()
        {
            MonoBehaviour mb = this as MonoBehaviour;
            if (mb != null)
            {
                mb.SetEnabled(false);
                if (mb.awoken)
                    mb.SendMessageByName("OnDestroy");
            }
            destroyed = true;
        }

        /// <summary>Copies the serialized state into a fresh copy made by Instantiate.</summary>
        internal virtual void CopyTo(Component copy, Dictionary<Object, Object> map)
        {
            for (Type t = GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    f.SetValue(copy, Remap(f.GetValue(this), map));
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> map)
        {
            Object obj = value as Object;
            if (obj != null && map.ContainsKey(obj))
                return map[obj];
            Array array = value as Array;
            if (array != null)
            {
                Array copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++)
                    copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            return value;
        }
    }

    public sealed class Transform : Component
    {
        private Transform mParent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        public Vector3 position
        {
            get { return mParent == null ? localPosition : mParent.position + mParent.rotation * localPosition; }
            set { localPosition = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * (value - mParent.position); }
        }

        public Quaternion rotation
        {
            get { return mParent == null ? localRotation : mParent.rotation * localRotation; }
            set { localRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        public Vector3 right { get { return rotation * Vector3.right; } }

        /// <summary>Setting the parent keeps the world position and rotation.</summary>
        public Transform parent
        {
            get { return mParent; }
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                SetParentLocal(value);
                position = p;
                rotation = r;
            }
        }

        internal void SetParentLocal(Transform value)
        {
            if (mParent != null)
                mParent.children.Remove(this);
            mParent = value;
            if (mParent != null)
                mParent.children.Add(this);
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        internal override void CopyTo(Component copy, Dictionary<Object, Object> map)
        {
            Transform t = (Transform)copy;
            t.localPosition = localPosition;
            t.localRotation = localRotation;
            t.localScale = localScale;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        private static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();

        private bool mEnabled;

        /// <summary>Sends OnEnable or OnDisable when the behaviour's state changes.</summary>
        internal void SetEnabled(bool value)
        {
            if (mEnabled != value)
            {
                mEnabled = value;
                SendMessageByName(value ? "OnEnable" : "OnDisable");
            }
        }

        internal void Wake()
        {
            if (!awoken)
            {
                awoken = true;
                SendMessageByName("Awake");
            }
        }

        /// <summary>Calls a parameterless method by name, as the engine calls messages, if the script defines it.</summary>
        internal void SendMessageByName(string methodName)
        {
            string key = GetType().FullName + "." + methodName;
            MethodInfo m;
            if (!methods.TryGetValue(key, out m))
            {
                for (Type t = GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[key] = m;
            }
            if (m != null)
            {
                try
                {
                    m.Invoke(this, null);
                }
                catch (TargetInvocationException e)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        public void Invoke(string methodName, float time)
        {
            Scene.invokes.Add(new Scene.PendingInvoke(this, methodName, Time.time + time, -1f));
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Scene.invokes.Add(new Scene.PendingInvoke(this, methodName, Time.time + time, repeatRate));
        }

        public void CancelInvoke(string methodName)
        {
            Scene.invokes.RemoveAll(i => i.target == this && i.method == methodName);
        }

        public Coroutine StartCoroutine(System.Collections.IEnumerator routine)
        {
            Coroutine c = new Coroutine(this, routine);
            if (c.MoveNext())
                Scene.coroutines.Add(c);
            return c;
        }
    }

    public class Renderer : Component
    {
        private Material mMaterial;

        public bool enabled = true;

        /// <summary>Each renderer has its own material instance.</summary>
        public Material material
        {
            get { return mMaterial ?? (mMaterial = new Material()); }
            set { mMaterial = value; }
        }

        internal override void CopyTo(Component copy, Dictionary<Object, Object> map)
        {
            Renderer r = (Renderer)copy;
            r.enabled = enabled;
            r.material = new Material(material);
        }
    }

    public class Material : Object
    {
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        public Material()
        {
        }

        public Material(Material source)
        {
            colors = new Dictionary<string, Color>(source.colors);
        }

        public Color GetColor(string propertyName)
        {
            Color c;
            colors.TryGetValue(propertyName, out c);
            return c;
        }

        public void SetColor(string propertyName, Color color)
        {
            colors[propertyName] = color;
        }
    }

    public class Animation : Component
    {
        private string mPlaying;

        public bool isPlaying { get { return mPlaying != null; } }

        public bool Play(string animation)
        {
            mPlaying = animation;
            return true;
        }

        public bool IsPlaying(string name)
        {
            return mPlaying == name;
        }

        public void Stop()
        {
            mPlaying = null;
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public class Collider : Component
    {
    }
}
