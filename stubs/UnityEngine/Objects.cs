// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, Collider, Camera and the asset types the game names). Unity itself
// can't be had here; these classes keep the game's components, their activity and their
// positions, and hand lifecycle, coroutine and Invoke calls on to Engine (Engine.cs).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
        internal bool destroyed;

        public static void Destroy(Object obj)
        {
            Engine.Destroy(obj);
        }

        public static Object FindObjectOfType(Type type)
        {
            foreach (GameObject go in Engine.Live())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (type.IsInstanceOfType(c) && !c.destroyed)
                            return c;
            return null;
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            // Unity names the clone after its original with "(Clone)" added; this stub keeps the
            // original name unchanged.
            GameObject clone = source.Clone(null);
            clone.transform.position = position;
            Engine.Activate(clone);
            if (original is GameObject)
                return clone as T;
            return clone.components[source.components.IndexOf((Component)(Object)original)] as T;
        }

        /// <summary>
        /// Unity gives the name followed by the type in parentheses; this stub gives the name
        /// alone.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool isPrefab;
        bool active = true;

        public Transform transform { get; }

        public GameObject(string name) : this(name, false)
        {
        }

        /// <summary>A prefab is an asset: it stays out of the scene and is only cloned.</summary>
        public GameObject(string name, bool prefab)
        {
            this.name = name;
            isPrefab = prefab;
            transform = new Transform();
            Attach(transform);
            if (!prefab)
                Engine.Register(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (active == value)
                return;
            bool was = activeInHierarchy;
            active = value;
            if (was != activeInHierarchy)
                Engine.ActivityChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (activeInHierarchy && !isPrefab)
                Engine.Wake(c);
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t && !c.destroyed)
                    return t;
            return default(T);
        }

        void Attach(Component c)
        {
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            if (!isPrefab && c is MonoBehaviour mb)
                Engine.Track(mb);
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name, false);
            copy.active = active;
            copy.components.Clear();
            foreach (Component c in components)
            {
                Component cc = c is Transform ? copy.transform : c.CloneFor(copy);
                if (!(c is Transform))
                    copy.Attach(cc);
                else
                    copy.components.Add(cc);
            }
            copy.transform.localScale = transform.localScale;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.parent = parent;
            foreach (Transform child in transform.children.ToArray())
                child.gameObject.Clone(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component CloneFor(GameObject go)
        {
            Component c = (Component)MemberwiseClone();
            c.gameObject = go;
            return c;
        }
    }

    public class Behaviour : Component
    {
        bool on = true;

        public bool enabled
        {
            get { return on; }
            set
            {
                on = value;
                Engine.Changed();
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        internal override Component CloneFor(GameObject go)
        {
            MonoBehaviour c = (MonoBehaviour)base.CloneFor(go);
            c.awoken = false;
            c.started = false;
            return c;
        }

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine, null);
        }

        public void StartCoroutine(string methodName)
        {
            Engine.StartCoroutine(this, (IEnumerator)Engine.Call(this, methodName), methodName);
        }

        public void StopCoroutine(string methodName)
        {
            Engine.StopCoroutines(this, methodName);
        }

        public void Invoke(string methodName, float time)
        {
            Engine.Invoke(this, methodName, time, -1f);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Engine.Invoke(this, methodName, time, repeatRate);
        }

        public void CancelInvoke(string methodName)
        {
            Engine.CancelInvoke(this, methodName);
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);
        public Vector3 localEulerAngles { get; set; }

        /// <summary>
        /// In Unity this is the rotation in the world, parents included; here it is the local
        /// rotation, whatever the parents hold.
        /// </summary>
        public Vector3 eulerAngles
        {
            get { return localEulerAngles; }
            set { localEulerAngles = value; }
        }

        /// <summary>The scale this transform has in the world, its parents' scales included.</summary>
        public Vector3 lossyScale
        {
            get
            {
                Vector3 s = parentTransform == null ? new Vector3(1f, 1f, 1f) : parentTransform.lossyScale;
                return new Vector3(s.x * localScale.x, s.y * localScale.y, s.z * localScale.z);
            }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPosition : parentTransform.ToWorld(localPosition); }
            // Unity counts the parents' rotation when converting; this stub uses only their
            // position and scale.
            set { localPosition = parentTransform == null ? value : parentTransform.ToLocal(value); }
        }

        /// <summary>Setting the parent keeps the world position, as in Unity.</summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                Vector3 world = position;
                bool was = gameObject.activeInHierarchy;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
                if (was != gameObject.activeInHierarchy && !gameObject.isPrefab)
                    Engine.ActivityChanged(gameObject, !was);
            }
        }

        /// <summary>Moves along the object's own axes by world units (no rotation is kept).</summary>
        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }

        Vector3 ToWorld(Vector3 local)
        {
            Vector3 s = lossyScale;
            return position + new Vector3(local.x * s.x, local.y * s.y, local.z * s.z);
        }

        Vector3 ToLocal(Vector3 world)
        {
            Vector3 s = lossyScale;
            Vector3 d = world - position;
            return new Vector3(d.x / s.x, d.y / s.y, d.z / s.z);
        }
    }

    /// <summary>A box of the given world size around its object's position, hit by Physics.Raycast.</summary>
    public class Collider : Component
    {
        public Vector3 size = new Vector3(1f, 1f, 1f);
    }

    /// <summary>An orthographic camera whose screen points are world points.</summary>
    public class Camera : Behaviour
    {
        public float aspect
        {
            get { return (float)Screen.width / Screen.height; }
        }

        public Ray ScreenPointToRay(Vector3 pos)
        {
            return new Ray(new Vector3(pos.x, pos.y, -1000f), new Vector3(0f, 0f, 1f));
        }
    }

    public class SpriteRenderer : Component
    {
        public Color color { get; set; }
    }

    public class AudioSource : Behaviour
    {
        /// <summary>
        /// This plays nothing, unlike Unity, which plays the clip on this source.
        /// </summary>
        public void PlayOneShot(AudioClip clip)
        {
        }
    }

    /// <summary>Blank art: the game's clips and sprites can't be had.</summary>
    public class AudioClip : Object
    {
    }

    public class Sprite : Object
    {
    }
}
